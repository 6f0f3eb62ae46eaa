using SilviA.Classes;
using SilviA.UserControls;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Data context of the row price view: the price list it edits, or the products of an earlier
    /// row price, with the window and view that show it.
    /// </summary>
    public class RowPrice2Handler : EventHandlingHelperClass
    {
        private readonly AptFileHandler aptFileHandler;
        private readonly PopupWindow popupWindow;
        private readonly RowPrice2UserControl rowPrice2UserControl;
        private readonly ProductCollection previousRowPriceProductCollection;

        public RowPrice2Handler(AptFileHandler aptFileHandler, PopupWindow popupWindow, RowPrice2UserControl rowPrice2UserControl)
        {
            this.aptFileHandler = aptFileHandler;
            this.popupWindow = popupWindow;
            this.rowPrice2UserControl = rowPrice2UserControl;
        }

        public RowPrice2Handler(PopupWindow popupWindow, RowPrice2UserControl rowPrice2UserControl, ProductCollection previousRowPriceProductCollection)
        {
            this.popupWindow = popupWindow;
            this.rowPrice2UserControl = rowPrice2UserControl;
            this.previousRowPriceProductCollection = previousRowPriceProductCollection;
        }
    }
}
