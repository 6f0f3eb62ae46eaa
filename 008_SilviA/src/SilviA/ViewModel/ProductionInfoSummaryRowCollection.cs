namespace SilviA.ViewModel
{
    using SilviA.Classes;
    using SilviA.Properties;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Samling av rader som ska visas i sammanställningen
    /// </summary>
    public class ProductionInfoSummaryRowCollection: SortableObservableCollection<ProductionInfoSummaryRow>
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProductionInfoSummaryRowCollection() : base() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="list">Start värden, lista med <see cref="ProductionInfoSummaryRow"/></param>
        public ProductionInfoSummaryRowCollection(IEnumerable<ProductionInfoSummaryRow> list)
        {
            // Rows are added in the given order, and a null list throws here.
            foreach (var row in list)
            {
                this.Add(row);
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Lägger till ett stam objekt i aktuellt sortiment i sammanställningen
        /// </summary>
        /// <param name="speciesGroupKey">Gruppinformationen</param>
        /// <param name="combinedStem">Om stammen är en kombinerad stam</param>
        public void AddStemToSpecieByKey(string speciesGroupKey, bool combinedStem = false)
        {
            // Only the first row with this key is updated, so later rows with a duplicate key
            // never receive counts. An unknown key is ignored without error.
            var row = this.FirstOrDefault(s => s.SpeciesGroupKey == speciesGroupKey);
            if (row == null)
            {
                return;
            }

            row.NumberOfStems++;
            if (combinedStem)
            {
                // A combined stem is counted both as a stem and as a combined dropped stem.
                row.NumberOfCombinedDroppedStems++;
            }
        }




        /// <summary>
        /// Same as AddStemToSpecieByKey, but the row is matched on its user id.
        /// </summary>
        public void AddStemToSpecieByUserId(string speciesGroupUserId, bool combinedStem = false)
        {
            var row = this.FirstOrDefault(s => s.SpeciesGroupUserId == speciesGroupUserId);
            if (row == null)
            {
                return;
            }

            row.NumberOfStems++;
            if (combinedStem)
            {
                row.NumberOfCombinedDroppedStems++;
            }
        }


        /// <summary>
        /// Lägger till ett sortiment i aktuellt sortiment i sammanställningen
        /// </summary>
        /// <param name="speciesGroupKey">Gruppinformationen</param>
        /// <param name="length">Aktuellt sortiments längd</param>
        /// <param name="volume">Aktuellt sortiments volym</param>
        /// <param name="volumeSob">Aktuellt sortiments åbarkad volym</param>
        /// <param name="volumeSub">Aktuellt sortiments ubarkad volym</param>
        public void AddLogToSpecieByKey(string speciesGroupKey, int length, decimal volume, decimal volumeSob, decimal volumeSub)
        {
            var row = this.FirstOrDefault(s => s.SpeciesGroupKey == speciesGroupKey);
            if (row == null)
            {
                return;
            }

            RowTotalHandling(length, volume, volumeSob, volumeSub, row);
        }





        /// <summary>
        /// Lägger till ett sortiment i aktuellt sortiment i sammanställningen
        /// </summary>
        /// <param name="speciesGroupUserId">Gruppinformationen</param>
        /// <param name="length">Aktuellt sortiments längd</param>
        /// <param name="volume">Aktuellt sortiments volym</param>
        /// <param name="volumeSob">Aktuellt sortiments åbarkad volym</param>
        /// <param name="volumeSub">Aktuellt sortiments ubarkad volym</param>
        public void AddLogToSpecieByUserId(string speciesGroupUserId, int length, decimal volume, decimal volumeSob, decimal volumeSub)
        {
            var row = this.FirstOrDefault(s => s.SpeciesGroupUserId == speciesGroupUserId);
            if (row == null)
            {
                return;
            }

            RowTotalHandling(length, volume, volumeSob, volumeSub, row);
        }


        private void RowTotalHandling(int length, decimal volume, decimal volumeSob, decimal volumeSub, ProductionInfoSummaryRow row)
        {
            // One call is one log. The volumes are added as given, with no rounding.
            row.NumberOfLogs++;
            // Decimal division keeps the fraction: a length of 480 adds 4.80, where integer
            // division would add 4.
            row.TotalLength += length / 100m;
            row.TotalVolumeSob += volumeSob;
            row.TotalVolumeSub += volumeSub;
            row.TotalVolume += volume;
        }

        /// <summary>
        /// Lägger till ett bunchat sortiment i aktuellt sortiment i sammanställningen
        /// </summary>
        /// <param name="speciesGroupKey">Gruppinformationen</param>
        /// <param name="length">Aktuellt sortiments längd</param>
        /// <param name="volume">Aktuellt sortiments bunchade volym</param>
        /// <param name="bunchedVolSob">Aktuellt sortiments bunchade åbarkad volym</param>
        /// <param name="bunchedVolSub">Aktuellt sortiments bunchade ubarkad volym</param>
        /// <param name="bunchedLogId">Aktuellt sortiments ID på knippet</param>
        public void AddBunchedLogToSpecieByKey(string speciesGroupKey, int length, decimal volume, decimal bunchedVolSob, decimal bunchedVolSub, string bunchedLogId)
        {
            var row = this.FirstOrDefault(s => s.SpeciesGroupKey == speciesGroupKey);
            if (row == null)
            {
                return;
            }

            BunchedRowHandling(length, volume, bunchedVolSob, bunchedVolSub, bunchedLogId, row);
        }



        /// <summary>
        /// Lägger till ett bunchat sortiment i aktuellt sortiment i sammanställningen
        /// </summary>
        /// <param name="speciesGroupUserId">Gruppinformationen</param>
        /// <param name="length">Aktuellt sortiments längd</param>
        /// <param name="volume">Aktuellt sortiments bunchade volym</param>
        /// <param name="bunchedVolSob">Aktuellt sortiments bunchade åbarkad volym</param>
        /// <param name="bunchedVolSub">Aktuellt sortiments bunchade ubarkad volym</param>
        /// <param name="bunchedLogId">Aktuellt sortiments ID på knippet</param>
        public void AddBunchedLogToSpecieByUserId(string speciesGroupUserId, int length, decimal volume, decimal bunchedVolSob,
                                                  decimal bunchedVolSub, string bunchedLogId)
        {
            var row = this.FirstOrDefault(s => s.SpeciesGroupUserId == speciesGroupUserId);
            if (row == null)
            {
                return;
            }

            BunchedRowHandling(length, volume, bunchedVolSob, bunchedVolSub, bunchedLogId, row);
        }

        /// <summary>
        /// Id of the last bunch counted, shared by all rows. A bunch is counted only when its id
        /// differs from the previous call's, so logs of one bunch must arrive one after another;
        /// interleaved bunches are counted again.
        /// </summary>
        private string bunchedLogId = "";


        private void BunchedRowHandling(int length, decimal volume, decimal bunchedVolSob, decimal bunchedVolSub, string bunchedLogId, ProductionInfoSummaryRow row)
        {
            // An empty id skips the log entirely, so neither volume nor length is added. Only ""
            // is skipped; a null id passes this check.
            if (bunchedLogId != "")
            {
                // A repeated id adds to the totals without counting another bunch, even when the
                // row differs from the one that counted it.
                if (bunchedLogId != this.bunchedLogId)
                {
                    row.NumberOfBunches++;
                    this.bunchedLogId = bunchedLogId;
                }

                row.TotalBunchedVolumeSob += bunchedVolSob;
                row.TotalBunchedVolumeSub += bunchedVolSub;
                row.TotalBunchedVolume += volume;
                // Bunched logs do not change NumberOfLogs or the unbunched totals.
                row.TotalBunchedLength += length / 100m;
            }
        }

        #endregion Public Methods
    }
}
