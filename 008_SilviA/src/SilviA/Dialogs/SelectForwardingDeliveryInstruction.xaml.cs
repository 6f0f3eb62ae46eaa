using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.Dialogs
{
    /// <summary>
    /// The dialog that picks the deliveries of a forwarding object instruction.
    /// </summary>
    public partial class SelectForwardingDeliveryInstruction : UserControl
    {
        public SelectForwardingDeliveryInstruction()
        {
            InitializeComponent();
            OkButton.Content = LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", OkButton.Name);
            CancelButton.Content = LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", CancelButton.Name);
            DeliveryUserIDColumn.Header = LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", "DeliveryUserIDColumn");
            DeliveryNameColumn.Header = LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", "DeliveryNameColumn");
            DeliveryDestinationColumn.Header = LanguageHandler.GetLanguageText("SelectForwardingDeliveryInstruction", "DeliveryDestinationColumn");
        }
    }
}
