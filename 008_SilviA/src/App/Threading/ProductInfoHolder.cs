/*
 * Holds one process-wide ProductInfo in a static field that is read and written through the static
 * CurrentProductInfo property. The instance returned by GetInstance carries no state of its own,
 * because both the property and its field are static.
 */
namespace App.Threading
{
    using global::SilviA.ViewModel;

    internal class ProductInfoHolder
    {
        #region Fields
        #region Singleton
        static readonly ProductInfoHolder _instance = new ProductInfoHolder();
        public static ProductInfoHolder GetInstance()
        {
            return _instance;
        }




        /// <summary>
        /// Stays null until a caller sets CurrentProductInfo.
        /// </summary>
        static SilviA.ViewModel.ProductInfo product = null;


        public static SilviA.ViewModel.ProductInfo CurrentProductInfo
        {
            get
            {
                return product;
            }
            set
            {
                product = value;
            }
        }
        #endregion

        #endregion

    }
}
