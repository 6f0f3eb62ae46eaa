using App.Threading;

namespace SilviA.UserControls.StanForD_v2p1 {
    /// <summary>
    /// HarvestedProductionUserControl
    /// </summary>
    public partial class HarvestedProductionUserControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        private void ApplyLocalizedTexts()
        {
            try
            {
                System.Data.DataView dataview = SilviA.ViewModel.LanguageHandler.GetLanguageForSource(Strings.GetString(20472), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;

                dataview.RowFilter = Strings.GetString(2761) + this.ProductionTab.Name + Strings.GetString(2792);
                this.ProductionTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ProductionDataTab.Name + Strings.GetString(2792);
                this.ProductionDataTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(19974);
                this.SummaryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60592);
                this.SummaryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60687);
                this.SummaryColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60778);
                this.SummaryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60869);
                this.SummaryColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60966);
                this.SummaryColumn8.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn8.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61063);
                this.ItemDetailColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61174);
                this.ItemDetailColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61285);
                this.ItemHistoryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61408);
                this.ItemHistoryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ListTab.Name + Strings.GetString(2792);
                this.ListTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ChartSeriesLabel.Name + Strings.GetString(2792);
                this.ChartSeriesLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationTab.Name + Strings.GetString(2792);
                this.ConfigurationTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationGroup.Name + Strings.GetString(2792);
                this.ConfigurationGroup.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationLabel1.Name + Strings.GetString(2792);
                this.ConfigurationLabel1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationLabel2.Name + Strings.GetString(2792);
                this.ConfigurationLabel2.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.NotesTab.Name + Strings.GetString(2792);
                this.NotesTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel2.Name + Strings.GetString(2792);
                this.NotesLabel2.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel6.Name + Strings.GetString(2792);
                this.NotesLabel6.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel7.Name + Strings.GetString(2792);
                this.NotesLabel7.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel8.Name + Strings.GetString(2792);
                this.NotesLabel8.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel9.Name + Strings.GetString(2792);
                this.NotesLabel9.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ChartDataTab.Name + Strings.GetString(2792);
                this.ChartDataTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.TrendTab.Name + Strings.GetString(2792);
                this.TrendTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.TrendSummaryTab.Name + Strings.GetString(2792);
                this.TrendSummaryTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.TrendDetailTab.Name + Strings.GetString(2792);
                this.TrendDetailTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel1.Name + Strings.GetString(2792);
                this.NotesLabel1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel4.Name + Strings.GetString(2792);
                this.NotesLabel4.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel10.Name + Strings.GetString(2792);
                this.NotesLabel10.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel3.Name + Strings.GetString(2792);
                this.NotesLabel3.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel5.Name + Strings.GetString(2792);
                this.NotesLabel5.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61531);
                this.ChartDataSourceColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61594);
                this.ChartDataSourceColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61661);
                this.ChartDataSourceColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61726);
                this.ChartDataSourceColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61795);
                this.ChartDataSourceColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61860);
                this.ChartDataSourceColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61925);
                this.ChartDataSourceColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ProductionHistoryTab.Name + Strings.GetString(2792);
                this.ProductionHistoryTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.HistoryFilterLabel.Name + Strings.GetString(2792);
                this.HistoryFilterLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61996);
                this.HistoryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62085);
                this.HistoryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62192);
                this.HistoryColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62273);
                this.HistoryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62382);
                this.HistoryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62491);
                this.HistoryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62614);
                this.HistoryColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryDetailColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.DistributionTab.Name + Strings.GetString(2792);
                this.DistributionTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62737);
                this.ResultsDetailColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(60778);
                this.ResultsDetailColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62826);
                this.ResultsDetailColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62911);
                this.ItemHistoryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(63014);
                this.ItemHistoryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(63133);
                this.ItemHistoryColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(63250);
                this.ItemHistoryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61285);
                this.ItemHistoryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(61408);
                this.ItemHistoryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ResultsTab.Name + Strings.GetString(2792);
                this.ResultsTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63367);
                this.ResultsColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(33301);
                this.ResultsColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsDetailColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63468);
                this.ResultsColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63569);
                this.ResultsColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63684);
                this.ResultsColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63822);
                this.ResultsColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsDetailColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62826);
                this.ResultsColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsSummaryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ResultsButton.Name + Strings.GetString(2792);
                this.ResultsButton.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63960);
                this.ResultsDetailColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64063);
                this.ResultsDetailColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ResultsTotalColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64188);
                this.DetailColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64279);
                this.DetailColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64386);
                this.DetailColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64491);
                this.DetailColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64592);
                this.DetailColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64673);
                this.DetailColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64778);
                this.DetailColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn8.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(64889);
                this.DetailColumn8.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemColumn8.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn9.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ItemTab.Name + Strings.GetString(2792);
                this.ItemTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65000);
                this.ItemDetailColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65091);
                this.ItemDetailColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65200);
                this.ItemDetailColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65305);
                this.ItemDetailColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61063);
                this.ItemDetailColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61174);
                this.ItemDetailColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemSummaryColumn7.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(62911);
                this.ItemHistoryColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemTotalColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63014);
                this.ItemHistoryColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemTotalColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63133);
                this.ItemHistoryColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(63250);
                this.ItemHistoryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemTotalColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61285);
                this.ItemHistoryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemTotalColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(61408);
                this.ItemHistoryColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemTotalColumn6.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(41341);
                this.SummaryColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn4.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(40383);
                this.SummaryColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.DistributionColumn5.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ChartShowLegendCheckBox.Name + Strings.GetString(2792);
                this.ChartShowLegendCheckBox.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel11.Name + Strings.GetString(2792);
                this.NotesLabel11.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.SpiPinTab.Name + Strings.GetString(2792);
                this.SpiPinTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65410);
                this.ContactTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65489);
                this.TrendNotesTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65570);
                this.ExtensionsGroup1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65655);
                this.ExtensionsGroup2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.FileInformationTab.Name + Strings.GetString(2792);
                this.FileInformationTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.DistributionLabel.Name + Strings.GetString(2792);
                this.DistributionLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ItemLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.HistoryLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.ChartTypeLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.FileInformationTab.Name + Strings.GetString(2792);
                this.FileInformationTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationLabel3.Name + Strings.GetString(2792);
                this.ConfigurationLabel3.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationButton1.Name + Strings.GetString(2792);
                this.ConfigurationButton1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationLabel4.Name + Strings.GetString(2792);
                this.ConfigurationLabel4.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationButton1.Name + Strings.GetString(2792);
                this.ConfigurationButton1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationButton2.Name + Strings.GetString(2792);
                this.ConfigurationButton2.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationButton3.Name + Strings.GetString(2792);
                this.ConfigurationButton3.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationButton4.Name + Strings.GetString(2792);
                this.ConfigurationButton4.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65738);
                this.ItemDetailColumn3.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(48008);
                this.ChartsTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65837);
                this.DistributionLevelTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.MachineTypeTab.Name + Strings.GetString(2792);
                this.MachineTypeTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.OperatorInfoTab.Name + Strings.GetString(2792);
                this.OperatorInfoTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.DistributionCheckBox.Name + Strings.GetString(2792);
                this.DistributionCheckBox.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ConfigurationSubTab.Name + Strings.GetString(2792);
                this.ConfigurationSubTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ExtensionsTab.Name + Strings.GetString(2792);
                this.ExtensionsTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65904);
                this.ObjectInfoTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(65957);
                this.StatisticsTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
                this.StatisticsColumn2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(66014);
                this.SummaryLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview = SilviA.ViewModel.LanguageHandler.GetLanguageForSource(Strings.GetString(66091), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;

                dataview.RowFilter = Strings.GetString(2761) + this.NotesLabel1.Name + Strings.GetString(2792);
                this.ContactLabel.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ContactInfoTab.Name + Strings.GetString(2792);
                this.ContactInfoTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroup1.Name + Strings.GetString(2792);
                this.ContactGroup1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel1.Name + Strings.GetString(2792);
                this.ContactDetailLabel1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel2.Name + Strings.GetString(2792);
                this.ContactDetailLabel2.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel3.Name + Strings.GetString(2792);
                this.ContactDetailLabel3.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel4.Name + Strings.GetString(2792);
                this.ContactDetailLabel4.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel5.Name + Strings.GetString(2792);
                this.ContactDetailLabel5.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel6.Name + Strings.GetString(2792);
                this.ContactDetailLabel6.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel7.Name + Strings.GetString(2792);
                this.ContactDetailLabel7.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel8.Name + Strings.GetString(2792);
                this.ContactDetailLabel8.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactDetailLabel9.Name + Strings.GetString(2792);
                this.ContactDetailLabel9.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroup2.Name + Strings.GetString(2792);
                this.ContactGroup2.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel1.Name + Strings.GetString(2792);
                this.ContactGroupLabel1.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel2.Name + Strings.GetString(2792);
                this.ContactGroupLabel2.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel3.Name + Strings.GetString(2792);
                this.ContactGroupLabel3.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel4.Name + Strings.GetString(2792);
                this.ContactGroupLabel4.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel5.Name + Strings.GetString(2792);
                this.ContactGroupLabel5.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();
                dataview.RowFilter = Strings.GetString(2761) + this.ContactGroupLabel6.Name + Strings.GetString(2792);
                this.ContactGroupLabel6.Content = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(2761) + this.ReportTab.Name + Strings.GetString(2792);
                this.ReportTab.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();

                dataview.RowFilter = Strings.GetString(66186);
                this.ReportColumn1.Header = dataview[0][Strings.GetString(2795)].ToString().Trim();
            } catch
            { }
        }
    }
}
