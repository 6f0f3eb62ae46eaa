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

		void UpdateAllSummary()
		{

			// Items of another type become null here rather than being skipped.
			var rowinfoAll = ProductionSummaryGrid.ItemsSource.OfType<object>().Select(a => a as ProductionInfoSummaryRow); // harv
			var felledrowinfoAll = ExportDetailGrid.ItemsSource.OfType<object>().Select(a => a as FelledProductionSummaryRow);

			var rowinfo = ProductionDetailGrid.ItemsSource.OfType<object>().Select(a => a as ProductionInfoSummaryRow);
			var felledrowinfo = ExportGrid.ItemsSource.OfType<object>().Select(a => a as FelledProductionSummaryRow);

			// Union drops rows found in both lists, so each row is summarized once.
			ProductionInfoSummaryRow.Summarize(
				rowinfoAll.Union(rowinfo).ToList(),
				"All harvested trees");

			FelledProductionSummaryRow.Summarize(
				felledrowinfoAll.Union(felledrowinfo).ToList(),
				"All felled trees");
		}
	}
}
