/*
 * Hosts the editor for a StanForD 2010 v3.6 forwarding object instruction and implements
 * IDocumentFile, so the main window can save it, ask for its file name and check whether it has
 * unsaved changes. Each constructor first localises the captions and takes the view model from
 * DataContext. It then fills the model from a file, from an in-memory instruction or as an empty
 * document, calls InitiateViewModel and only then enables the control. Save() pulls UI edits back
 * into the model, while Save(version) also steps the v3.6 instruction down one schema version at a
 * time and writes the result to the view model's file name. Delivery buttons set or clear an
 * IsSelected flag on the selected grid rows, and a double-click opens a delivery's file.
 */
using App.Threading;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Converters;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for ForwardingObjectInstructionUserControl.xaml
    /// </summary>
    public partial class ForwardingObjectInstructionUserControl : UserControl, IDocumentFile
    {
        #region Private fields

        /// <summary>
        /// Single view model every member delegates to; it holds the instruction, the file name and
        /// the HasChanges flag that the IDocumentFile members report.
        /// </summary>
        private SilviA.ViewModel.StanForD_v3p6.ForwardingObjectInstructionViewModel_v3p6 viewModel;

        #endregion //Private fields

        #region Constructors

        /// <summary>
        /// Chains to the file constructor with an empty name; File.Exists returns false for it, so
        /// that path always builds an empty view model.
        /// </summary>
        public ForwardingObjectInstructionUserControl()
            : this("")
        {
            // Runs after the chained constructor has finished, so these one-hour steps and the
            // 24-hour custom format are set only when the control is created without arguments.
            timePicker.TimeIncrement = new TimeSpan(1, 0, 0);
            timePicker.TimeFormat = C1.WPF.DateTimeEditors.C1TimeEditorFormat.CustomWithTwentyFourHours;
        }

        /// <summary>
        /// Opens the instruction stored at filename, or starts an empty one when no file exists at
        /// that path.
        /// </summary>
        public ForwardingObjectInstructionUserControl(string filename)
        {
            this.InitializeComponent();
            this.SetLanguageSetting();
            // The control stays disabled while the view model is built and is re-enabled only
            // after InitiateViewModel returns, so a load that throws leaves it disabled.
            this.IsEnabled = false;

            // Read after InitializeComponent; the as-cast yields null if DataContext is not this
            // view model type, and every later call would then fail.
            this.viewModel = this.DataContext as SilviA.ViewModel.StanForD_v3p6.ForwardingObjectInstructionViewModel_v3p6;

            // A missing file is not an error here: any path File.Exists rejects, including an
            // empty string, leads to an empty document.
            if (File.Exists(filename))
            {
                try
                {
                    // Filename is stored only after CreateViewModel returns without throwing.
                    this.viewModel.CreateViewModel(filename);
                    // Save file name.
                    this.viewModel.Filename = filename;
                }
                catch(Exception exception)
                {
                    // Any failure while reading the file is rethrown as a new exception with a
                    // localised message naming the file, and the original exception is kept as
                    // InnerException.
                    throw new Exception(string.Format(LanguageHandler.GetLanguageText("ErrorWhenOpeningFile", "Fel uppstod vid inläsningen av fil; '{0}'"), filename, Environment.NewLine), exception);
                }
            }
            else
            {
                this.viewModel.CreateEmptyViewModel();
            }

            // Set the correct headers for the ContactInfomation validation.
            this.secondaryContactControl.SetHeader("Beställare");
            this.primaryContactControl.SetHeader("Drivningsentreprenör");

            // Called on every constructor path only after the model has been filled, whether from
            // a file, from an instruction or as an empty document.
            this.viewModel.InitiateViewModel();
            this.IsEnabled = true;
        }

        /// <summary>
        /// Builds the editor around an instruction already in memory; there is no file check or
        /// exception wrapping, and no file name is set, so SetFileName must give it one before
        /// Save(version) writes.
        /// </summary>
        public ForwardingObjectInstructionUserControl(ForwardingObjectInstructionType foi){
            this.InitializeComponent();
            this.SetLanguageSetting();
            this.IsEnabled = false;

            this.viewModel = this.DataContext as SilviA.ViewModel.StanForD_v3p6.ForwardingObjectInstructionViewModel_v3p6;
            this.viewModel.CreateViewModel(foi);

            // Set the correct headers for the ContactInfomation validation.
            this.secondaryContactControl.SetHeader("Beställare");
            this.primaryContactControl.SetHeader("Drivningsentreprenör");

            this.viewModel.InitiateViewModel();
            this.IsEnabled = true;
        }

        /// <summary>
        /// Replaces control captions with text for AppInfo.Language, taken from two language
        /// sources: this control's own table and the deliveries tab table.
        /// </summary>
        private void SetLanguageSetting()
        {
            // Every lookup takes row [0] of the filtered view, so a key with no row throws; the
            // empty catch then leaves that caption and all later ones with their XAML text.
            try
            {
                // General tab.
                DataSet languageSetNames = LanguageHandler.GetLanguageForSource("ForwardingObjectInstructionUserControl.xaml", AppInfo.Language);
                // One DataView is reused for every lookup; only its RowFilter changes between
                // captions.
                DataView dvLanguageSetNames = languageSetNames.Tables["LanguageSettings"].DefaultView;

                // Each filter matches the Namn column against the control's own Name, so renaming
                // a control in XAML changes which row is found; the first match is trimmed and
                // used.
                dvLanguageSetNames.RowFilter = "Namn ='" + this.generalTab.Name + "'";
                this.generalTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.generalGroupBox.Name + "'";
                this.generalGroupBox.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                // From here some controls are looked up by a fixed key rather than their own Name,
                // so the key string alone decides which text they show.
                dvLanguageSetNames.RowFilter = "Namn ='lblDateTool_Number'";
                this.referenceLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='lblDateTool_MainTool'";
                this.dateLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='lblDateTool_Time'";
                this.siteLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='lblDateTool_StanForDVersion'";
                this.deliveryLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.countryLabel.Name + "'";
                this.countryLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.serviceLabel.Name + "'";
                this.serviceLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.noteLabel.Name + "'";
                this.noteLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.addressGroupBox.Name + "'";
                this.addressGroupBox.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.addressSearchButton.Name + "'";
                this.addressSearchButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.addressClearButton.Name + "'";
                this.addressClearButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.deliveriesTab.Name + "'";
                this.deliveriesTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.loggingOrganisationTab.Name + "'";
                this.loggingOrganisationTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.primaryContactTab.Name + "'";
                this.primaryContactTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.secondaryContactTab.Name + "'";
                this.secondaryContactTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.addressLabel.Name + "'";
                this.addressLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.numberLabel.Name + "'";
                this.numberLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                // The first DataSet is no longer read after this point, because dvLanguageSetNames
                // is pointed at the second set next.
                languageSetNames.Dispose();

                // Organisations, logging and deliveries.
                DataSet setDeliveriesTab = LanguageHandler.GetLanguageForSource("DeliveriesTab.View.xaml", AppInfo.Language);
                dvLanguageSetNames = setDeliveriesTab.Tables["LanguageSettings"].DefaultView;

                dvLanguageSetNames.RowFilter = "Namn ='" + this.organisationTab.Name + "'";
                this.organisationTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.organisationLabel.Name + "'";
                this.organisationLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.organisationGroupBox.Name + "'";
                this.organisationGroupBox.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgNameLabel.Name + "'";
                this.orgNameLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgNumberLabel.Name + "'";
                this.orgNumberLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgPhoneLabel.Name + "'";
                this.orgPhoneLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgEmailLabel.Name + "'";
                this.orgEmailLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgSaveButton.Name + "'";
                this.orgSaveButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgAddressLabel.Name + "'";
                this.orgAddressLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgCityLabel.Name + "'";
                this.orgCityLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgCheckBox.Name + "'";
                this.orgCheckBox.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.orgActiveCheckBox.Name + "'";
                this.orgActiveCheckBox.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.contactGroupBox.Name + "'";
                this.contactGroupBox.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.contactNameLabel.Name + "'";
                this.contactNameLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.contactPhoneLabel.Name + "'";
                this.contactPhoneLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.contactEmailLabel.Name + "'";
                this.contactEmailLabel.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.contactCheckBox.Name + "'";
                this.contactCheckBox.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.loggingTab.Name + "'";
                this.loggingTab.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.loggingGroupBox.Name + "'";
                this.loggingGroupBox.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.loggingStartButton.Name + "'";
                this.loggingStartButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                // The mark and unmark buttons borrow the deliveries tab's include and remove texts
                // by fixed key.
                dvLanguageSetNames.RowFilter = "Namn ='btnDeliveries_IncludeDeliveries'";
                this.loggingMarkButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='btnDeliveries_RemoveSelectedDeliveries'";
                this.loggingUnmarkButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='" + this.loggingExportButton.Name + "'";
                this.loggingExportButton.Content = dvLanguageSetNames[0]["Text"].ToString().Trim();

                // Column headers are found by fixed keys; the key each column uses is set here and
                // not taken from the column's name.
                dvLanguageSetNames.RowFilter = "Namn ='DeliveryIDColumn'";
                this.deliveryIdColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='DetailCountColumn'";
                this.deliveryDateColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='DeliveryDateColumn'";
                this.deliveryNameColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='DeliveryDestinationDescriptionColumn'";
                this.deliveryAddressColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='DeliveryGeneralDescriptionColumn'";
                this.deliveryWeightColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='DeliveryPathColumn'";
                this.deliveryVolumeColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                dvLanguageSetNames.RowFilter = "Namn ='StanForDVersionNumberColumn'";
                this.deliveryStatusColumn.Header = dvLanguageSetNames[0]["Text"].ToString().Trim();

                // Disposes the second DataSet after its last lookup; if a lookup throws first,
                // control jumps to the empty catch.
                setDeliveriesTab.Dispose();
            }
            catch { 
            }
        }

        #endregion //Constructors

        #region Event methods

        private void contentGrid_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void AvläggListBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        #endregion ///Event methods

        #region IDocumentFile Members

        /// <summary>
        /// Method to retrieve the StanForD version of the ForwardingObjectInstruction document.
        /// </summary>
        /// <returns>StanForD version of the ForwardingObjectInstruction document.</returns>
        public StanForD2010VersionEnum StanForDVersion
        {
            // Always reports V3P6, even after Save(version) has written the file in an older
            // schema.
            get
            {
                return StanForD2010VersionEnum.V3P6;
            }
        }

        /// <summary>
        /// Changes only the view model's Filename; nothing is loaded or written, but the next
        /// Save(version) writes to this path.
        /// </summary>
        public void SetFileName(string fileName)
        {
            this.viewModel.Filename = fileName;
        }

        /// <summary>
        /// Applies the changes made in the user interface to the ForwardingObjectInstruction and reinitiates the view model.
        /// </summary>
        public void Save()
        {
            // Keyboard focus is cleared before changes are read back, so an editor that still
            // holds focus has left it by the time GetUserControlChanges runs.
            AppInfo.ClearKeyboardFocus();

            // Get back changed from the user interface to the internal object.
            this.viewModel.GetUserControlChanges();
            // Rebuilds the view model's state from the updated instruction, so what is shown
            // matches what was applied.
            this.viewModel.InitiateViewModel();

            // Cleared only after both steps above have returned; an exception from them leaves
            // HasChanges set.
            this.viewModel.HasChanges = false;
        }

        /// <summary>
        /// Saves the ForwardingObjectInstruction document to file with StanForD version passed as parameter.
        /// </summary>
        /// <param name="version">Version of StanForD format to use when saving the ForwardingObjectInstruction.</param>
        public void Save(StanForD2010VersionEnum version)
        {
            // Taken once, so the modification date reflects the start of the save whichever target
            // version is chosen.
            DateTime saveFileTime = DateTime.Now;

            // For an older target, unsaved UI edits are first copied into a new v3.6 instruction,
            // taken below, so that the down-conversion sees them. V3_6 is excluded here because its
            // own case calls Save() without checking HasChanges.
            if (version != StanForD2010VersionEnum.V3P6 && this.viewModel.HasChanges)
            {
                Save();
            }

            // All targets start from this v3.6 instruction; the modification date is stamped on it
            // before the switch, so the in-memory document is updated even when an older version
            // is written.
            ForwardingObjectInstructionType foi = this.viewModel.ForwardingObjectInstruction_v3p6.ForwardingObjectInstruction;

            // Update the modified date of the ForwardingObjectInstruction.
            foi.ForwardingObjectInstructionHeader.ModificationDate = new ModificationDateType() { Value = saveFileTime };

            // Each older target is reached by chaining single-step converters down from v3.6. For
            // example, V3P3 runs 3.6→3.5, 3.5→3.4 and 3.4→3.3, which is three conversions, while
            // V2P1 runs seven. An enum value with no case writes nothing but still falls through
            // to the reset below.
            switch (version)
            {
                case StanForD2010VersionEnum.V2P1:
                    // Longest chain: v3.6 down to v3.0 through each intermediate version, then
                    // v3.0 to v2.1.
                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ForwardingObjectInstructionType foiV2p1 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p0toV2p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p1toV3p0(ForwardingObjectInstructionConverters.ConvertFoiFromV3p2toV3p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi)))))));
                    // The application version is written on the converted header, not on the v3.6
                    // instruction kept by the view model.
                    foiV2p1.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    // Only the v2.1 output gets this step: each location definition that has no
                    // coordinates receives a coordinates object with empty latitude and longitude
                    // before writing.
                    if (foiV2p1.LocationDefinition != null)
                    {
                        foreach (EvdaNix.Schema.StanForD.StanForD2010.V2p1.LocationDefinitionType lDef in foiV2p1.LocationDefinition)
                        {
                            if (lDef.LocationCoordinates == null)
                                lDef.LocationCoordinates = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.CoordinatesType()
                                {
                                    Latitude = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LatitudeType(),
                                    Longitude = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LongitudeType()
                                };
                        }
                    }

                    // Writes to the view model's current Filename, replacing the file at that path
                    // in the chosen older format.
                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV2p1);
                    break;
                case StanForD2010VersionEnum.V3P0:
                    // Same pattern as V2P1 without the final step: six conversions down to v3.0,
                    // then stamp and write.
                    EvdaNix.Schema.StanForD.StanForD2010.V3p0.ForwardingObjectInstructionType foiV3p0 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p1toV3p0(ForwardingObjectInstructionConverters.ConvertFoiFromV3p2toV3p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi))))));
                    foiV3p0.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p0);
                    break;
                case StanForD2010VersionEnum.V3P1:
                    EvdaNix.Schema.StanForD.StanForD2010.V3p1.ForwardingObjectInstructionType foiV3p1 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p2toV3p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi)))));
                    foiV3p1.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p1);
                    break;
                case StanForD2010VersionEnum.V3P2:
                    EvdaNix.Schema.StanForD.StanForD2010.V3p2.ForwardingObjectInstructionType foiV3p2 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi))));
                    foiV3p2.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p2);
                    break;
                case StanForD2010VersionEnum.V3P3:
                    EvdaNix.Schema.StanForD.StanForD2010.V3p3.ForwardingObjectInstructionType foiV3p3 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi)));
                    foiV3p3.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p3);
                    break;
                case StanForD2010VersionEnum.V3P4:
                    EvdaNix.Schema.StanForD.StanForD2010.V3p4.ForwardingObjectInstructionType foiV3p4 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi));
                    foiV3p4.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p4);
                    break;
                case StanForD2010VersionEnum.V3P5:
                    // Single conversion: only the v3.6 to v3.5 step is needed.
                    EvdaNix.Schema.StanForD.StanForD2010.V3p5.ForwardingObjectInstructionType foiV3p5 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi);
                    foiV3p5.ForwardingObjectInstructionHeader.ApplicationVersionModified = AppInfo.DisplayVersion;

                    StanForD2010Helpers.SaveStanForD2010File(this.viewModel.Filename, foiV3p5);
                    break;
                // For the native version this method only calls Save(), which applies UI edits to
                // the model; no file is written in this case here.
                case StanForD2010VersionEnum.V3P6:
                    Save();
                    break;
            }
            // Runs for every target, so after any save the view is rebuilt and the document
            // reports no pending changes.
            this.viewModel.InitiateViewModel();
            this.viewModel.HasChanges = false;
        }

        /// <summary>
        /// Getter for value indicating whether changes has been made to the ForwardingObjectInstruction.
        /// </summary>
        public bool GetHasChanges()
        {
            // Reads the view model's flag, which Save() and Save(version) clear.
            return this.viewModel.HasChanges;
        }

        /// <summary>
        /// Method to get full filename, path and filename, of the file.
        /// </summary>
        /// <returns>Full file name of the ForwardingObjectInstruction, e.g. 'C:\StanForDFiles\ForwardingObjectInstruction\LO123-2002-12-12_14-12-00.foi'. </returns>
        public string GetFileName()
        {
            return this.viewModel.Filename;
        }

        /// <summary>
        /// Method to get the file type of the user control handling the content.
        /// </summary>
        /// <returns>An enum value of type FileTypeEnum. </returns>
        public SilviA.Classes.FileTypeEnum GetFileType()
        {
            return SilviA.Classes.FileTypeEnum.Foi;
        }

        /// <summary>
        /// Always returns true without checking the view model's state.
        /// </summary>
        public bool HandleChanges()
        {
            return true;
        }

        #endregion //IDocumentFile Members

        #region Methods for deliveries

        private void AddDeliveriesButton_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Sets the IsSelected flag on each row currently selected in the deliveries grid; this
        /// flag is separate from grid row selection.
        /// </summary>
        private void MarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (object localDelivery in this.deliveriesGrid.SelectedItems)
            {
                // Rows that are not Leverans objects are skipped, so mixed or placeholder rows do
                // not throw.
                if (localDelivery as Leverans != null)
                    (localDelivery as Leverans).IsSelected = true;
            }
        }

        /// <summary>
        /// Mirror of MarkSelectedButton_Click: clears IsSelected on the selected Leverans rows
        /// only.
        /// </summary>
        private void UnmarkSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (object localDelivery in this.deliveriesGrid.SelectedItems)
            {
                if (localDelivery as Leverans != null)
                    (localDelivery as Leverans).IsSelected = false;
            }
        }

        /// <summary>
        /// Opens the double-clicked delivery's file in the main window when the grid has a selected
        /// Leverans whose Path exists on disk.
        /// </summary>
        private void IncludedDeliveriesGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // e.Source must be the DataGrid itself; any other source makes the cast null and
            // nothing is opened.
            DataGrid localDataGrid = e.Source as DataGrid;

            if (localDataGrid != null)
            {
                if (localDataGrid.SelectedItem != null)
                {
                    Leverans localDelivery = localDataGrid.SelectedItem as Leverans;

                    if (localDelivery != null)
                    {
                        // Null path and missing file are checked separately; in either case
                        // nothing opens and no message is shown.
                        if (localDelivery.Path != null)
                        {
                            if (File.Exists(localDelivery.Path))
                            {
                                AppInfo.MainWindow.OpenStanForDDocument(localDelivery.Path);
                            }
                        }
                    }
                }
            }
            // Marked handled on every path, including when nothing was opened, so the double-click
            // is not processed further.
            e.Handled = true;
        }

        #endregion //Methods for deliveries
    }
}
