/*
 * Holds a product identifier and a path as two string properties whose setters pass each
 * assignment through the inherited SetProperty helper.
 */
namespace App.Threading
{
    class ProductFile :
        SilviA.Classes.EventHandlingHelperClass
    {
        private string productId;
        private string path;
        public ProductFile()
        {

        }

        public string ProductId
        {
            get { return this.productId; }
            set
            {
                // The third argument comes from Strings.GetString, not a literal, and Path follows
                // the same pattern.
                this.SetProperty(ref this.productId, value, Strings.GetString(161014));
            }
        }

        public string Path
        {
            get { return this.path; }
            set
            {
                this.SetProperty(ref this.path, value, Strings.GetString(152475));
            }
        }

    }
}
