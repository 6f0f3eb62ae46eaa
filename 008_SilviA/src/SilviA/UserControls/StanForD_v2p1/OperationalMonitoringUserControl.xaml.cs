/*
 * Shows a StanForD 2010 operational monitoring file in a tabbed WPF control that stays disabled
 * until the file has loaded. The constructor first sets localized captions from the language
 * tables, then picks a handler class from the file's version and starts a BackgroundWorker. The
 * worker fills that handler off the UI thread. Its completion handler then binds the handler and
 * its first machine to the child controls and enables the control. The handler is typed dynamic,
 * so every member read on it, such as SelectedOperator or OperatorDefinition, is resolved at run
 * time. The three handler classes must therefore expose the same member names.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.StanForD;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary> StanForD 2010 – OperationalMonitoring </summary>
    public partial class OperationalMonitoringUserControl : UserControl
    {
        #region 1. Implicit "constructor"

        /// <summary> StanForD 2010 – OperationalMonitoring </summary>
        public OperationalMonitoringUserControl(string filename)
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because every lookup reads the Name of a control
            // that only exists once the XAML has been loaded.
            this.InitializeLanguage();

            // Stays false until RunWorkerCompleted reaches its last line, so the user cannot open
            // tabs or select rows while the handler is still empty on the worker thread.
            this.IsEnabled = false;

            // The file's version picks the handler: a 2.1 file is read with the 2.1 classes, a 3.x
            // file with the 3.6 ones and any later one with the 4.1 ones. The three handlers hold
            // members of the same names, which the bindings and the code below read.
            var version = StanForD2010Helpers.GetStanForD2010FileVersionEnum(filename);
            // The checks rely on the enum's order. V2P1 is matched first. Every other value
            // ordered at or below V3P6 goes to the 3.6 handler, and anything above V3P6 goes to
            // the default handler.
            if (version == StanForD2010VersionEnum.V2P1)
                m_OperationalMonitoring = new SilviA.ViewModel.StanForD_v2p1.OperationalMonitoringHandler();
            else if (version <= StanForD2010VersionEnum.V3P6)
                m_OperationalMonitoring = new SilviA.ViewModel.StanForD_v3p6.OperationalMonitoringHandler();
            else
                m_OperationalMonitoring = new SilviA.ViewModel.OperationalMonitoringHandler();

            // Runs only after m_OperationalMonitoring is assigned, since DoWork reads that field.
            // The constructor returns before the file has been read, and the rest happens in the
            // completion handler.
            this.LoadOperationalMonitoring(filename);
        }

        #endregion 1. Implicit "constructor"

        #region 2. Individual member initialization

        // --------------------------------------------------------------------------------------------------
        #region OperationalMonitoringInit
        // --------------------------------------------------------------------------------------------------

        ///<summary>  Initialization  </summary>
        private void LoadOperationalMonitoring(string filename)
        {
            // A fresh worker is made for each load. RunWorkerAsync below therefore never meets a
            // worker that is already busy.
            m_BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            // No progress or cancellation is offered, so a load runs to its end or to an exception
            // once started.
            m_BackgroundWorker.WorkerReportsProgress = false;
            m_BackgroundWorker.WorkerSupportsCancellation = false;
            // Both handlers are attached before RunWorkerAsync, so the completion event cannot be
            // raised before anyone listens to it.
            m_BackgroundWorker.DoWork += this.BackgroundWorker_DoWork;
            m_BackgroundWorker.RunWorkerCompleted += this.m_BackgroundWorker_RunWorkerCompleted;
            // The file name becomes e.Argument in DoWork. That is the only way the worker learns
            // which file to read.
            m_BackgroundWorker.RunWorkerAsync(filename);

        } // LoadOperationalMonitoring()

        ///<summary> m_BackgroundWorker_RunWorkerCompleted </summary>
        private void m_BackgroundWorker_RunWorkerCompleted(
            object sender,
            System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Error kollas:
            if (e.Error != null)
            {
                // The error is rethrown on the UI thread. None of the bindings below are made, and
                // the control stays disabled. Any exception from DoWork, including the wrapped one
                // built there, arrives here.
                throw e.Error;
            }

            // ---------------------------------------------
            this.mainGrid.DataContext = m_OperationalMonitoring;
            // The dynamic property value is converted to IOperationalMonitoringType at run time. A
            // handler whose property has another type throws here, before any child control is
            // bound.
            IOperationalMonitoringType operationalMonitoring = m_OperationalMonitoring.OperationalMonitoring;
            // ---------------------------------------------
            this.machineOwnerContact.SetHeader("Machine ower:");          // "Machine ower" - Maskinägare:
            // The contact control is only used for display, so the loaded owner data cannot be
            // edited through it.
            this.machineOwnerContact.SetReadonly(true);
            // Only the first machine is shown. Machine must hold at least one element, or this line
            // throws and the control stays disabled.
            this.machineOwnerContact.DataContext = 
                operationalMonitoring.Machine[0].MachineOwner;
            // ---------------------------------------------
            this.loggingContractorContact.SetHeader("LoggingContractor:");   // "LoggingContractor" - Entreprenör:
            // Like the owner contact, the contractor contact is read-only and reads from the same
            // first machine.
            this.loggingContractorContact.SetReadonly(true);
            // Both contact panels share Machine[0]. A file with several machines shows only the
            // first machine's owner and contractor here.
            this.loggingContractorContact.DataContext = 
                operationalMonitoring.Machine[0].LoggingContractor;
            // ---------------------------------------------
            this.machineTypeControl.DataContext = 
                operationalMonitoring;
            // ---------------------------------------------
            this.fileInformationControl.DataContext =
                operationalMonitoring.OperationalMonitoringHeader;
            // ---------------------------------------------
            this.extensionTree.LoadExtension
            (
                true,
                new IExtensionType[] { operationalMonitoring.Extension }
            );
            // ---------------------------------------------
            this.machineExtensionTree.LoadExtension
            (
                true,
                new IExtensionType[] { operationalMonitoring.Machine[0].Extension }
            );
            // ---------------------------------------------
            this.downTimesChart.View.AxisX.MajorUnit = 1;
            // The down-time chart's X axis steps by 1 and its Y axis by 5. The minor units equal
            // the major ones on each axis. The chart's data is set later, in the selection
            // handler.
            this.downTimesChart.View.AxisY.MajorUnit = 5;
            this.downTimesChart.View.AxisX.MinorUnit = 1;
            this.downTimesChart.View.AxisY.MinorUnit = 5;
            // ---------------------------------------------
            this.IsEnabled = true;

        } // m_BackgroundWorker_RunWorkerCompleted()

        ///<summary> BackgroundWorker_DoWork </summary>
        private void BackgroundWorker_DoWork(
            object sender,
            System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs on the worker thread, so this body must not touch any UI element. It
            // only fills the handler.
            try
            {
                // e.Argument is the file name that LoadOperationalMonitoring passed to
                // RunWorkerAsync, so the as-cast yields that string.
                m_OperationalMonitoring.LoadOperationalMonitoring(e.Argument as string);
            }
            catch (Exception exception)
            {
                // The localized template gets the file name as {0}, a line break as {1} and the
                // original message as {2}. The new exception reaches RunWorkerCompleted as
                // e.Error. The original exception is kept only as its message text.
                throw new Exception(string.Format(LanguageHandler.GetLanguageText("FileLoadingError", "FileLoadingError"),
                    e.Argument, Environment.NewLine, exception.Message));
            }
        } //BackgroundWorker_DoWork()
        #endregion OperationalMonitoringInit

        // --------------------------------------------------------------------------------------------------
        #region InitializeLanguage
        // --------------------------------------------------------------------------------------------------

        /// <summary> InitializeLanguage </summary>
        private void InitializeLanguage()
        {
            // One key does two jobs: it selects the language source, and it is the
            // SectionTableRowID value used by every column-header filter below.
            const string SECTION = "OperationalMonitoringTab";
            
            // The catch below swallows every failure. A lookup with no matching row throws on
            // view[0], so all later captions are skipped and keep their XAML text. The control
            // still opens.
            try
            {
                // Huvudrutin
                var view = LanguageHandler.GetLanguageForSource(SECTION, AppInfo.Language)
                    .Tables[LanguageHandler.CONTROLS_TABLE].DefaultView;

                // Each lookup replaces the previous RowFilter on the same view and takes the first
                // row that matches. If a name occurs twice, the first row in view order wins.
                view.RowFilter = "ControlName = '" + this.generalTab.Name  + "'";
                this.generalTab.Header = view[0]["ControlText"].ToString().Trim();

                // Maskin
                view.RowFilter = "ControlName = '" + this.machineGroupBox.Name + "'";
                this.machineGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineLabel1.Name + "'";
                this.machineLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineLabel2.Name + "'";
                this.machineLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineLabel3.Name + "'";
                this.machineLabel3.Content = view[0]["ControlText"].ToString().Trim();

                // Entreprenör
                view.RowFilter = "ControlName = '" + this.contractorGroupBox.Name + "'";
                this.contractorGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.contractorLabel1.Name + "'";
                this.contractorLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.contractorLabel2.Name + "'";
                this.contractorLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.contractorLabel3.Name + "'";
                this.contractorLabel3.Content = view[0]["ControlText"].ToString().Trim();

                // Totala tider
                view.RowFilter = "ControlName = '" + this.totalTimesTab.Name  + "'";
                this.totalTimesTab.Header = view[0]["ControlText"].ToString().Trim();
                // Grid column headers are looked up by section, table row and column name instead
                // of a control name. Row1 holds the total-times grid. The later lookups use Row2,
                // Row3 and Row4 for the other grids.
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'SummaryUnitType'";
                this.totalTimesColumn1.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'SummaryUnitLengthClass'";
                this.totalTimesColumn2.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'SummaryUnitSpecies'";
                this.totalTimesColumn3.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'DiameterRangeFrom'";
                this.totalTimesColumn4.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'DiameterRangeTo'";
                this.totalTimesColumn5.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'MachineLogVolumeOverBark'";
                this.totalTimesColumn6.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row1' AND ColumnName = 'MachineLogVolumeUnderBark'";
                this.totalTimesColumn7.Header = view[0]["ControlText"].ToString().Trim();

                // Individuella tider
                view.RowFilter = "ControlName = '" + this.individualTimesTab.Name  + "'";
                this.individualTimesTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualTimesGroupBox.Name  + "'";
                this.individualTimesGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel1.Name  + "'";
                this.individualLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel2.Name  + "'";
                this.individualLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel3.Name  + "'";
                this.individualLabel3.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel4.Name  + "'";
                this.individualLabel4.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel5.Name  + "'";
                this.individualLabel5.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel6.Name  + "'";
                this.individualLabel6.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualLabel7.Name  + "'";
                this.individualLabel7.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.individualDataGroupBox.Name  + "'";
                this.individualDataGroupBox.Header = view[0]["ControlText"].ToString().Trim();

                // Maskintider
                view.RowFilter = "ControlName = '" + this.machineTimesTab.Name  + "'";
                this.machineTimesTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesGroupBox.Name  + "'";
                this.machineTimesGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel1.Name  + "'";
                this.machineTimesLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel2.Name  + "'";
                this.machineTimesLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel3.Name  + "'";
                this.machineTimesLabel3.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel4.Name  + "'";
                this.machineTimesLabel4.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel5.Name  + "'";
                this.machineTimesLabel5.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesDataGroupBox.Name  + "'";
                this.machineTimesDataGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineTimesLabel6.Name  + "'";
                this.machineTimesLabel6.Content = view[0]["ControlText"].ToString().Trim();

                // Operatör
                view.RowFilter = "ControlName = '" + this.operatorTab.Name  + "'";
                this.operatorTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorInfoGroupBox.Name  + "'";
                this.operatorInfoGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel1.Name  + "'";
                this.operatorLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel2.Name  + "'";
                this.operatorLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel3.Name  + "'";
                this.operatorLabel3.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel4.Name  + "'";
                this.operatorLabel4.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel5.Name  + "'";
                this.operatorLabel5.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorContactGroupBox.Name  + "'";
                this.operatorContactGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorContactLabel.Name  + "'";
                this.operatorContactLabel.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.downTimesGroupBox.Name  + "'";
                this.downTimesGroupBox.Header = view[0]["ControlText"].ToString().Trim();

                // Avbrott
                view.RowFilter = "ControlName = '" + this.downTimesTab.Name  + "'";
                this.downTimesTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.downTimesChartGroupBox.Name  + "'";
                this.downTimesChartGroupBox.Header = view[0]["ControlText"].ToString().Trim();

                // Stopptider
                view.RowFilter = "ControlName = '" + this.stopTimesTab.Name  + "'";
                this.stopTimesTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.stopTimesGroupBox.Name  + "'";
                this.stopTimesGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                // The stop-times columns take their captions from Row2 of this section. The
                // individual columns further down also use Row2.
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row2' AND ColumnName = 'MachineWorkTimeType'";
                this.stopTimesColumn1.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row2' AND ColumnName = 'ProductivePandclTime'";
                this.stopTimesColumn2.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row2' AND ColumnName = 'TimeConsumption'";
                this.stopTimesColumn3.Header = view[0]["ControlText"].ToString().Trim();

                // Operatörsstatistik
                view.RowFilter = "ControlName = '" + this.operatorStatisticsTab.Name  + "'";
                this.operatorStatisticsTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorStatisticsGroupBox.Name  + "'";
                this.operatorStatisticsGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                // All eleven operator-statistics columns, including Longitude and Latitude further
                // down, read their captions from Row4.
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'StartDate'";
                this.operatorStatisticsColumn1.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'StartTime'";
                this.operatorStatisticsColumn2.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'EndTime'";
                this.operatorStatisticsColumn3.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'DurationAbsolute'";
                this.operatorStatisticsColumn4.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'MachineStatus'";
                this.operatorStatisticsColumn5.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'RemarkText'";
                this.operatorStatisticsColumn6.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'DownTimeReason'";
                this.operatorStatisticsColumn7.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'DownTimeReasonText'";
                this.operatorStatisticsColumn8.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'MachineTimeItemExtension'";
                this.operatorStatisticsColumn9.Header = view[0]["ControlText"].ToString().Trim();

                // Sammanfattning
                view.RowFilter = "ControlName = '" + this.summaryGroupBox.Name  + "'";
                this.summaryGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel1.Name  + "'";
                this.summaryLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel2.Name  + "'";
                this.summaryLabel2.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel3.Name  + "'";
                this.summaryLabel3.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel4.Name  + "'";
                this.summaryLabel4.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel5.Name  + "'";
                this.summaryLabel5.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel6.Name  + "'";
                this.summaryLabel6.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.summaryLabel7.Name  + "'";
                this.summaryLabel7.Content = view[0]["ControlText"].ToString().Trim();

                // Flikar
                view.RowFilter = "ControlName = '" + this.summaryTab.Name  + "'";
                this.summaryTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.machineOwnerTab.Name  + "'";
                this.machineOwnerTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.loggingContractorTab.Name  + "'";
                this.loggingContractorTab.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorInfoTab.Name  + "'";
                this.operatorInfoTab.Header = view[0]["ControlText"].ToString().Trim();

                // Kolumner
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row2' AND ColumnName = 'ProductionTime'";
                this.individualColumn1.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row2' AND ColumnName = 'TimeConsumptionPerPrductiveTime'";
                this.individualColumn2.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row3' AND ColumnName = 'MachineWorkTimeType'";
                this.individualColumn3.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row3' AND ColumnName = 'ProductivePandclTotalTime'";
                // The three down-times grid columns take their captions from Row3. They share that
                // row with individualColumn3.
                this.downTimesColumn1.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row3' AND ColumnName = 'TimeConsumptionTotalTime'";
                this.downTimesColumn2.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row3' AND ColumnName = 'ProductionTotalTime'";
                this.downTimesColumn3.Header = view[0]["ControlText"].ToString().Trim();

                // This one filtered row supplies the text for both downTimesSummaryGroupBox and
                // operatorGroupBox in the next lines.
                view.RowFilter = "ControlName = '" + this.downTimesSummaryGroupBox.Name  + "'";
                this.downTimesSummaryGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                this.operatorGroupBox.Header = view[0]["ControlText"].ToString().Trim();
                this.downTimesSummaryGroupBox.Header = view[0]["ControlText"].ToString().Trim();

                // These lookups follow the same name-keyed pattern. They sit inside the same try
                // block, so a missing row here also ends the captioning silently.
                view.RowFilter = "ControlName = '" + this.operatorLabel6.Name  + "'";
                this.operatorLabel6.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.operatorLabel7.Name  + "'";
                this.operatorLabel7.Content = view[0]["ControlText"].ToString().Trim();
                // Longitude and Latitude are further Row4 columns, so the operator-statistics grid
                // ends with columns 10 and 11.
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'Longitude'";
                this.operatorStatisticsColumn10.Header = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "SectionTableRowID = '" + SECTION + "' AND TableRow = 'Row4' AND ColumnName = 'Latitude'";
                this.operatorStatisticsColumn11.Header = view[0]["ControlText"].ToString().Trim();
                // summaryLabel8 is filled apart from summaryLabel1 to 7 above. Its order in this
                // block is only a matter of where it sits, since each lookup is independent.
                view.RowFilter = "ControlName = '" + this.summaryLabel8.Name  + "'";
                this.summaryLabel8.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.downTimesLabel1.Name  + "'";
                this.downTimesLabel1.Content = view[0]["ControlText"].ToString().Trim();
                view.RowFilter = "ControlName = '" + this.downTimesLabel2.Name  + "'";
                this.downTimesLabel2.Content = view[0]["ControlText"].ToString().Trim();

                // ExtensionTreeViewUserControl
                ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(
                    this.extensionsTab, this.extensionGroupBox, this.machineExtensionGroupBox);
            }
            catch
            {
            }
        } //InitializeLanguage()
        #endregion InitializeLanguage

        #endregion 2. Individual member initialization

        #region 3. Public properties

        /// <summary>
        /// One worker per control instance, replaced on each call to LoadOperationalMonitoring. It
        /// is held in a field so its handlers stay attached while the load runs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_BackgroundWorker;

        /// <summary>
        /// The handler is created with the control, for the file's version, and filled on the
        /// worker thread. The UI may read it only after RunWorkerCompleted has run without an error.
        /// </summary>
        private readonly dynamic m_OperationalMonitoring;

        #endregion 3. Public properties

        #region 4. Public methods

        #endregion 4. Public methods

        #region 5. Event methods

        // --------------------------------------------------------------------------------------------------
        #region TotalTimesDataGrid_SelectionChanged
        // --------------------------------------------------------------------------------------------------

        private void TotalTimesDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // MachineWorkTimeType eller MachineDownTimeType
            if (m_OperationalMonitoring.SelectedOperator.OperatorKey == null)
            {
                // Both trees are emptied first, so they hold only what the loop below adds for the
                // operators that have a key.
                this.operatorWorkTimeTree.ClearExtension();

                // Clearing downTimeTree mirrors the work-time tree, so the two trees always show
                // the same set of operators.
                this.downTimeTree.ClearExtension();

                // A selected entry whose OperatorKey is null is treated as covering all operators.
                // Each keyed entry of OperatorDefinition is loaded in turn, and entries with a
                // null key are skipped.
                foreach (dynamic oper in m_OperationalMonitoring.OperatorDefinition)
                {
                    if (oper.OperatorKey != null)
                    {
                        // The cast is checked at run time. A handler whose property does not hold
                        // an IExtensionType array throws here. The same holds for the casts below.
                        this.operatorWorkTimeTree.LoadExtension(
                            false,
                            (IExtensionType[])oper.IndividualMachineWorkTimeTypeExtensions);

                        this.downTimeTree.LoadExtension(
                            false,
                            (IExtensionType[])oper.IndividualMachineDownTimeTypeExtensions);
                    }
                } // foreach (dynamic oper in m_OperationalMonitoring.OperatorDefinition)
            }
            else
            {
                // A keyed selection loads just that operator's work-time extensions. The first
                // argument is true here, while the loop above passes false.
                this.operatorWorkTimeTree.LoadExtension(
                    true,
                    (IExtensionType[])m_OperationalMonitoring.SelectedOperator.IndividualMachineWorkTimeTypeExtensions);

                // The down-time extensions for the same selected operator go to the second tree,
                // so both trees always describe one selection.
                this.downTimeTree.LoadExtension(
                    true,
                    (IExtensionType[])m_OperationalMonitoring.SelectedOperator.IndividualMachineDownTimeTypeExtensions);

            } // m_OperationalMonitoring.SelectedOperator.OperatorKey == null

            // The charts show the selected operator's fuel consumption and short stops.
            this.machineTimesChart.Data = m_OperationalMonitoring.SelectedOperator.FuelConsumptionData;
            // SelectedOperator must be non-null before this handler runs. Both branches above and
            // these two lines read it through the dynamic binder and would throw otherwise.
            this.downTimesChart.Data = m_OperationalMonitoring.SelectedOperator.ShortDownTimeData;

        } // TotalTimesDataGrid_SelectionChanged()
        #endregion TotalTimesDataGrid_SelectionChanged

        #endregion 5. Event methods
    }
}
