namespace SilviA.UserControls.StanForD_v2p1
{
    using SilviA.UserControls;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// BackgroundWorker raises DoWork on a thread-pool thread, so work started through it must
        /// not touch any control declared here. Results should reach the UI in RunWorkerCompleted
        /// or ProgressChanged, which run on the thread that called RunWorkerAsync when that is the
        /// UI thread.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        private string _fileName;
        /// <summary>
        /// This table is public and may be bound to a chart or grid. Change its rows only on the UI
        /// thread, because a DataTable is not safe for concurrent writes and bound views react to
        /// each change.
        /// </summary>
        public DataTable ChartTable;

        /// <summary>
        /// These fields are internal, so any type in this assembly can reach the controls directly.
        /// Renaming one means renaming the matching element name in the XAML and every outside use.
        /// </summary>
        internal Grid ContentGrid;
        internal TabControl MainTabControl;
        internal TabItem ProductionTab;
        internal TabControl ProductionTabControl;
        internal TabItem MachineTypeTab;
        internal MachineTypeUserControl MachineTypeView;
        internal TabItem OperatorInfoTab;
        internal OperatorInfoUserControl OperatorInfoView;
        internal FileInformationUserControl FileInformationView;
        internal TabItem FileInformationTab;
        internal ObjectInfoUserControl ObjectInfoView;
        internal TabItem ObjectInfoTab;
        internal DataGrid ProductionDataGrid;
        internal TabItem ProductionDataTab;
        internal TabItem DistributionTab;
        internal Label DistributionLabel;
        internal ComboBox DistributionComboBox;
        internal CheckBox DistributionCheckBox;
        internal DataGrid DistributionDataGrid;
        /// <summary>
        /// A DataGridTextColumn is not part of the visual tree and does not inherit the grid's
        /// DataContext. A binding on the column itself, such as one on its Header or Visibility,
        /// cannot find a data context or a named element by default.
        /// </summary>
        internal DataGridTextColumn DistributionColumn1;
        internal DataGridTextColumn DistributionColumn2;
        internal DataGridTextColumn DistributionColumn3;
        internal DataGridTextColumn DistributionColumn4;
        internal DataGridTextColumn DistributionColumn5;
        internal DataGridTextColumn DistributionColumn6;
        internal DataGridTextColumn DistributionColumn7;
        internal DataGridTextColumn DistributionColumn8;
        internal Button DistributionButton;
        internal DataGrid DistributionSummaryDataGrid;
        internal DataGridTextColumn SummaryColumn1;
        internal DataGridTextColumn SummaryColumn2;
        internal DataGridTextColumn SummaryColumn3;
        internal DataGridTextColumn SummaryColumn4;
        internal DataGridTextColumn SummaryColumn5;
        internal DataGridTextColumn SummaryColumn6;
        internal DataGridTextColumn SummaryColumn7;
        internal DataGridTextColumn SummaryColumn8;
        internal Label SummaryLabel;
        internal DataGrid DetailDataGrid;
        internal DataGridTextColumn DetailColumn1;
        internal DataGridTextColumn DetailColumn2;
        internal DataGridTextColumn DetailColumn3;
        internal DataGridTextColumn DetailColumn4;
        internal DataGridTextColumn DetailColumn5;
        internal DataGridTextColumn DetailColumn6;
        internal DataGridTextColumn DetailColumn7;
        internal DataGridTextColumn DetailColumn8;
        internal Button DetailButton;
        internal DataGrid ItemDataGrid;
        internal DataGridTextColumn ItemColumn1;
        internal DataGridTextColumn ItemColumn2;
        internal DataGridTextColumn ItemColumn3;
        internal DataGridTextColumn ItemColumn4;
        internal DataGridTextColumn ItemColumn5;
        internal DataGridTextColumn ItemColumn6;
        internal DataGridTextColumn ItemColumn7;
        internal DataGridTextColumn ItemColumn8;
        internal TabItem ItemTab;
        internal Label ItemLabel;
        internal ComboBox ItemComboBox;
        internal DataGrid ItemDetailDataGrid;
        internal DataGridTextColumn ItemDetailColumn1;
        internal DataGridTextColumn ItemDetailColumn2;
        internal DataGridTextColumn ItemDetailColumn3;
        internal DataGridTextColumn ItemDetailColumn4;
        internal DataGridTextColumn ItemDetailColumn5;
        internal DataGridTextColumn ItemDetailColumn6;
        internal DataGridTextColumn ItemDetailColumn7;
        internal DataGrid ItemSummaryDataGrid;
        internal DataGridTextColumn ItemSummaryColumn1;
        internal DataGridTextColumn ItemSummaryColumn2;
        internal DataGridTextColumn ItemSummaryColumn3;
        internal DataGridTextColumn ItemSummaryColumn4;
        internal DataGridTextColumn ItemSummaryColumn5;
        internal DataGridTextColumn ItemSummaryColumn6;
        internal DataGridTextColumn ItemSummaryColumn7;
        internal Button ItemSummaryButton;
        internal DataGrid ItemHistoryDataGrid;
        internal DataGridTextColumn ItemHistoryColumn1;
        internal DataGridTextColumn ItemHistoryColumn2;
        internal DataGridTextColumn ItemHistoryColumn3;
        internal DataGridTextColumn ItemHistoryColumn4;
        internal DataGridTextColumn ItemHistoryColumn5;
        internal DataGridTextColumn ItemHistoryColumn6;
        internal DataGrid ItemTotalDataGrid;
        internal DataGridTextColumn ItemTotalColumn1;
        internal DataGridTextColumn ItemTotalColumn2;
        internal DataGridTextColumn ItemTotalColumn3;
        internal DataGridTextColumn ItemTotalColumn4;
        internal DataGridTextColumn ItemTotalColumn5;
        internal DataGridTextColumn ItemTotalColumn6;
        internal Button ItemTotalButton;
        internal TabItem ProductionHistoryTab;
        internal Label HistoryLabel;
        internal ComboBox HistoryComboBox;
        internal Label HistoryFilterLabel;
        internal DataGrid HistoryDataGrid;
        internal DataGridTextColumn HistoryColumn1;
        internal DataGridTextColumn HistoryColumn2;
        internal DataGridTextColumn HistoryColumn3;
        internal DataGridTextColumn HistoryColumn4;
        internal DataGridTextColumn HistoryColumn5;
        internal DataGridTextColumn HistoryColumn6;
        internal DataGridTextColumn HistoryColumn7;
        internal Button HistoryButton;
        internal DataGrid HistoryDetailDataGrid;
        internal DataGridTextColumn HistoryDetailColumn1;
        internal DataGridTextColumn HistoryDetailColumn2;
        internal DataGridTextColumn HistoryDetailColumn3;
        internal DataGridTextColumn HistoryDetailColumn4;
        internal DataGridTextColumn HistoryDetailColumn5;
        internal DataGridTextColumn HistoryDetailColumn6;
        internal DataGridTextColumn HistoryDetailColumn7;
        internal TabItem ResultsTab;
        internal Button ResultsButton;
        internal DataGrid ResultsDataGrid;
        internal DataGridTextColumn ResultsColumn1;
        internal DataGridTextColumn ResultsColumn2;
        internal DataGridTextColumn ResultsColumn3;
        internal DataGridTextColumn ResultsColumn4;
        internal DataGridTextColumn ResultsColumn5;
        internal DataGridTextColumn ResultsColumn6;
        internal DataGridTextColumn ResultsColumn7;
        internal Button ResultsExportButton;
        internal DataGrid ResultsSummaryDataGrid;
        internal DataGridTextColumn ResultsSummaryColumn1;
        internal DataGridTextColumn ResultsSummaryColumn2;
        internal DataGridTextColumn ResultsSummaryColumn3;
        internal DataGridTextColumn ResultsSummaryColumn4;
        internal DataGridTextColumn ResultsSummaryColumn5;
        internal DataGridTextColumn ResultsSummaryColumn6;
        internal DataGridTextColumn ResultsSummaryColumn7;
        internal Button ResultsSummaryButton;
        internal DataGrid ResultsDetailDataGrid;
        internal DataGridTextColumn ResultsDetailColumn1;
        internal DataGridTextColumn ResultsDetailColumn2;
        internal DataGridTextColumn ResultsDetailColumn3;
        internal DataGridTextColumn ResultsDetailColumn4;
        internal DataGridTextColumn ResultsDetailColumn5;
        internal DataGridTextColumn ResultsDetailColumn6;
        internal DataGridTextColumn ResultsDetailColumn7;
        internal DataGrid ResultsTotalDataGrid;
        internal DataGridTextColumn ResultsTotalColumn1;
        internal DataGridTextColumn ResultsTotalColumn2;
        internal DataGridTextColumn ResultsTotalColumn3;
        internal DataGridTextColumn ResultsTotalColumn4;
        internal DataGridTextColumn ResultsTotalColumn5;
        internal DataGridTextColumn ResultsTotalColumn6;
        internal DataGridTextColumn ResultsTotalColumn7;
        internal TabItem StatisticsTab;
        internal DataGrid StatisticsDataGrid;
        internal DataGridTextColumn StatisticsColumn1;
        internal DataGridTextColumn StatisticsColumn2;
        internal DataGridTextColumn StatisticsColumn3;
        internal DataGridTextColumn StatisticsColumn4;
        internal DataGridTextColumn StatisticsColumn5;
        internal DataGridTextColumn StatisticsColumn6;
        internal DataGridTextColumn StatisticsColumn7;
        internal DataGridTextColumn StatisticsColumn8;
        internal DataGridTextColumn StatisticsColumn9;
        internal TabItem ListTab;
        internal ListView ItemListView;
        internal TabItem ChartsTab;
        internal Label ChartTypeLabel;
        internal ComboBox ChartTypeComboBox;
        internal Label ChartSeriesLabel;
        internal ComboBox ChartSeriesComboBox;
        internal CheckBox ChartShowLegendCheckBox;
        internal Button ChartRefreshButton;
        internal DataGrid ChartDataGrid;
        internal TabItem DistributionLevelTab;
        internal DistributionLevelUserControl_v2p1 DistributionLevelView;
        internal TabItem ConfigurationTab;
        internal GroupBox ConfigurationGroup;
        internal Label ConfigurationLabel1;
        internal ComboBox ConfigurationComboBox1;
        internal Label ConfigurationLabel2;
        internal ComboBox ConfigurationComboBox2;
        internal TabControl ConfigurationTabControl;
        internal TabItem ConfigurationSubTab;
        internal Label ConfigurationLabel3;
        internal ComboBox ConfigurationComboBox3;
        internal Label ConfigurationLabel4;
        internal ComboBox ConfigurationComboBox4;
        internal ContentControl ConfigurationContent;
        internal Button ConfigurationButton1;
        internal ListBox ConfigurationListBox;
        internal Button ConfigurationButton2;
        internal Button ConfigurationButton3;
        internal Button ConfigurationButton4;
        internal TabItem NotesTab;
        internal Label NotesLabel1;
        internal Label NotesLabel2;
        internal Label NotesLabel3;
        internal Label NotesLabel4;
        internal Label NotesLabel5;
        internal Label NotesLabel6;
        internal Label NotesLabel7;
        internal Label NotesLabel8;
        internal Label NotesLabel9;
        internal Label NotesLabel10;
        internal Label NotesLabel11;
        internal Label NotesLabel12;
        internal Label NotesLabel13;
        internal Label NotesLabel14;
        internal Label NotesLabel15;
        internal Label NotesLabel16;
        internal Label NotesLabel17;
        internal Label NotesLabel18;
        internal Label NotesLabel19;
        internal Label NotesLabel20;
        internal Label NotesLabel21;
        internal Label NotesLabel22;
        /// <summary>
        /// The full namespace is written out because this file has no using directive for the
        /// ComponentOne chart types.
        /// </summary>
        internal C1.WPF.C1Chart.C1Chart ProductionChart;
        internal TabItem ChartDataTab;
        internal DataGrid ChartDataSourceGrid;
        internal DataGridTextColumn ChartDataSourceColumn1;
        internal DataGridTextColumn ChartDataSourceColumn2;
        internal DataGridTextColumn ChartDataSourceColumn3;
        internal DataGridTextColumn ChartDataSourceColumn4;
        internal DataGridTextColumn ChartDataSourceColumn5;
        internal DataGridTextColumn ChartDataSourceColumn6;
        internal DataGridTextColumn ChartDataSourceColumn7;
        internal TabItem ExtensionsTab;
        internal GroupBox ExtensionsGroup1;
        internal ExtensionTreeViewUserControl ExtensionTreeView1;
        internal GroupBox ExtensionsGroup2;
        internal ExtensionTreeViewUserControl ExtensionTreeView2;
        internal Label ExtensionsLabel;
        internal TextBox ExtensionsTextBox;
        internal TabItem SpiPinTab;
        internal SpiPinViewerUserControl SpiPinView;
        internal TabItem ContactTab;
        internal Label ContactLabel;
        internal ComboBox ContactComboBox;
        internal TabItem ContactInfoTab;
        internal GroupBox ContactGroup1;
        internal Label ContactDetailLabel1;
        internal Label ContactDetailLabel2;
        internal Label ContactDetailLabel3;
        internal Label ContactDetailLabel4;
        internal Label ContactDetailLabel5;
        internal Label ContactDetailLabel6;
        internal Label ContactDetailLabel7;
        internal Label ContactDetailLabel8;
        internal Label ContactDetailLabel9;
        internal Label ContactDetailLabel10;
        internal Label ContactDetailLabel11;
        internal Label ContactDetailLabel12;
        internal Label ContactDetailLabel13;
        internal Label ContactDetailLabel14;
        internal Label ContactDetailLabel15;
        internal Label ContactDetailLabel16;
        internal Label ContactDetailLabel17;
        internal Label ContactDetailLabel18;
        internal GroupBox ContactGroup2;
        internal Label ContactGroupLabel1;
        internal Label ContactGroupLabel2;
        internal Label ContactGroupLabel3;
        internal Label ContactGroupLabel4;
        internal Label ContactGroupLabel5;
        internal Label ContactGroupLabel6;
        internal Label ContactGroupLabel7;
        internal Label ContactGroupLabel8;
        internal Label ContactGroupLabel9;
        internal Label ContactGroupLabel10;
        internal Label ContactGroupLabel11;
        internal Label ContactGroupLabel12;
        internal TabItem ReportTab;
        internal DataGrid ReportDataGrid;
        internal DataGridTextColumn ReportColumn1;
        internal DataGridTextColumn ReportColumn2;
        internal DataGridTextColumn ReportColumn3;
        internal DataGridTextColumn ReportColumn4;
        internal DataGridTextColumn ReportColumn5;
        internal DataGridTextColumn ReportColumn6;
        internal DataGridTextColumn ReportColumn7;
        internal DataGridTextColumn ReportColumn8;
        internal DataGridTextColumn ReportColumn9;
        internal DataGridTextColumn ReportColumn10;
        internal DataGridTextColumn ReportColumn11;
        internal DataGridTextColumn ReportColumn12;
        internal DataGridTextColumn ReportColumn13;
        internal DataGridTextColumn ReportColumn14;
        internal DataGridTextColumn ReportColumn15;
        internal DataGridTextColumn ReportColumn16;
        internal DataGridTextColumn ReportColumn17;
        internal DataGridTextColumn ReportColumn18;
        internal DataGridTextColumn ReportColumn19;
        internal DataGridTextColumn ReportColumn20;
        internal DataGridTextColumn ReportColumn21;
        internal DataGridTextColumn ReportColumn22;
        internal DataGridTextColumn ReportColumn23;
        internal DataGridTextColumn ReportColumn24;
        internal DataGridTextColumn ReportColumn25;
        internal DataGridTextColumn ReportColumn26;
        internal DataGridTextColumn ReportColumn27;
        internal DataGridTextColumn ReportColumn28;
        internal DataGridTextColumn ReportColumn29;
        internal DataGridTextColumn ReportColumn30;
        internal DataGridTextColumn ReportColumn31;
        internal C1.WPF.C1Chart.C1Chart SecondaryChart;
        internal TabItem TrendTab;
        internal TabControl TrendTabControl;
        internal TabItem TrendSummaryTab;
        internal ContactInformationUserControl TrendContactView1;
        internal TabItem TrendDetailTab;
        internal ContactInformationUserControl TrendContactView2;
        internal TabItem TrendNotesTab;
        internal GroupBox TrendGroup1;
        internal ExtensionTreeViewUserControl TrendTreeView1;
        internal GroupBox TrendGroup2;
        internal ExtensionTreeViewUserControl TrendTreeView2;
    }
}
