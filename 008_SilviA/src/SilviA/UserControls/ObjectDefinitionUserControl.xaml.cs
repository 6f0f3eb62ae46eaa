/*
 * Edits one object instruction document through an ObjectDefinitionHandler taken from the
 * control's DataContext. The handler holds all document state, and the control only forwards user
 * actions to it. Each constructor first localizes the UI, then fills the handler from a file, a
 * blank document or an in-memory ObjectInstructionType. It then records the handler's object
 * states as the baseline for later saves. The IDocumentFile members let the host save, name and
 * track changes, and Save(version) can write the instruction in an older StanForD 2010 schema
 * version.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for ObjectDefinitionUserControl.xaml
    /// </summary>
    public partial class ObjectDefinitionUserControl : UserControl, global::App.Threading.IDocumentFile
    {
        /// <summary>
        /// Handler shared by every member. It is read from DataContext, so a DataContext of another
        /// type leaves it null and later calls throw NullReferenceException.
        /// </summary>
        ObjectDefinitionHandler oidh = null;

        /// <summary>
        /// Chains with an empty name; File.Exists("") is false, so this always starts a new
        /// document.
        /// </summary>
        public ObjectDefinitionUserControl() : this("") { }

        public ObjectDefinitionUserControl(String filename)
        {
            // Must run before SetLanguage and the DataContext lookup, because both use what the
            // XAML creates.
            InitializeComponent();

            SetLanguage();

            if (oidh == null) { oidh = this.DataContext as ObjectDefinitionHandler; }

            if (File.Exists(filename))
            {
                try
                {
                    // Filename is assigned only after Load returns, so a failed load never records
                    // the name.
                    oidh.Load(filename);
                    oidh.Filename = filename;
                }
                catch (Exception ex)
                {
                    // Passes the filename, a newline and the inner message as format arguments in
                    // that order, and keeps the original exception as InnerException.
                    throw new Exception(string.Format(LanguageHandler.GetLanguageText("ErrorMessages", "CannotLoad"),
                            filename, Environment.NewLine, ex.Message), ex);
                }
            }
            else
            {
                // Reached for an empty name or a path that does not exist.
                oidh.New();
            }

            // These headers are fixed English text and do not come from the language table.
            contactInformationUserControl1.SetHeader("Forestry company");
            contactInformationUserControl2.SetHeader("Logging company");

            // Runs after loading and setup, so the stored states match the freshly opened
            // document.
            oidh.StoreObjectStates();

            this.IsEnabled = true;
        }

        /// <summary>
        /// Unlike the filename constructor, exceptions from Load here propagate unwrapped.
        /// </summary>
        public ObjectDefinitionUserControl(ObjectInstructionType oin)
        {
            InitializeComponent();

            SetLanguage();

            // Disabled while the instruction is loaded and cleaned, then enabled again below.
            this.IsEnabled = false;

            if (oidh == null) { oidh = this.DataContext as ObjectDefinitionHandler; }

            oidh.Load(oin);

            // Runs on the instruction just loaded, before the states are stored.
            oidh.CleanUpSSD();

            contactInformationUserControl1.SetHeader("Forestry company");
            contactInformationUserControl2.SetHeader("Logging company");

            oidh.StoreObjectStates();
            this.IsEnabled = true;
        }

        /// <summary>
        /// The chained constructor has already created a new document and stored its states. The
        /// products are appended after that snapshot.
        /// </summary>
        public ObjectDefinitionUserControl(IEnumerable<ProductInstructionInfo> products) : this("")
        {
            oidh.CurrentProducts.AddRange(products);
        }

        public ObjectDefinitionHandler GetObjectDefinitionHandler()
        {
            // Repeats the lazy lookup so callers get the handler even if the field was never set.
            if (oidh == null) { oidh = this.DataContext as ObjectDefinitionHandler; }

            return oidh;
        }

        /// <summary>
        /// Each element's text is the first row of the "Text" table whose Id equals the element's
        /// Name. A missing row makes tables[0] throw, and the catch then leaves that element and
        /// all later ones with their XAML text.
        /// </summary>
        private void SetLanguage()
        {
            try
            {
                DataView tables = LanguageHandler.GetLanguageForSource("ObjectDefinitionUserControl", Meta.Language).Tables["Text"].DefaultView;

                tables.RowFilter = "Id = '" + objectTabItem.Name + "'";
                objectTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + objectInformationGroupBox.Name + "'";
                objectInformationGroupBox.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + objectIDLabel.Name + "'";
                objectIDLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + objectNameLabel.Name + "'";
                objectNameLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + objectCommentLabel.Name + "'";
                objectCommentLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + extraInformationLabel.Name + "'";
                extraInformationLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + latitudeLabel.Name + "'";
                latitudeLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + longitudeLabel.Name + "'";
                longitudeLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + altitudeLabel.Name + "'";
                altitudeLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + coordinateSystemGroupBox.Name + "'";
                coordinateSystemGroupBox.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + convertCoordinateSystemButton.Name + "'";
                convertCoordinateSystemButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + addExtraInformationButton.Name + "'";
                addExtraInformationButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + productsTabItem.Name + "'";
                productsTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + productsGroupBox.Name + "'";
                productsGroupBox.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + addProductsButton.Name + "'";
                addProductsButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + markSelectedButton.Name + "'";
                markSelectedButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + unmarkSelectedButton.Name + "'";
                unmarkSelectedButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + removeSelectedButton.Name + "'";
                removeSelectedButton.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + loggingTabItem.Name + "'";
                loggingTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + loggingOrganisationTabItem.Name + "'";
                loggingOrganisationTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + loggingCompanyTabItem.Name + "'";
                loggingCompanyTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + forestryCompanyTabItem.Name + "'";
                forestryCompanyTabItem.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + altitudeUnitLabel.Name + "'";
                altitudeUnitLabel.Content = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = '" + titleLabel.Name + "'";
                titleLabel.Content = tables[0]["Text"].ToString().Trim();

                // DataGrid columns are not FrameworkElements and have no Name property, so their
                // Ids are written as literals.
                tables.RowFilter = "Id = 'creationTimeColumn'";
                creationTimeColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'objectOwnerColumn'";
                objectOwnerColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'objectOwnerIDColumn'";
                objectOwnerIDColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'objectCreatorColumn'";
                objectCreatorColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'objectCreatorIDColumn'";
                objectCreatorIDColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'productsInformationColumn'";
                productsInformationColumn.Header = tables[0]["Text"].ToString().Trim();

                tables.RowFilter = "Id = 'otherInformationColumn'";
                otherInformationColumn.Header = tables[0]["Text"].ToString().Trim();
            }
            catch
            {
                // No dictionary loaded
            }
        }

        /// <summary>
        /// Opens the pin file viewer in a modal popup and adds its products only when the user
        /// confirms.
        /// </summary>
        private void AddProductsButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var filep = new PopupWindow(PopupWindow.ButtonsEnum.OkCancelButtons)
            { WindowStartupLocation = WindowStartupLocation.CenterOwner };

            filep.AddUserControl(new PinFileViewerUserControl(filep), LanguageHandler.GetLanguageText("General", "Pin File Viewer"), ResizeMode.NoResize);

            var result = filep.ShowDialog();

            // A false or null dialog result, such as Cancel or closing the window, adds nothing.
            if (!result.HasValue || !result.Value) { return; }

            if (!(filep.GetAddedUserControl() is PinFileViewerUserControl pfvuc)) { return; }

            // The view's SourceCollection is passed to AddProducts, not the rows selected in the
            // grid.
            var ps = pfvuc.productInstructionFlexGrid.ItemsSource as SilviA.Classes.CustomCollectionView;

            var pinInfoItems = ps.SourceCollection;

            oidh.AddProducts(pinInfoItems);
        }

        /// <summary>
        /// Sets the IsSelected flag on every highlighted row. Items that are not
        /// ProductInstructionInfo are skipped.
        /// </summary>
        private void MarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in includedProductsDataGrid.SelectedItems)
            {
                if (item is ProductInstructionInfo)
                {
                    ((ProductInstructionInfo)item).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Clears the IsSelected flag on every highlighted ProductInstructionInfo row and leaves
        /// other items alone.
        /// </summary>
        private void UnmarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in includedProductsDataGrid.SelectedItems)
            {
                if (item is ProductInstructionInfo)
                {
                    ((ProductInstructionInfo)item).IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Opens the product file of the double-clicked row in the editor. It only does so when the
        /// row is a ProductInstructionInfo whose Path exists on disk.
        /// </summary>
        private void IncludedProductsDataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.Source is DataGrid dataGrid)
            {
                if (dataGrid.SelectedItem != null)
                {
                    if (dataGrid.SelectedItem is ProductInstructionInfo pii)
                    {
                        if (pii.Path != null)
                        {
                            if (File.Exists(pii.Path))
                            {
                                Meta.MainViewModel.ForceEditProductFile(pii.Path);
                            }
                        }
                    }
                }
            }

            // Set on every double-click, even when nothing was opened, so the event never travels
            // further.
            e.Handled = true;
        }

        #region IDocumentFile

        /// <summary>
        /// Native save path, also used by Save(version) for V4P1. Both checks throw before anything
        /// is written.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrWhiteSpace(oidh.ObjectUserID))
            {
                throw new Exception(LanguageHandler.GetLanguageText("ObjectDefinitionUserControl", "EmptyObjectNameMessage"));
            }

            // Counts the rows shown in the grid, so an empty product list blocks saving.
            if (includedProductsDataGrid.Items.Count == 0)
            {
                throw new Exception(LanguageHandler.GetLanguageText("ObjectDefinitionUserControl", "EmptyProductsMessage"));
            }

            oidh.Save();

            // Records the saved content as the new baseline. HasChanges is cleared only in
            // Save(version).
            oidh.StoreObjectStates();
        }

        /// <summary>
        /// Saves the instruction file
        /// </summary>
        /// <param name="version">The StanForD version to save</param>
        public void Save(StanForD2010VersionEnum version)
        {
            // Read before SetSaveInformation. Every transform below therefore works on this
            // reference after the preparation has run.
            var t = oidh.ObjectInstruction;

            oidh.SetSaveInformation();

            // Each older version is converted from the same prepared instruction and stamped with
            // the current application version. It is then written to oidh.Filename. Unknown and
            // unlisted values write nothing.
            switch (version)
            {
                case StanForD2010VersionEnum.V2P1:
                    // The converted copy carries the stamp. The handler's own instruction is not
                    // stamped here.
                    var cot1 = Transform.ToV2p1(t);

                    cot1.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot1, oidh.Filename, false);

                    break;

                case StanForD2010VersionEnum.V3P0:
                    var cot30 = Transform.ToV3p0(t);

                    cot30.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot30, oidh.Filename, false);

                    break;

                case StanForD2010VersionEnum.V3P1:
                    var cot31 = Transform.ToV3p1(t);

                    cot31.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot31, oidh.Filename, false);

                    break;

                case StanForD2010VersionEnum.V3P2:
                    var cot32 = Transform.ToV3p2(t);

                    cot32.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot32, oidh.Filename, false);

                    break;

                case StanForD2010VersionEnum.V3P3:
                    var cot33 = Transform.ToV3p3(t);

                    cot33.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot33, oidh.Filename, false);
                    break;

                case StanForD2010VersionEnum.V3P4:
                    var cot34 = Transform.ToV3p4(t);

                    cot34.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot34, oidh.Filename, false);
                    break;

                case StanForD2010VersionEnum.V3P5:
                    var cot35 = Transform.ToV3p5(t);

                    cot35.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot35, oidh.Filename, false);
                    break;

                case StanForD2010VersionEnum.V3P6:
                    var cot36 = Transform.ToV3p6(t);

                    cot36.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot36, oidh.Filename, false);
                    break;

                case StanForD2010VersionEnum.V4P0:
                    var cot40 = Transform.ToV4p0(t);

                    cot40.ObjectInstructionHeader.ApplicationVersionModified = Meta.ApplicationVersion;

                    Classes.General.Save(cot40, oidh.Filename, false);
                    break;

                case StanForD2010VersionEnum.V4P1:
                    // Only this case runs the object ID and product checks, because older versions
                    // skip Save(). If Save() throws, the lines after the switch are skipped and
                    // HasChanges stays set.
                    Save();
                    break;

                case StanForD2010VersionEnum.Unknown:
                    break;

                default:
                    break;
            }

            // Reached for every version, including Unknown where nothing was written. For V4P1 the
            // states are stored a second time.
            oidh.StoreObjectStates();

            oidh.HasChanges = false;
        }

        /// <summary>
        /// Reports the handler's flag, which Save(version) clears after a successful save.
        /// </summary>
        public bool GetHasChanges()
        {
            return oidh.HasChanges;
        }

        /// <summary>
        /// Falls back from the file path to the object ID to an empty string. For example, an
        /// unsaved document with ID "A12" reports "A12".
        /// </summary>
        public String GetFileName()
        {
            if (!string.IsNullOrWhiteSpace(oidh.Filename)) { return oidh.Filename; }
            if (!string.IsNullOrWhiteSpace(oidh.ObjectUserID)) { return oidh.ObjectUserID; }
            return "";
        }

        /// <summary>
        /// Only records the name. Nothing is written until a save.
        /// </summary>
        public void SetFileName(String filename)
        {
            oidh.Filename = filename;
        }

        /// <summary>
        /// Always reports the object instruction file type.
        /// </summary>
        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Oin;
        }

        /// <summary>
        /// Returns true without looking at the handler's state.
        /// </summary>
        public bool HandleChanges()
        {
            return true;
        }


        #endregion

        /// <summary>
        /// Fixed at V4P1, the one version that Save(version) sends through the validating Save().
        /// </summary>
        public StanForD2010VersionEnum StanForDVersion { get { return StanForD2010VersionEnum.V4P1; } }

    }
}
