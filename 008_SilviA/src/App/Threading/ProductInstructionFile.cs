/*
 * Holds a product id and a path; each setter goes through the base class SetProperty with a name
 * string looked up from Strings.
 */
namespace App.Threading
{
    class ProductInstructionFile : SilviA.Classes.EventHandlingHelperClass
    {
        string productId;
        string path;
        public ProductInstructionFile()
        {
        }
        public string ProductId                { get => productId; set { SetProperty(ref productId, value, Strings.GetString(161014)); } }
        public string Path                { get => path; set { SetProperty(ref path, value, Strings.GetString(152475)); } }
    }
}
