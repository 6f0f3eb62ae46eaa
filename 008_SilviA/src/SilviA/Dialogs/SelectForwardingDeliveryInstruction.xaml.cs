/*
 * Captions the dialog's OK and Cancel buttons and its three delivery column headers from the
 * language texts, under a source string equal to the class name, once the XAML has built the
 * controls.
 */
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
            // Must come first, because the named controls used below are created by it.
            InitializeComponent();
            OkButton.Content = LanguageHandler.GetCaption("SelectForwardingDeliveryInstruction", OkButton.Name, OkButton.Content);
            CancelButton.Content = LanguageHandler.GetCaption("SelectForwardingDeliveryInstruction", CancelButton.Name, CancelButton.Content);
            // Column headers are keyed by literal strings equal to their field names.
            DeliveryUserIDColumn.Header = LanguageHandler.GetCaption("SelectForwardingDeliveryInstruction", "DeliveryUserIDColumn", DeliveryUserIDColumn.Header);
            DeliveryNameColumn.Header = LanguageHandler.GetCaption("SelectForwardingDeliveryInstruction", "DeliveryNameColumn", DeliveryNameColumn.Header);
            DeliveryDestinationColumn.Header = LanguageHandler.GetCaption("SelectForwardingDeliveryInstruction", "DeliveryDestinationColumn", DeliveryDestinationColumn.Header);
        }
    }
}
