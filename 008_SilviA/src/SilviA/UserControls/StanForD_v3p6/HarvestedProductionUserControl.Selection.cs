using C1.WPF.FlexGrid;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using System.Linq;
using System.Security.Policy;

namespace SilviA.UserControls.StanForD_v3p6
{
	public partial class HarvestedProductionUserControl : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Keys are compared through their string form, so the two key types need not match; a null
		/// stem is never selected.
		/// </summary>
		bool IsSelectedStem(StemHarvestedProductionType shd) => shd != null && shd.StemKey.ToString() == productionHandler.SelectedStem.ID.ToString();

		/// <summary>
		/// The summary row under the species grids sums the species rows selected in them; with
		/// none selected, every species row.
		/// </summary>
		void UpdateAllSummary()
		{

			// Items of another type become null here rather than being skipped.
			var rowinfoAll = ProductionDetailGrid.SelectedItems.OfType<object>().Select(a => a as ProductionInfoSummaryRow); // harv
			var felledrowinfoAll = ExportGrid.SelectedItems.OfType<object>().Select(a => a as FelledProductionSummaryRow);

			var rowinfo = rowinfoAll.Any() ? rowinfoAll : ProductionDetailGrid.ItemsSource?.OfType<object>().Select(a => a as ProductionInfoSummaryRow) ?? Enumerable.Empty<ProductionInfoSummaryRow>();
			var felledrowinfo = felledrowinfoAll.Any() ? felledrowinfoAll : ExportGrid.ItemsSource?.OfType<object>().Select(a => a as FelledProductionSummaryRow) ?? Enumerable.Empty<FelledProductionSummaryRow>();

			// Union drops rows found in both lists, so each row is summarized once.
			var summary = ProductionInfoSummaryRow.Summarize(
				rowinfoAll.Union(rowinfo).ToList(),
				"All harvested trees");

			var felledSummary = FelledProductionSummaryRow.Summarize(
				felledrowinfoAll.Union(felledrowinfo).ToList(),
				"All felled trees");

			// The sums replace the summary rows that the grids below the species grids show.
			productionHandler.ProductionSummarySpeciesSummary.Clear();
			productionHandler.ProductionSummarySpeciesSummary.Add(summary);
			productionHandler.SummaryFelledProductionSummaryRowCollection.Clear();
			productionHandler.SummaryFelledProductionSummaryRowCollection.Add(felledSummary);
		}
	}
}
