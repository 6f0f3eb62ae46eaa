using System.Collections.Generic;
using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class ProductionInfoSummaryRow : EventHandlingHelperClass
    {
        /// <summary>
        /// One row under the given name holding the sums of the rows; rows that are null are
        /// skipped.
        /// </summary>
        public static ProductionInfoSummaryRow Summarize(List<ProductionInfoSummaryRow> rows, string name)
        {
            var summary = new ProductionInfoSummaryRow { Name = name };
            foreach (var row in rows.Where(r => r != null))
            {
                summary.NumberOfStems += row.NumberOfStems;
                summary.NumberOfLogs += row.NumberOfLogs;
                summary.TotalLength += row.TotalLength;
                summary.TotalVolume += row.TotalVolume;
                summary.TotalVolumeSob += row.TotalVolumeSob;
                summary.TotalVolumeSub += row.TotalVolumeSub;
            }
            return summary;
        }
    }

    public partial class FelledProductionSummaryRow : EventHandlingHelperClass
    {
        /// <summary>
        /// One row under the given name holding the sums of the rows; rows that are null are
        /// skipped.
        /// </summary>
        public static FelledProductionSummaryRow Summarize(List<FelledProductionSummaryRow> rows, string name)
        {
            var summary = new FelledProductionSummaryRow { SpecieName = name };
            foreach (var row in rows.Where(r => r != null))
            {
                summary.NumberOfStems += row.NumberOfStems;
                summary.AccumulatedDBH += row.AccumulatedDBH;
                summary.TotalVolumeSob += row.TotalVolumeSob;
                summary.TotalVolumeSub += row.TotalVolumeSub;
            }
            return summary;
        }
    }
}
