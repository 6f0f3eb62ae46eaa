/*
 * Holds the key, user ID, name, version and modification date of one product definition as
 * bindable properties. Every setter passes its backing field by reference to the inherited
 * SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One product definition of a harvested production file, as listed in the product list.
    /// </summary>
    public class ProductPresenterRow : EventHandlingHelperClass
    {
        private string _productKey;
        public string ProductKey
        {
            get => _productKey;
            set => SetProperty(ref _productKey, value);
        }

        private string _productUserID;
        public string ProductUserID
        {
            get => _productUserID;
            set => SetProperty(ref _productUserID, value);
        }

        private string _productName;
        public string ProductName
        {
            get => _productName;
            set => SetProperty(ref _productName, value);
        }

        private string _productVersion;
        public string ProductVersion
        {
            get => _productVersion;
            set => SetProperty(ref _productVersion, value);
        }

        /// <summary>
        /// DateTime is a value type, so a new row holds DateTime.MinValue here until a date is
        /// assigned.
        /// </summary>
        private System.DateTime _modificationDate;
        public System.DateTime ModificationDate
        {
            get => _modificationDate;
            set => SetProperty(ref _modificationDate, value);
        }
    }
}
