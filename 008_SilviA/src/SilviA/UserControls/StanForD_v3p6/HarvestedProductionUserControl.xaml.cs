using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// DoWork runs on a thread-pool thread, so work started through this worker must not touch
        /// the controls declared below. Progress and completion events return to the UI thread only
        /// when RunWorkerAsync is called from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private string unicumRoot;
        /// <summary>
        /// DataTable is not safe for concurrent writes, so this public table should be filled from
        /// one thread at a time, for example not from DoWork while a grid or chart is reading it.
        /// </summary>
        public System.Data.DataTable ChartTable;

        /// <summary>
        /// The fields from here down are element references for the screen's layout, kept internal
        /// so other code in the assembly can reach the individual grids, columns and tabs. A
        /// renamed field no longer matches its element and stays null.
        /// </summary>
        internal Grid RootGrid;
        internal TabControl MainTabControl;
        internal TabItem MainTabItem1;
        internal TabControl SecondaryTabControl;
        internal TabItem SecondaryTabItem1;
        internal MachineTypeUserControl MachineTypeView;
        internal TabItem MachineTypeTabItem;
        internal OperatorInfoUserControl OperatorInfoView;
        internal FileInformationUserControl FileInformationView;
        internal TabItem FileInformationTabItem;
        internal ObjectInfoUserControl ObjectInfoView;
        internal TabItem ObjectInfoTabItem;
        internal TextBlock StatusTextBlock;
        /// <summary>
        /// The production, comparison, export, report, history, chart and measurement grids each
        /// keep their own numbered column fields. Columns are therefore addressed by field rather
        /// than by index, and adding or removing a column means adding or removing its field too.
        /// </summary>
        internal DataGrid ProductionDataGrid;
        internal TabItem ProductionTabItem;
        internal TabItem DetailsTabItem;
        internal Label ProductionLabel1;
        internal ComboBox ProductionComboBox;
        internal CheckBox ProductionCheckBox;
        internal DataGrid ProductionDetailGrid;
        internal DataGridTextColumn ProductionDetailColumn1;
        internal DataGridTextColumn ProductionDetailColumn2;
        internal DataGridTextColumn ProductionDetailColumn3;
        internal DataGridTextColumn ProductionDetailColumn4;
        internal DataGridTextColumn ProductionDetailColumn5;
        internal DataGridTextColumn ProductionDetailColumn6;
        internal DataGridTextColumn ProductionDetailColumn7;
        internal DataGridTextColumn ProductionDetailColumn8;
        internal Button ProductionRefreshButton;
        internal DataGrid ProductionSummaryGrid;
        internal DataGridTextColumn ProductionSummaryColumn1;
        internal DataGridTextColumn ProductionSummaryColumn2;
        internal DataGridTextColumn ProductionSummaryColumn3;
        internal DataGridTextColumn ProductionSummaryColumn4;
        internal DataGridTextColumn ProductionSummaryColumn5;
        internal DataGridTextColumn ProductionSummaryColumn6;
        internal DataGridTextColumn ProductionSummaryColumn7;
        internal DataGridTextColumn ProductionSummaryColumn8;
        internal Label ProductionSummaryLabel;
        internal DataGrid ProductionTotalsGrid;
        internal DataGridTextColumn ProductionTotalsColumn1;
        internal DataGridTextColumn ProductionTotalsColumn2;
        internal DataGridTextColumn ProductionTotalsColumn3;
        internal DataGridTextColumn ProductionTotalsColumn4;
        internal DataGridTextColumn ProductionTotalsColumn5;
        internal DataGridTextColumn ProductionTotalsColumn6;
        internal DataGridTextColumn ProductionTotalsColumn7;
        internal DataGridTextColumn ProductionTotalsColumn8;
        internal Button ProductionTotalsButton;
        internal DataGrid ProductionCompareGrid;
        internal DataGridTextColumn ProductionCompareColumn1;
        internal DataGridTextColumn ProductionCompareColumn2;
        internal DataGridTextColumn ProductionCompareColumn3;
        internal DataGridTextColumn ProductionCompareColumn4;
        internal DataGridTextColumn ProductionCompareColumn5;
        internal DataGridTextColumn ProductionCompareColumn6;
        internal DataGridTextColumn ProductionCompareColumn7;
        internal DataGridTextColumn ProductionCompareColumn8;
        internal TabItem ComparisonTabItem;
        internal Label ComparisonLabel;
        internal ComboBox ComparisonComboBox;
        internal DataGrid ComparisonGrid;
        internal DataGridTextColumn ComparisonColumn1;
        internal DataGridTextColumn ComparisonColumn2;
        internal DataGridTextColumn ComparisonColumn3;
        internal DataGridTextColumn ComparisonColumn4;
        internal DataGridTextColumn ComparisonColumn5;
        internal DataGridTextColumn ComparisonColumn6;
        internal DataGridTextColumn ComparisonColumn7;
        internal DataGrid ComparisonDetailGrid;
        internal DataGridTextColumn ComparisonDetailColumn1;
        internal DataGridTextColumn ComparisonDetailColumn2;
        internal DataGridTextColumn ComparisonDetailColumn3;
        internal DataGridTextColumn ComparisonDetailColumn4;
        internal DataGridTextColumn ComparisonDetailColumn5;
        internal DataGridTextColumn ComparisonDetailColumn6;
        internal DataGridTextColumn ComparisonDetailColumn7;
        internal Button ComparisonExportButton;
        internal DataGrid ComparisonExportGrid;
        internal DataGridTextColumn ComparisonExportColumn1;
        internal DataGridTextColumn ComparisonExportColumn2;
        internal DataGridTextColumn ComparisonExportColumn3;
        internal DataGridTextColumn ComparisonExportColumn4;
        internal DataGridTextColumn ComparisonExportColumn5;
        internal DataGridTextColumn ComparisonExportColumn6;
        internal DataGrid CycleGrid;
        internal DataGridTextColumn CycleColumn1;
        internal DataGridTextColumn CycleColumn2;
        internal DataGridTextColumn CycleColumn3;
        internal DataGridTextColumn CycleColumn4;
        internal DataGridTextColumn CycleColumn5;
        internal DataGridTextColumn CycleColumn6;
        internal Button CycleRefreshButton;
        internal TabItem ExportTabItem;
        internal Label ExportLabel1;
        internal ComboBox ExportComboBox;
        internal Label ExportLabel2;
        internal DataGrid ExportGrid;
        internal DataGridTextColumn ExportColumn1;
        internal DataGridTextColumn ExportColumn2;
        internal DataGridTextColumn ExportColumn3;
        internal DataGridTextColumn ExportColumn4;
        internal DataGridTextColumn ExportColumn5;
        internal DataGridTextColumn ExportColumn6;
        internal DataGridTextColumn ExportColumn7;
        internal Button ExportButton;
        internal DataGrid ExportDetailGrid;
        internal DataGridTextColumn ExportDetailColumn1;
        internal DataGridTextColumn ExportDetailColumn2;
        internal DataGridTextColumn ExportDetailColumn3;
        internal DataGridTextColumn ExportDetailColumn4;
        internal DataGridTextColumn ExportDetailColumn5;
        internal DataGridTextColumn ExportDetailColumn6;
        internal DataGridTextColumn ExportDetailColumn7;
        internal TabItem ReportTabItem;
        internal Button ReportButton;
        internal DataGrid ReportGrid;
        internal DataGridTextColumn ReportColumn1;
        internal DataGridTextColumn ReportColumn2;
        internal DataGridTextColumn ReportColumn3;
        internal DataGridTextColumn ReportColumn4;
        internal DataGridTextColumn ReportColumn5;
        internal DataGridTextColumn ReportColumn6;
        internal DataGridTextColumn ReportColumn7;
        internal Button ReportPrintButton;
        internal DataGrid ReportDetailGrid;
        internal DataGridTextColumn ReportDetailColumn1;
        internal DataGridTextColumn ReportDetailColumn2;
        internal DataGridTextColumn ReportDetailColumn3;
        internal DataGridTextColumn ReportDetailColumn4;
        internal DataGridTextColumn ReportDetailColumn5;
        internal DataGridTextColumn ReportDetailColumn6;
        internal DataGridTextColumn ReportDetailColumn7;
        internal Button ReportExportButton;
        internal DataGrid ReportSummaryGrid;
        internal DataGridTextColumn ReportSummaryColumn1;
        internal DataGridTextColumn ReportSummaryColumn2;
        internal DataGridTextColumn ReportSummaryColumn3;
        internal DataGridTextColumn ReportSummaryColumn4;
        internal DataGridTextColumn ReportSummaryColumn5;
        internal DataGridTextColumn ReportSummaryColumn6;
        internal DataGridTextColumn ReportSummaryColumn7;
        internal DataGrid ReportTotalsGrid;
        internal DataGridTextColumn ReportTotalsColumn1;
        internal DataGridTextColumn ReportTotalsColumn2;
        internal DataGridTextColumn ReportTotalsColumn3;
        internal DataGridTextColumn ReportTotalsColumn4;
        internal DataGridTextColumn ReportTotalsColumn5;
        internal DataGridTextColumn ReportTotalsColumn6;
        internal DataGridTextColumn ReportTotalsColumn7;
        internal TabItem HistoryTabItem;
        internal DataGrid HistoryGrid;
        internal DataGridTextColumn HistoryColumn1;
        internal DataGridTextColumn HistoryColumn2;
        internal DataGridTextColumn HistoryColumn3;
        internal DataGridTextColumn HistoryColumn4;
        internal DataGridTextColumn HistoryColumn5;
        internal DataGridTextColumn HistoryColumn6;
        internal DataGridTextColumn HistoryColumn7;
        internal DataGridTextColumn HistoryColumn8;
        internal DataGridTextColumn HistoryColumn9;
        internal TabItem ArchiveTabItem;
        internal ListView ArchiveListView;
        internal TabItem ArchiveDetailTabItem;
        internal Label ArchiveLabel1;
        internal ComboBox ArchiveComboBox;
        internal Label ArchiveLabel2;
        internal ComboBox ArchiveFilterComboBox;
        internal CheckBox ArchiveCheckBox;
        internal DataGrid ArchiveGrid;
        internal Button ArchiveButton;
        internal TabItem SettingsTabItem;
        /// <summary>
        /// The distribution level view is the v3p6 variant, matching this control's StanForD_v3p6
        /// namespace.
        /// </summary>
        internal DistributionLevelUserControl_v3p6 DistributionLevelView;
        internal TabItem DistributionTabItem;
        internal GroupBox DistributionGroupBox;
        internal Label DistributionLabel1;
        internal ComboBox DistributionComboBox1;
        internal Label DistributionLabel2;
        internal ComboBox DistributionComboBox2;
        internal TabControl DistributionTabControl;
        internal TabItem DistributionSubTabItem;
        internal Label DistributionLabel3;
        internal ComboBox DistributionComboBox3;
        internal Label DistributionLabel4;
        internal ComboBox DistributionComboBox4;
        internal ContentControl DistributionContentControl;
        internal Button DistributionButton1;
        internal ListBox DistributionListBox;
        internal Button DistributionButton2;
        internal Button DistributionButton3;
        internal Button DistributionButton4;
        internal TabItem LevelTabItem;
        internal Label LevelLabel1;
        internal Label LevelLabel2;
        internal Label LevelLabel3;
        internal Label LevelLabel4;
        internal Label LevelLabel5;
        internal Label LevelLabel6;
        internal Label LevelLabel7;
        internal Label LevelLabel8;
        internal Label LevelLabel9;
        internal Label LevelLabel10;
        internal Label LevelLabel11;
        internal Label LevelLabel12;
        internal Label LevelLabel13;
        internal Label LevelLabel14;
        internal Label LevelLabel15;
        internal Label LevelLabel16;
        internal Label LevelLabel17;
        internal Label LevelLabel18;
        internal Label LevelLabel19;
        internal Label LevelLabel20;
        internal Label LevelLabel21;
        internal Label LevelLabel22;
        internal Label LevelLabel23;
        internal Label LevelLabel24;
        /// <summary>
        /// LevelChart1 and MeasurementChart are ComponentOne WPF charts. They are separate from the
        /// WPF DataGrid columns, so chart data is bound on its own and is not picked up from a
        /// grid's columns.
        /// </summary>
        internal C1.WPF.C1Chart.C1Chart LevelChart1;
        internal TabItem ChartTabItem;
        internal DataGrid ChartGrid;
        internal DataGridTextColumn ChartColumn1;
        internal DataGridTextColumn ChartColumn2;
        internal DataGridTextColumn ChartColumn3;
        internal DataGridTextColumn ChartColumn4;
        internal DataGridTextColumn ChartColumn5;
        internal DataGridTextColumn ChartColumn6;
        internal DataGridTextColumn ChartColumn7;
        internal TabItem GroupTabItem;
        internal GroupBox GroupBox1;
        /// <summary>
        /// The four ExtensionTreeViewUserControl fields are separate instances, two on the group
        /// tab and two on the contact tab, and each must be filled on its own.
        /// </summary>
        internal ExtensionTreeViewUserControl TreeView1;
        internal GroupBox GroupBox2;
        internal ExtensionTreeViewUserControl TreeView2;
        internal Label GroupLabel;
        internal TextBox GroupTextBox;
        internal TabItem SpiTabItem;
        internal SpiPinViewerUserControl SpiPinViewerView;
        internal TabItem SpiDetailTabItem;
        internal Label SpiLabel1;
        internal ComboBox SpiComboBox;
        internal TabItem SpiThirdTabItem;
        internal GroupBox SpiGroupBox1;
        internal Label SpiLabel2;
        internal Label SpiLabel3;
        internal Label SpiLabel4;
        internal Label SpiLabel5;
        internal Label SpiLabel6;
        internal Label SpiLabel7;
        internal Label SpiLabel8;
        internal Label SpiLabel9;
        internal Label SpiLabel10;
        internal Label SpiLabel11;
        internal Label SpiLabel12;
        internal Label SpiLabel13;
        internal Label SpiLabel14;
        internal Label SpiLabel15;
        internal Label SpiLabel16;
        internal Label SpiLabel17;
        internal Label SpiLabel18;
        internal Label SpiLabel19;
        internal GroupBox SpiGroupBox2;
        internal Label SpiDetailLabel1;
        internal Label SpiDetailLabel2;
        internal Label SpiDetailLabel3;
        internal Label SpiDetailLabel4;
        internal Label SpiDetailLabel5;
        internal Label SpiDetailLabel6;
        internal Label SpiDetailLabel7;
        internal Label SpiDetailLabel8;
        internal Label SpiDetailLabel9;
        internal Label SpiDetailLabel10;
        internal Label SpiDetailLabel11;
        internal Label SpiDetailLabel12;
        internal TabItem MeasurementTabItem;
        internal DataGrid MeasurementGrid;
        internal DataGridTextColumn MeasurementColumn1;
        internal DataGridTextColumn MeasurementColumn2;
        internal DataGridTextColumn MeasurementColumn3;
        internal DataGridTextColumn MeasurementColumn4;
        internal DataGridTextColumn MeasurementColumn5;
        internal DataGridTextColumn MeasurementColumn6;
        internal DataGridTextColumn MeasurementColumn7;
        internal DataGridTextColumn MeasurementColumn8;
        internal DataGridTextColumn MeasurementColumn9;
        internal DataGridTextColumn MeasurementColumn10;
        internal DataGridTextColumn MeasurementColumn11;
        internal DataGridTextColumn MeasurementColumn12;
        internal DataGridTextColumn MeasurementColumn13;
        internal DataGridTextColumn MeasurementColumn14;
        internal DataGridTextColumn MeasurementColumn15;
        internal DataGridTextColumn MeasurementColumn16;
        internal DataGridTextColumn MeasurementColumn17;
        internal DataGridTextColumn MeasurementColumn18;
        internal DataGridTextColumn MeasurementColumn19;
        internal DataGridTextColumn MeasurementColumn20;
        internal DataGridTextColumn MeasurementColumn21;
        internal DataGridTextColumn MeasurementColumn22;
        internal DataGridTextColumn MeasurementColumn23;
        internal DataGridTextColumn MeasurementColumn24;
        internal DataGridTextColumn MeasurementColumn25;
        internal DataGridTextColumn MeasurementColumn26;
        internal DataGridTextColumn MeasurementColumn27;
        internal DataGridTextColumn MeasurementColumn28;
        internal DataGridTextColumn MeasurementColumn29;
        internal DataGridTextColumn MeasurementColumn30;
        internal DataGridTextColumn MeasurementColumn31;
        internal C1.WPF.C1Chart.C1Chart MeasurementChart;
        internal TabItem ExtraTabItem;
        internal TabControl ExtraTabControl;
        internal TabItem ExtraSubTabItem;
        /// <summary>
        /// The two contact views are separate instances of the same control, each on its own tab.
        /// </summary>
        internal ContactInformationUserControl ContactView1;
        internal TabItem ContactTabItem1;
        internal ContactInformationUserControl ContactView2;
        internal TabItem ContactTabItem2;
        internal GroupBox ContactGroupBox1;
        internal ExtensionTreeViewUserControl ContactTreeView1;
        internal GroupBox ContactGroupBox2;
        internal ExtensionTreeViewUserControl ContactTreeView2;
    }
}
