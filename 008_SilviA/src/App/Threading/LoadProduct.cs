using SilviA.Classes;

namespace App.Threading
{
    /// <summary>
    /// A product on a delivery load. No member of it is read yet; a copy is a new instance.
    /// </summary>
    public class LoadProduct : EventHandlingHelperClass
    {
        public LoadProduct()
        {
        }

        public LoadProduct(LoadProduct loadProduct)
        {
        }
    }
}
