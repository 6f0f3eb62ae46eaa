using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Data context of the product selection for a row price: the products of the price list.
    /// </summary>
    public class RowPriceProductSelectorHandler : EventHandlingHelperClass
    {
        private readonly AptFileHandler aptFileHandler;

        public RowPriceProductSelectorHandler(AptFileHandler aptFileHandler)
        {
            this.aptFileHandler = aptFileHandler;
        }
    }
}
