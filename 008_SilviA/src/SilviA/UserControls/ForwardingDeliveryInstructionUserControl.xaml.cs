/*
 * Hosts the forwarding delivery instruction editor and serves it to the document handling through
 * IDocumentFile. The constructor captions the fields, loads the file or sets a default
 * instruction, clears the change flag and binds the view. The add button opens the product library
 * in a popup and passes the marked products to the view model, which also holds the file name, the
 * change flag and the saving.
 */
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The editor of a forwarding delivery instruction (FDI).
    /// </summary>
    public partial class ForwardingDeliveryInstructionUserControl : UserControl, IDocumentFile
    {
        /// <summary>
        /// Created before the constructor body runs, with the program's dialog service, and owned
        /// by this control for its whole life.
        /// </summary>
        private readonly ForwardingDeliveryInstructionViewModel viewModel = new ForwardingDeliveryInstructionViewModel(App.DialogService);

        /// <summary>
        /// A new document, without a file until it is saved.
        /// </summary>
        public ForwardingDeliveryInstructionUserControl() : this(string.Empty)
        {
        }

        /// <summary>
        /// A path with no file starts a new instruction.
        /// </summary>
        public ForwardingDeliveryInstructionUserControl(string filePath)
        {
            InitializeComponent();
            foreach (var label in new[] { deliveryUserIDLabel, deliveryNameLabel, deliveryInfoLabel, deliveryDestinationLabel, densityLabel, countryLabel })
            {
                label.Content = LanguageHandler.GetCaption("ForwardingDeliveryInstructionUserControl", label.Name, label.Content);
            }
            removeSelectedButton.Content = LanguageHandler.GetCaption("ForwardingDeliveryInstructionUserControl", removeSelectedButton.Name, removeSelectedButton.Content);
            productIDColumn.Header = LanguageHandler.GetCaption("ForwardingDeliveryInstructionUserControl", "productIDColumn", productIDColumn.Header);
            productNameColumn.Header = LanguageHandler.GetCaption("ForwardingDeliveryInstructionUserControl", "productNameColumn", productNameColumn.Header);

            // File.Exists gives false for an empty or null path, so the parameterless constructor
            // always takes the default branch.
            if (File.Exists(filePath))
            {
                viewModel.FillData(filePath);
            }
            else
            {
                viewModel.InitDefaultForwardingDeliveryInstruction();
            }
            // Cleared after loading or setting defaults, so that whatever FillData or the defaults
            // set is not reported as an unsaved change by GetHasChanges.
            viewModel.HasChanges = false;
            this.DataContext = viewModel;
        }

        /// <summary>
        /// The products marked in the product library are added to the delivery.
        /// </summary>
        private void AddProductsButton_Click(object sender, RoutedEventArgs e)
        {
            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.OkCancelButtons) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new PinFileViewerUserControl(popupWindow), LanguageHandler.GetLanguageText("General", "Pin File Viewer"), ResizeMode.NoResize);
            // Products are added only when the popup closes with a true result and the added
            // control is a PinFileViewerUserControl whose grid shows a CustomCollectionView; any
            // other result adds nothing.
            if (popupWindow.ShowDialog() == true && popupWindow.GetAddedUserControl() is PinFileViewerUserControl pinFileViewer
                && pinFileViewer.productInstructionFlexGrid.ItemsSource is CustomCollectionView products)
            {
                // Only items with IsSelected set are passed, as a list taken at this moment; an
                // item in the source collection that is not a ProductInstructionInfo makes Cast
                // throw.
                viewModel.AddProductsInCollectionToView(products.SourceCollection.Cast<ProductInstructionInfo>().Where(p => p.IsSelected).ToList());
            }
        }

        #region IDocumentFile Members

        public void Save()
        {
            // The flag is cleared only after SaveToFile returns; if it throws, the document still
            // reports changes.
            viewModel.SaveToFile();
            viewModel.HasChanges = false;
        }

        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            viewModel.SaveToFile(version);
            viewModel.HasChanges = false;
        }

        public bool GetHasChanges()
        {
            return viewModel.HasChanges;
        }

        public string GetFileName()
        {
            return viewModel.Filename;
        }

        public void SetFileName(string filename)
        {
            viewModel.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Fdi;
        }

        public bool HandleChanges()
        {
            // Always true, with no check of the changes.
            return true;
        }

        #endregion
    }
}
