/*
 * Edits a 3.6 object instruction held by the handler that the XAML sets as data context. One
 * constructor loads the instruction from a path, or starts a new one when no file exists there;
 * the other takes an instruction already in memory. Both translate the captions first and bind the
 * file-information panel to the instruction's header only after loading, so the header exists by
 * then. Products come in from the product library window. The document members forward to the
 * handler, and Save also clears its change flag.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// The editor of a 3.6 object instruction; a 2.1 file is read converted to 3.6.
    /// </summary>
    public partial class ObjectDefinitionUserControl : UserControl, IDocumentFile
    {
        /// <summary>
        /// The handler created by the XAML as data context, fetched once in each constructor; all
        /// later work goes through it.
        /// </summary>
        private readonly ViewModel.StanForD_v3p6.ObjectDefinitionHandler oidh;

        /// <summary>
        /// A path with no file starts a new object instruction.
        /// </summary>
        public ObjectDefinitionUserControl(string filename)
        {
            InitializeComponent();
            SetLanguage();
            // Fetched after InitializeComponent and before any call uses the handler.
            oidh = this.DataContext as ViewModel.StanForD_v3p6.ObjectDefinitionHandler;

            // A path that names no existing file, null or empty included, starts a new instruction
            // instead of raising an error.
            if (File.Exists(filename))
            {
                try
                {
                    oidh.Load(filename);
                }
                catch (Exception ex)
                {
                    // The failure is rethrown with a localized message that takes the file name, a
                    // line break and the original message as its placeholders, and keeps the
                    // original exception as the inner one.
                    throw new Exception(string.Format(LanguageHandler.GetLanguageText("ErrorMessages", "CannotLoad"),
                            filename, Environment.NewLine, ex.Message), ex);
                }
            }
            else
            {
                oidh.New();
            }
            // Must follow Load or New, because it binds to the header of the instruction they
            // produce.
            SetHeaders();
        }

        public ObjectDefinitionUserControl(ObjectInstructionType oin)
        {
            InitializeComponent();
            SetLanguage();
            oidh = this.DataContext as ViewModel.StanForD_v3p6.ObjectDefinitionHandler;
            oidh.Load(oin);
            SetHeaders();
        }

        public ViewModel.StanForD_v3p6.ObjectDefinitionHandler GetObjectDefinitionHandler()
        {
            return oidh;
        }

        private void SetHeaders()
        {
            fileInformationUserControl.DataContext = oidh.ObjectInstruction.ObjectInstructionHeader;
            // The first contact panel gets a fixed caption that is not looked up in the language
            // texts.
            contactInformationUserControl1.SetHeader("Forestry company");
        }

        private void SetLanguage()
        {
            foreach (var tab in new[] { objectTabItem, productsTabItem, loggingTabItem })
            {
                tab.Header = LanguageHandler.GetCaption("ObjectDefinitionUserControl", tab.Name, tab.Header);
            }
            foreach (var label in new[] { objectIDLabel, areaLabel, loggingFormLabel, certificationLabel, contractNumberLabel, contractCategoryLabel, countryLabel })
            {
                label.Content = LanguageHandler.GetCaption("ObjectDefinitionUserControl", label.Name, label.Content);
            }
            foreach (var button in new[] { removeSelectedButton, addCertificationButton, removeCertificationButton })
            {
                button.Content = LanguageHandler.GetCaption("ObjectDefinitionUserControl", button.Name, button.Content);
            }
            // The grid columns are looked up by fixed keys that match their names.
            productIDColumn.Header = LanguageHandler.GetCaption("ObjectDefinitionUserControl", "productIDColumn", productIDColumn.Header);
            productNameColumn.Header = LanguageHandler.GetCaption("ObjectDefinitionUserControl", "productNameColumn", productNameColumn.Header);
            specieNameColumn.Header = LanguageHandler.GetCaption("ObjectDefinitionUserControl", "specieNameColumn", specieNameColumn.Header);
        }

        /// <summary>
        /// The products marked in the product library are added to the object.
        /// </summary>
        private void AddProductsButton_Click(object sender, RoutedEventArgs e)
        {
            // The product library is shown with OK and Cancel, centred on its owner.
            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.OkCancelButtons) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new PinFileViewerUserControl(popupWindow), LanguageHandler.GetLanguageText("General", "Pin File Viewer"), ResizeMode.NoResize);
            // Products are added only when OK is pressed and the library grid is bound to a
            // CustomCollectionView; the handler receives the grid's whole source collection.
            if (popupWindow.ShowDialog() == true && popupWindow.GetAddedUserControl() is PinFileViewerUserControl pinFileViewer
                && pinFileViewer.productInstructionFlexGrid.ItemsSource is CustomCollectionView products)
            {
                oidh.AddSelectedProducts(products.SourceCollection);
            }
        }

        #region IDocumentFile Members

        public void Save()
        {
            oidh.Save();
            // The flag is cleared only after the handler's Save returns, so if writing throws, it
            // stays set.
            oidh.HasChanges = false;
        }

        /// <summary>
        /// The instruction is written in 3.6 whatever version is asked for.
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            Save();
        }

        public bool GetHasChanges()
        {
            return oidh.HasChanges;
        }

        public string GetFileName()
        {
            return oidh.Filename;
        }

        public void SetFileName(string filename)
        {
            oidh.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Oin;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
