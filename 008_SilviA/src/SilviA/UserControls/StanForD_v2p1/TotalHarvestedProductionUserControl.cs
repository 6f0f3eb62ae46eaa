/*
 * Shows one StanForD 2010 total harvested production file in a WPF view. The constructor sets
 * localized headers, disables the control and starts parsing the file on a BackgroundWorker. The
 * worker stores the resulting TotalHarvestedProductionHandler in a field. The completion handler
 * then reads that field on the UI thread to bind the contact panels, operator list, file header,
 * machine type and extension trees, and re-enables the control. The diagram button and the public
 * property read the same field, so they only see a handler once loading has finished.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;
using TotalHarvestedProductionHandler = SilviA.ViewModel.StanForD_v2p1.TotalHarvestedProductionHandler;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Controls;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// Interaction logic for TotalHarvestedProductionUserControl.xaml
    /// </summary>
    public partial class TotalHarvestedProductionUserControl : UserControl
    {

        /// <summary>
        /// Null until the worker's DoWork finishes; it is written on the background thread and read
        /// from RunWorkerCompleted onward.
        /// </summary>
        private TotalHarvestedProductionHandler _totalHarvestedProductionHandler;

        /// <summary>
        /// A new worker is created on each Load_File call.
        /// </summary>
        private BackgroundWorker m_BackgroundWorker;

        public TotalHarvestedProductionUserControl(string filename)
        {

            InitializeComponent();

            InitializeLanguage();

            // Keeps the user away from empty bindings while the file loads; only a successful
            // completion handler turns it back on.
            this.IsEnabled = false;

            // Load_File returns at once, so the constructor ends before the handler exists.
            Load_File(filename);
        }


        #region Load_Methods

        private void Load_File(string filename)
        {

            // With neither progress nor cancellation, a load always runs until it succeeds or
            // fails.
            m_BackgroundWorker = new BackgroundWorker() { WorkerReportsProgress = false, WorkerSupportsCancellation = false };
            m_BackgroundWorker.DoWork += BackgroundWorker_DoWork;
            m_BackgroundWorker.RunWorkerCompleted += m_BackgroundWorker_RunWorkerCompleted;
            // The file name reaches DoWork as e.Argument.
            m_BackgroundWorker.RunWorkerAsync(filename);
        }

        private void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // The load failure is rethrown on the UI thread; every binding step below is skipped,
            // so the control stays disabled.
            if (e.Error != null) { throw e.Error; }

            // Bindings under RootGrid resolve against the handler itself.
            this.RootGrid.DataContext = _totalHarvestedProductionHandler;

            LoggingContractorContact.SetReadonly(true);
            LoggingContractorContact.SetHeader("Logging contractor");
            // Each contact panel gets its own DataContext, so its bindings resolve against one
            // contact object rather than the whole handler.
            LoggingContractorContact.DataContext = _totalHarvestedProductionHandler.LoggingContractorInformation;

            MachineOwnerContact.SetReadonly(true);
            MachineOwnerContact.SetHeader("Machine owner");
            MachineOwnerContact.DataContext = _totalHarvestedProductionHandler.MachineOwnerInformation;

            SelectedOperatorContact.SetHeader("Machine owner");
            SelectedOperatorContact.SetReadonly(true);
            // Follows the operator chosen in OperatorComboBox.
            SelectedOperatorContact.SetBinding(DataContextProperty, nameof(TotalHarvestedProductionHandler.SelectedOperatorContactInformation));

            // The combo box lists the operator contacts held by the handler.
            this.OperatorComboBox.ItemsSource = _totalHarvestedProductionHandler.OperatorContactInformation;

            FileInformationControl.DataContext = _totalHarvestedProductionHandler.MessageHeader;
            MachineTypeControl.DataContext = _totalHarvestedProductionHandler.TotalHarvestedProductionType;

            ProductionExtensionTree.LoadExtension(true, _totalHarvestedProductionHandler.TotalHarvestedProductionType.Extension);
            // Only the first entry of Machine is shown, cast to MachineType; the file needs at
            // least one machine for this line to succeed.
            MachineExtensionTree.LoadExtension(true, ((MachineType)_totalHarvestedProductionHandler.TotalHarvestedProductionType.Machine[0]).Extension);

            // Reached only when every binding step above has completed.
            this.IsEnabled = true;

        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any parsing failure is rewrapped with a localized message that includes the file
            // name and the original message; BackgroundWorker hands it to RunWorkerCompleted as
            // e.Error.
            try
            {
                // The handler's constructor reads the file here, off the UI thread.
                _totalHarvestedProductionHandler = new TotalHarvestedProductionHandler(e.Argument as string);
            }
            catch (Exception ex) { throw new Exception(string.Format(LanguageHandler.GetLanguageText("standfile load fail", "Failed to load stand file:\r\t{0}\r{1}"), e.Argument, Environment.NewLine, ex.Message)); }
        }

        /// <summary>
        /// Shows the production of this file in a diagram window.
        /// </summary>
        private void DiagramButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The popup offers only a close button and is centered on its owner.
            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton) { WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner };
            // The diagram reuses the already loaded handler instead of parsing the file again, and
            // the popup title is the file name without its directory.
            popupWindow.AddUserControl(new DiagramUserControl(new SilviA.Classes.FileInfoItem(_totalHarvestedProductionHandler.FileName), _totalHarvestedProductionHandler), System.IO.Path.GetFileName(_totalHarvestedProductionHandler.FileName), System.Windows.ResizeMode.CanResizeWithGrip);
            // Blocks until the popup is closed.
            popupWindow.ShowDialog();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Returns null until the background load has completed.
        /// </summary>
        public TotalHarvestedProductionHandler TotalHarvestedProductionHandler { get { return _totalHarvestedProductionHandler; } }

        #endregion

        #region Methods

        /// <summary>
        /// Fills tab headers, grid column headers and the operator label from the language table
        /// for this view in the current AppInfo.Language.
        /// </summary>
        private void InitializeLanguage()
        {
            try
            {
                // One DataView is reused throughout; each new RowFilter replaces the previous
                // selection.
                DataView dv = LanguageHandler.GetLanguageForSource("SilviA.ViewModel.StanForD_v2p1.TotalHarvestedProductionHandler", AppInfo.Language).Tables["SilviALanguage"].DefaultView;

                // Tab lookups match LanguageItem against the control's own Name, so renaming a
                // control in XAML changes which text row it finds.
                dv.RowFilter = "LanguageItem = '" + MachineTypeTab.Name + "'";
                // dv[0] takes the first matching row. If no row matches, the indexing throws and
                // the empty catch ends the method, so this header and every later one keep their
                // XAML values.
                MachineTypeTab.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + FileInformationTab.Name + "'";
                FileInformationTab.Header = dv[0]["Text"].ToString().Trim();

                // Column filters come from Strings.GetString; several IDs repeat across the
                // harvest, processing and summary grids, so those columns share one text.
                dv.RowFilter = Strings.GetString(67276);
                HarvestColumn1.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67353);
                HarvestColumn2.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67442);
                HarvestColumn3.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67529);
                HarvestColumn4.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67606);
                HarvestColumn5.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67687);
                HarvestColumn6.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67768);
                HarvestColumn7.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67863);
                HarvestColumn8.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67958);
                ProcessingColumn1.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67353);
                ProcessingColumn2.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67529);
                ProcessingColumn3.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67606);
                ProcessingColumn4.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67687);
                ProcessingColumn5.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67768);
                ProcessingColumn6.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67863);
                ProcessingColumn7.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(68011);
                SummaryColumn1.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67442);
                SummaryColumn2.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67529);
                SummaryColumn3.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(68072);
                SummaryColumn4.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(68161);
                SummaryColumn5.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67606);
                SummaryColumn6.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = Strings.GetString(67687);
                SummaryColumn7.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + SummaryTab.Name + "'";
                SummaryTab.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + MachineOwnerTab.Name + "'";
                MachineOwnerTab.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + LoggingContractorTab.Name + "'";
                LoggingContractorTab.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + OperatorContactTab.Name + "'";
                OperatorContactTab.Header = dv[0]["Text"].ToString().Trim();

                dv.RowFilter = "LanguageItem = '" + OperatorContactLabel.Name + "'";
                OperatorContactLabel.Content = dv[0]["Text"].ToString().Trim();

                // The Extensions tab and its two group boxes are localized by the shared tree
                // control's helper.
                ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(ExtensionsTab, ProductionExtensionGroup, MachineExtensionGroup);
            }
            catch { }
        }

        #endregion
    }
}
