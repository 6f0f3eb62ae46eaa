/*
 * Accumulates log data into summary rows held in this sortable observable collection: one row per
 * species group and product, plus rows flagged Unclassified for each species group. Each public
 * method finds its target row either by internal keys or by user ids, returns silently when no row
 * matches, and passes the values to a private static helper that increments counters and totals.
 * Regular and bunched logs update separate counters and totals on the same row. Classified logs
 * also go into the row's length and diameter matrix, while unclassified ones only update totals.
 * No rows are created here, so they must already be in the collection before logs are added.
 */
using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class ProductionPerProductRowCollection : SortableObservableCollection<ProductionInfoSummaryRow>
    {
        public ProductionPerProductRowCollection() { }



        public void AddLogToProductByKeys(
            string speciesGroupKey,
            string productKey,
            int lengthClass,
            int diameterClass,
            int length,
            decimal volume,
            decimal volumeSob,
            decimal volumeSub)
        {
            // FirstOrDefault scans all rows for each log and takes only the first match, so if two
            // rows share the same key pair, only the earlier one receives the log.
            var r = this.FirstOrDefault(p => p.SpeciesGroupKey == speciesGroupKey && p.ProductKey == productKey);

            // A missing row drops the log with no error, so the totals will simply come out lower
            // if the rows were not prepared beforehand.
            if (r == null) // It should never be null
                return;

            AddToRow(lengthClass, diameterClass, length, volume, volumeSob, volumeSub, r);
        }
        public void AddLogToProductByUserIds(
            string speciesGroupUserId,
            string productUserId,
            int lengthClass,
            int diameterClass,
            int length,
            decimal volume,
            decimal volumeSob,
            decimal volumeSub)
        {
            // Works like the by-keys lookup but matches on user ids; string == compares values, so
            // a row with null ids only matches a null argument.
            var r = this.FirstOrDefault(p => p.SpeciesGroupUserId == speciesGroupUserId && p.ProductUserId == productUserId);

            if (r == null) // It should never be null
                return;
                        
            AddToRow(lengthClass, diameterClass, length, volume, volumeSob, volumeSub, r);
        }
        /// <summary>
        /// Adds one classified log. The length is divided by 100, so 450 adds 4.5 to TotalLength;
        /// the decimal cast keeps the fraction that integer division would drop (450 / 100 = 4).
        /// </summary>
        private static void AddToRow(int lengthClass, int diameterClass, int length, decimal volume, decimal volumeSob,
            decimal volumeSub, ProductionInfoSummaryRow r)
        {
            r.NumberOfLogs++;
            r.TotalLength += (decimal)length / 100;
            r.TotalVolume += volume;
            r.TotalVolumeSob += volumeSob;
            r.TotalVolumeSub += volumeSub;
            // Zeros go into the two bunched slots, so the matrix cell receives only the regular
            // sob and sub volumes.
            r.AddLogToMatrix(lengthClass, diameterClass, volume, volumeSob, volumeSub, 0, 0);
        }




        public void AddBunchedLogToProductByKeys(
            string speciesGroupKey,
            string productKey,
            int lengthClass,
            int diameterClass,
            int length,
            decimal volume,
            decimal bunchedVolSob,
            decimal bunchedVolSub)
        {
            var r = this.FirstOrDefault(p => p.SpeciesGroupKey == speciesGroupKey && p.ProductKey == productKey);

            if (r == null) // It should never be null
                return;

            AddBunchedToRow(lengthClass, diameterClass, length, volume, bunchedVolSob, bunchedVolSub, r);
        }
        public void AddBunchedLogToProductByUserIds(
            string speciesGroupUserId,
            string productUserId,
            int lengthClass,
            int diameterClass,
            int length,
            decimal volume,
            decimal bunchedVolSob,
            decimal bunchedVolSub)
        {
            var r = this.FirstOrDefault(p => p.SpeciesGroupUserId == speciesGroupUserId && p.ProductUserId == productUserId);

            if (r == null) // It should never be null
                return;

            AddBunchedToRow(lengthClass, diameterClass, length, volume, bunchedVolSob, bunchedVolSub, r);
        }
        /// <summary>
        /// Bunched counterpart of AddToRow: it updates only the bunched counters and totals,
        /// leaving NumberOfLogs and TotalVolume unchanged. In the matrix it puts zeros in the
        /// regular sob and sub slots and the bunched volumes in the last two.
        /// </summary>
        private static void AddBunchedToRow(int lengthClass, int diameterClass, int length, decimal volume, decimal bunchedVolSob, decimal bunchedVolSub, ProductionInfoSummaryRow r)
        {
            r.NumberOfBunchedLogs++;
            r.TotalBunchedLength += (decimal)length / 100;
            r.TotalBunchedVolume += volume;
            r.TotalBunchedVolumeSob += bunchedVolSob;
            r.TotalBunchedVolumeSub += bunchedVolSub;

            r.AddLogToMatrix(lengthClass, diameterClass, volume, 0, 0, bunchedVolSob, bunchedVolSub);
        }



        public void AddUnclassifiedLogSpecieByKey(
            string speciesGroupKey,
            int length,
            decimal volumeSob,
            decimal volumeSub)
        {
            // Unclassified rows are matched by their flag rather than by product, so one such row
            // per species group is assumed; if there are several, the first one found wins.
            var r = this.FirstOrDefault(p => p.SpeciesGroupKey == speciesGroupKey && p.Unclassified);

            if (r == null) // It should never be null
                return;

            AddNoDiameterClassInfoToRow(length, volumeSob, volumeSub, r);
        }
        public void AddUnclassifiedLogSpecieByUserId(
            string speciesGroupUserId,
            int length,
            decimal volumeSob,
            decimal volumeSub)
        {
            var r = this.FirstOrDefault(p => p.SpeciesGroupUserId == speciesGroupUserId && p.Unclassified);

            if (r == null) // It should never be null
                return;

            AddNoDiameterClassInfoToRow(length, volumeSob, volumeSub, r);
        }
        /// <summary>
        /// With no diameter class there is no matrix cell, so the matrix is skipped and TotalVolume
        /// is left unchanged; only the count, the length and the sob and sub totals change.
        /// </summary>
        private static void AddNoDiameterClassInfoToRow(int length, decimal volumeSob, decimal volumeSub, ProductionInfoSummaryRow r)
        {
            r.NumberOfLogs++;
            r.TotalLength += (decimal)length / 100;
            r.TotalVolumeSob += volumeSob;
            r.TotalVolumeSub += volumeSub;
        }



        public void AddBunchedUnclassifiedLogSpecieByKey(
            string speciesGroupKey,
            int length,
            decimal bunchedVolSob,
            decimal bunchedVolSub)
        {
            var r = this.FirstOrDefault(p => p.SpeciesGroupKey == speciesGroupKey && p.Unclassified);

            if (r == null) // It should never be null
                return;

            AddBunchedNoDiameterClassInfoToRow(length, bunchedVolSob, bunchedVolSub, r);
        }
        public void AddBunchedUnclassifiedLogSpecieByUserId(
            string speciesGroupUserId,
            int length,
            decimal bunchedVolSob,
            decimal bunchedVolSub)
        {
            var r = this.FirstOrDefault(p => p.SpeciesGroupUserId == speciesGroupUserId && p.Unclassified);

            if (r == null) // It should never be null
                return;

            AddBunchedNoDiameterClassInfoToRow(length, bunchedVolSob, bunchedVolSub, r);
        }
        /// <summary>
        /// Bunched counterpart of AddNoDiameterClassInfoToRow: it also skips the matrix and
        /// TotalBunchedVolume, updating only the bunched count, the length (divided by 100) and the
        /// sob and sub totals.
        /// </summary>
        private static void AddBunchedNoDiameterClassInfoToRow(int length, decimal bunchedVolSob, decimal bunchedVolSub, ProductionInfoSummaryRow r)
        {
            r.NumberOfBunchedLogs++;
            r.TotalBunchedLength += (decimal)length / 100;
            r.TotalBunchedVolumeSob += bunchedVolSob;
            r.TotalBunchedVolumeSub += bunchedVolSub;
        }
    }
}
