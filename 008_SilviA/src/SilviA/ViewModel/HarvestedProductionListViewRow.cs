using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The values of one stem of a harvested production file that the stem filter
    /// (GetPossibleSearchAttributes) compares. The lists hold the values of the stem's logs or
    /// grades as IComparable, so a list attribute passes when any of them matches.
    /// </summary>
    public class HarvestedProductionListViewRow
    {
        public HarvestedProductionListViewRow(StemHarvestedProductionType stem)
        {
            Stem = stem;
            LogHarvestedProductionType[] logs = (stem.Item as SingleTreeProcessedStemType)?.Log ?? (stem.Item as MultiTreeProcessedStemType)?.Log ?? new LogHarvestedProductionType[0];

            decimal.TryParse(stem.StemNumber, out decimal stemNumber);
            HarvestedProductionStemNumber = stemNumber;
            HarvestedProductionHarvestedDate = stem.HarvestDate.Date;

            decimal volumeSob = 0, volumeSub = 0;
            foreach (var volume in logs.SelectMany(l => l.LogVolume ?? new LogVolumeType[0]))
            {
                if (volume.logVolumeCategory == LogVolumeCategoryType.m3sob)
                    volumeSob += volume.Value;
                else if (volume.logVolumeCategory == LogVolumeCategoryType.m3sub)
                    volumeSub += volume.Value;
            }
            HarvestedProductionStemVolume = volumeSob;
            HarvestedProductionStemBarkVolume = volumeSob - volumeSub;

            ProductKeyNumber = logs.Select(l => (IComparable)l.ProductKey.ToString()).ToList();
            CuttingReasonKeyNumber = logs.Where(l => l.CuttingCategory != null).Select(l => (IComparable)l.CuttingCategory.CuttingReason.ToString()).ToList();
            GradeNumber = ((stem.Item as SingleTreeProcessedStemType)?.StemGrade ?? new StemGradeType[0])
                .Where(g => g.GradeValue != null).Select(g => (IComparable)g.GradeValue.Value).ToList();
        }

        public StemHarvestedProductionType Stem { get; }

        /// <summary>
        /// A StanForD 2010 stem carries no row status, mantle area or log bar code; these stay 0.
        /// </summary>
        public int HarvestedProductionRowStatusCode { get; }

        public decimal HarvestedProductionStemMantelArea { get; }

        public int HarvestedProductionLogBarcode { get; }

        public decimal HarvestedProductionStemNumber { get; }

        /// <summary>
        /// Sum of the logs' volumes over bark (m3sob); the bark volume is that less under bark.
        /// </summary>
        public decimal HarvestedProductionStemVolume { get; }

        public decimal HarvestedProductionStemBarkVolume { get; }

        public DateTime HarvestedProductionHarvestedDate { get; }

        public object ProductKeyNumber { get; }

        public object GradeNumber { get; }

        public object CuttingReasonKeyNumber { get; }
    }
}
