/*
 * Fills the visible text of this control's tabs, labels, group boxes, check boxes, buttons, column
 * headers and a status text block with strings in the current application language.
 * LoadLocalizedHeaders loads one language table from a first source and reuses a single DataView
 * for every lookup. For each lookup it replaces the view's RowFilter, then copies the trimmed
 * LanguageParsed value of the first matching row into one or more controls. Partway through, it
 * loads a second source for the Spi and measurement controls. All of this runs in one try block
 * with an empty catch, so the first lookup that fails ends the pass and leaves every control after
 * it with the text it already had.
 */
using System;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using SilviA.ViewModel;
using C1.WPF.FlexGrid;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// Sets the text of every control named below from the language tables; returns nothing and
        /// reports no errors. Every control it touches must be non-null when it runs, because a
        /// null control throws, and the throw ends the pass silently. The assignments run in order,
        /// so a control's position decides whether it still gets its text when an earlier lookup
        /// fails. Several controls are assigned more than once, and the last assignment that runs
        /// decides what they show.
        /// </summary>
        private void LoadLocalizedHeaders()
        {
            // Any exception in the block goes to the empty catch with no logging and no rethrow.
            // That includes an index error when a filter matches no row, or a failure while
            // loading a source or table. Controls already assigned keep their new text, and the
            // rest keep whatever they showed before.
            try
            {
                // GetLanguageForSource is called with a source key from Strings.GetString and
                // AppInfo.Language, and the result is indexed by table name. DefaultView is the
                // single DataView that a DataTable exposes, so every RowFilter set through ldv
                // stays on that table's default view after this method returns.
                var ldv = LanguageHandler.GetLanguageForSource(Strings.GetString(20472), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
                // Builds a DataView filter expression that matches rows whose Component column
                // equals the control's Name property. For a control named MainTabItem1, the filter
                // becomes Component='MainTabItem1'. Renaming a control in markup therefore breaks
                // its lookup unless the Component value in the language data matches the new name.
                ldv.RowFilter = "Component='" + MainTabItem1.Name + "'";
                // ldv[0] is the first row in view order that passes the current filter; if several
                // rows match, the others are ignored. If no row matches, indexing throws, and the
                // pass stops here. ToString on a DBNull cell yields an empty string, and Trim
                // strips leading and trailing whitespace.
                this.MainTabItem1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ProductionTabItem.Name + "'";
                this.ProductionTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The filter text comes straight from Strings.GetString and is used as a complete
                // expression, not as a control name. The three headers assigned next all read the
                // same row, so they always show identical text.
                ldv.RowFilter = Strings.GetString(19974);
                this.ProductionSummaryColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // Each key-based filter replaces the previous filter entirely. Reordering an
                // assignment onto a different filter line silently changes which row it reads.
                ldv.RowFilter = Strings.GetString(60592);
                this.ProductionSummaryColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(60687);
                this.ProductionSummaryColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(60778);
                this.ProductionSummaryColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(60869);
                this.ProductionSummaryColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(60966);
                this.ProductionSummaryColumn8.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn8.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61063);
                // ComparisonColumn6 is assigned here and again further down with the same key, so
                // the later assignment is the one that remains when both run.
                this.ComparisonColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61174);
                this.ComparisonColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61285);
                // ComparisonExportColumn5 and ComparisonExportColumn6 are assigned here and twice
                // more further down, each time with the same pair of keys. A change to their text
                // source must be made at every site, or the last assignment overrides it.
                this.ComparisonExportColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61408);
                this.ComparisonExportColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // Back to component-name filters on the same view. Mixing the two filter styles is
                // harmless because each assignment sets the whole filter anew.
                ldv.RowFilter = "Component='" + ArchiveTabItem.Name + "'";
                this.ArchiveTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ArchiveLabel2.Name + "'";
                this.ArchiveLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionTabItem.Name + "'";
                this.DistributionTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionGroupBox.Name + "'";
                this.DistributionGroupBox.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionLabel1.Name + "'";
                this.DistributionLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionLabel2.Name + "'";
                this.DistributionLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelTabItem.Name + "'";
                this.LevelTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel2.Name + "'";
                this.LevelLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel6.Name + "'";
                this.LevelLabel6.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel7.Name + "'";
                this.LevelLabel7.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel8.Name + "'";
                this.LevelLabel8.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel9.Name + "'";
                this.LevelLabel9.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ChartTabItem.Name + "'";
                this.ChartTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ExtraTabItem.Name + "'";
                this.ExtraTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ExtraSubTabItem.Name + "'";
                this.ExtraSubTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ContactTabItem1.Name + "'";
                this.ContactTabItem1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The Component value built from LevelLabel1.Name is used again later, against the
                // second source, to fill SpiLabel1.
                ldv.RowFilter = "Component='" + LevelLabel1.Name + "'";
                this.LevelLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel4.Name + "'";
                this.LevelLabel4.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel10.Name + "'";
                this.LevelLabel10.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel3.Name + "'";
                this.LevelLabel3.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel5.Name + "'";
                this.LevelLabel5.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // Chart column headers one to seven each take their own key, so each reads a
                // separate row.
                ldv.RowFilter = Strings.GetString(61531);
                this.ChartColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61594);
                this.ChartColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61661);
                this.ChartColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61726);
                this.ChartColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61795);
                this.ChartColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61860);
                this.ChartColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61925);
                this.ChartColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ExportTabItem.Name + "'";
                this.ExportTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ExportLabel2.Name + "'";
                this.ExportLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // Each key from here to the details tab feeds an ExportColumn and the matching
                // ExportDetailColumn, so both grids' headers stay identical.
                ldv.RowFilter = Strings.GetString(61996);
                this.ExportColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62085);
                this.ExportColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62192);
                this.ExportColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62273);
                this.ExportColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62382);
                this.ExportColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62491);
                this.ExportColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62614);
                this.ExportColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportDetailColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DetailsTabItem.Name + "'";
                this.DetailsTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62737);
                this.ReportSummaryColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The key reused here also fed ProductionSummaryColumn6 and
                // ProductionDetailColumn6 above, so those report headers show the same text.
                ldv.RowFilter = Strings.GetString(60778);
                this.ReportSummaryColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(62826);
                this.ReportSummaryColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // ComparisonExportColumn1, 3, 4, 5 and 6 are set here and again in the comparison
                // section below with the same keys.
                ldv.RowFilter = Strings.GetString(62911);
                this.ComparisonExportColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63133);
                this.ComparisonExportColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63250);
                this.ComparisonExportColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61285);
                this.ComparisonExportColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61408);
                this.ComparisonExportColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ReportTabItem.Name + "'";
                this.ReportTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63367);
                this.ReportColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // One lookup feeds four headers: the report, summary, totals and detail columns in
                // slot two.
                ldv.RowFilter = Strings.GetString(33301);
                this.ReportColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportSummaryColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63468);
                this.ReportColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63569);
                this.ReportColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63684);
                this.ReportColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // Report, detail, summary and totals columns in slot seven all take this one row.
                ldv.RowFilter = Strings.GetString(63822);
                this.ReportColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportSummaryColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The key here fed ReportSummaryColumn6 and ReportTotalsColumn6 above, so all four
                // column-six report headers match.
                ldv.RowFilter = Strings.GetString(62826);
                this.ReportColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportDetailColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63960);
                this.ReportSummaryColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64063);
                this.ReportSummaryColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ReportTotalsColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // From here the Totals and Compare columns share each lookup. From the next key
                // onward, HistoryColumn n+1 takes the same text as ProductionTotalsColumn n; for
                // example, HistoryColumn3 matches ProductionTotalsColumn2.
                ldv.RowFilter = Strings.GetString(64188);
                this.ProductionTotalsColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // ComparisonDetailColumn2 also shares this row, in addition to the totals, compare
                // and history columns.
                ldv.RowFilter = Strings.GetString(64279);
                this.ProductionTotalsColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64386);
                this.ProductionTotalsColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64491);
                this.ProductionTotalsColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64592);
                this.ProductionTotalsColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64673);
                this.ProductionTotalsColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64778);
                this.ProductionTotalsColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn8.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(64889);
                this.ProductionTotalsColumn8.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionCompareColumn8.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn9.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // Starts the comparison tab. Columns one, four, five, six and seven are paired
                // with their detail columns; column two has no detail partner in this step, and
                // column three is set near the end.
                ldv.RowFilter = "Component='" + ComparisonTabItem.Name + "'";
                this.ComparisonTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65000);
                this.ComparisonColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65091);
                this.ComparisonColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65200);
                this.ComparisonColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65305);
                this.ComparisonColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61063);
                this.ComparisonColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61174);
                this.ComparisonColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonDetailColumn7.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // ComparisonExportColumn1 is written again here with the same key as before, and
                // CycleColumn1 shares the row.
                ldv.RowFilter = Strings.GetString(62911);
                this.ComparisonExportColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.CycleColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // CycleColumn2 and ComparisonExportColumn2 share this row. This is the only lookup
                // that sets ComparisonExportColumn2.
                ldv.RowFilter = Strings.GetString(73700);
                this.CycleColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonExportColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(63133);
                this.ComparisonExportColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // Cycle columns four to six share their rows with ComparisonExportColumn4 to 6;
                // CycleColumn3 is not set in this method.
                ldv.RowFilter = Strings.GetString(63250);
                this.ComparisonExportColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.CycleColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61285);
                this.ComparisonExportColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.CycleColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(61408);
                this.ComparisonExportColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.CycleColumn6.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // These two lookups fill the fourth and fifth production summary and detail
                // headers, which were skipped earlier in the sequence.
                ldv.RowFilter = Strings.GetString(41341);
                this.ProductionSummaryColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn4.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(40383);
                this.ProductionSummaryColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ProductionDetailColumn5.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // ArchiveCheckBox and the other content controls take the text through Content,
                // while tabs, group boxes and columns use Header.
                ldv.RowFilter = "Component='" + ArchiveCheckBox.Name + "'";
                this.ArchiveCheckBox.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + LevelLabel11.Name + "'";
                this.LevelLabel11.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiTabItem.Name + "'";
                this.SpiTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The Spi detail tab, the second contact tab and both group boxes use key filters
                // rather than their own control names.
                ldv.RowFilter = Strings.GetString(65410);
                this.SpiDetailTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65489);
                this.ContactTabItem2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65570);
                this.GroupBox1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65655);
                this.GroupBox2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + FileInformationTabItem.Name + "'";
                this.FileInformationTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The row found for ProductionLabel1 is copied into three more labels, so
                // ComparisonLabel, ExportLabel1 and ArchiveLabel1 always show the same text as
                // ProductionLabel1.
                ldv.RowFilter = "Component='" + ProductionLabel1.Name + "'";
                this.ProductionLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ComparisonLabel.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ExportLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                this.ArchiveLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // FileInformationTabItem is looked up again with the same filter, so it receives
                // the same row as before. Removing either lookup changes only whether a failure in
                // between leaves it updated.
                ldv.RowFilter = "Component='" + FileInformationTabItem.Name + "'";
                this.FileInformationTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionLabel3.Name + "'";
                this.DistributionLabel3.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionButton1.Name + "'";
                this.DistributionButton1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionLabel4.Name + "'";
                this.DistributionLabel4.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // DistributionButton1 is filtered and assigned a second time with an identical
                // filter, giving the same text.
                ldv.RowFilter = "Component='" + DistributionButton1.Name + "'";
                this.DistributionButton1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionButton2.Name + "'";
                this.DistributionButton2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionButton3.Name + "'";
                this.DistributionButton3.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionButton4.Name + "'";
                this.DistributionButton4.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // ComparisonColumn3 gets its header here, late in the sequence. A failure in any
                // earlier lookup leaves it unset.
                ldv.RowFilter = Strings.GetString(65738);
                this.ComparisonColumn3.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(48008);
                this.ArchiveDetailTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65837);
                this.SettingsTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SecondaryTabItem1.Name + "'";
                this.SecondaryTabItem1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + MachineTypeTabItem.Name + "'";
                this.MachineTypeTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + ProductionCheckBox.Name + "'";
                this.ProductionCheckBox.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + DistributionSubTabItem.Name + "'";
                this.DistributionSubTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + GroupTabItem.Name + "'";
                this.GroupTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // The object info and history tabs use key filters. The history row also becomes
                // the header of HistoryColumn2.
                ldv.RowFilter = Strings.GetString(65904);
                this.ObjectInfoTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = Strings.GetString(65957);
                this.HistoryTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                this.HistoryColumn2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // StatusTextBlock receives the string through Text rather than Content or Header.
                ldv.RowFilter = Strings.GetString(73805);
                this.StatusTextBlock.Text = ldv[0]["LanguageParsed"].ToString().Trim();
                // GetLanguageText returns the text directly from two keys and does not touch ldv,
                // so the current RowFilter is unaffected. Unlike every other assignment, this
                // value is not passed through Trim.
                this.LevelLabel12.Content = LanguageHandler.GetLanguageText(Strings.GetString(59961), Strings.GetString(73896));
                ldv.RowFilter = Strings.GetString(66014);
                this.ProductionSummaryLabel.Content = ldv[0]["LanguageParsed"].ToString().Trim();

                // ldv now points to the default view of a table from a second source, selected by
                // the same table-name key. The first source's view keeps its last filter. Every
                // lookup from here on reads only the second source.
                ldv = LanguageHandler.GetLanguageForSource(Strings.GetString(66091), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
                // The filter uses LevelLabel1's name, but the result goes to SpiLabel1. SpiLabel1
                // therefore shows whatever the second source stores under LevelLabel1's component
                // name, not under its own.
                ldv.RowFilter = "Component='" + LevelLabel1.Name + "'";
                this.SpiLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // The remaining Spi lookups follow the component-name pattern against the second
                // source. A control missing from that source stops the pass at that point.
                ldv.RowFilter = "Component='" + SpiThirdTabItem.Name + "'";
                this.SpiThirdTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiGroupBox1.Name + "'";
                this.SpiGroupBox1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel2.Name + "'";
                this.SpiLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel3.Name + "'";
                this.SpiLabel3.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel4.Name + "'";
                this.SpiLabel4.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel5.Name + "'";
                this.SpiLabel5.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel6.Name + "'";
                this.SpiLabel6.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel7.Name + "'";
                this.SpiLabel7.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel8.Name + "'";
                this.SpiLabel8.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel9.Name + "'";
                this.SpiLabel9.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiLabel10.Name + "'";
                this.SpiLabel10.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiGroupBox2.Name + "'";
                this.SpiGroupBox2.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // SpiDetailLabel1 to 6 each need their own Component row in the second source.
                ldv.RowFilter = "Component='" + SpiDetailLabel1.Name + "'";
                this.SpiDetailLabel1.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiDetailLabel2.Name + "'";
                this.SpiDetailLabel2.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiDetailLabel3.Name + "'";
                this.SpiDetailLabel3.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiDetailLabel4.Name + "'";
                this.SpiDetailLabel4.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiDetailLabel5.Name + "'";
                this.SpiDetailLabel5.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                ldv.RowFilter = "Component='" + SpiDetailLabel6.Name + "'";
                this.SpiDetailLabel6.Content = ldv[0]["LanguageParsed"].ToString().Trim();
                // The measurement tab is also resolved against the second source, not the first.
                ldv.RowFilter = "Component='" + MeasurementTabItem.Name + "'";
                this.MeasurementTabItem.Header = ldv[0]["LanguageParsed"].ToString().Trim();
                // This is the last lookup and the only key-based filter on the second source. It
                // runs only if every earlier step succeeded; otherwise MeasurementColumn1 keeps
                // its previous header.
                ldv.RowFilter = Strings.GetString(66186);
                this.MeasurementColumn1.Header = ldv[0]["LanguageParsed"].ToString().Trim();
            }
            catch { }
        }
    }
}
