/*
 * Aggregates per-stem felling figures into one summary row per species group. The rows must
 * already be in the collection. The two Add methods find a row by its group key or by its user id,
 * then add one stem's diameter and four volume figures to that row's running totals. When no row
 * matches, nothing changes. Each row exposes its totals as change-notifying properties and derives
 * an average diameter from its stem count and accumulated diameter.
 */
using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// No rows are ever created here. Both Add methods only update rows that were added to the
    /// collection beforehand.
    /// </summary>
    public class FelledProductionSummaryRowCollection : SortableObservableCollection<FelledProductionSummaryRow>
    {
        public FelledProductionSummaryRowCollection() : base() { }

        /// <summary>
        /// Counts one stem for the row whose SpecieGroupKey equals speciesGroupKey: the stem count
        /// rises by one and each argument is added to its matching total. With duplicate keys only
        /// the first matching row is updated, and an unknown key leaves the collection unchanged.
        /// </summary>
        public void AddInfoByKey(string speciesGroupKey, int dbh, decimal volumeSub, decimal volumeSob, decimal bunchedVolumeSub, decimal bunchedVolumeSob)
        {
            // The lookup runs twice, once to test for a match and once to fetch it. Both use the
            // same predicate, so they reach the same row.
            if (this.FirstOrDefault(u => u.SpecieGroupKey == speciesGroupKey) != null)
            {
                FelledProductionSummaryRow item = this.First(u => u.SpecieGroupKey == speciesGroupKey);

                // Example: a row at 2 stems and 500 accumulated DBH, given dbh 260, becomes 3
                // stems and 760, so AvgDBH then reads 253.
                item.NumberOfStems++;
                item.AccumulatedDBH += dbh;
                item.TotalVolumeSub += volumeSub;
                item.TotalVolumeSob += volumeSob;
                item.TotalBunchedVolumeSub += bunchedVolumeSub;
                item.TotalBunchedVolumeSob += bunchedVolumeSob;
            }

        }

        /// <summary>
        /// Same accumulation as AddInfoByKey, but matched on SpeciesGroupUserId instead of
        /// SpecieGroupKey. The first matching row is updated, and an unknown id is ignored.
        /// </summary>
        public void AddInfoByUserId(string speciesGroupUserId, int dbh, decimal volumeSub, decimal volumeSob, decimal bunchedVolumeSub, decimal bunchedVolumeSob)
        {
            if (this.FirstOrDefault(u => u.SpeciesGroupUserId == speciesGroupUserId) != null)
            {
                FelledProductionSummaryRow item = this.First(u => u.SpeciesGroupUserId == speciesGroupUserId);

                item.NumberOfStems++;
                item.AccumulatedDBH += dbh;
                item.TotalVolumeSub += volumeSub;
                item.TotalVolumeSob += volumeSob;
                item.TotalBunchedVolumeSub += bunchedVolumeSub;
                item.TotalBunchedVolumeSob += bunchedVolumeSob;
            }
        }
    }
    
    public partial class FelledProductionSummaryRow : EventHandlingHelperClass
    {
        /// <summary>
        /// Every setter passes its own property name to SetProperty. The stem count, accumulated
        /// diameter and four volume totals below are the fields the collection's Add methods
        /// increment.
        /// </summary>
        private string _SpecieName;
        public string SpecieName
        {
            get { return this._SpecieName; }
            set
            {
                SetProperty(ref this._SpecieName, value, nameof(this.SpecieName));
            }
        }

        private string _SpecieGroupKey;
        public string SpecieGroupKey
        {
            get { return this._SpecieGroupKey; }
            set
            {
                SetProperty(ref this._SpecieGroupKey, value, nameof(this.SpecieGroupKey));
            }
        }


        private string _SpeciesGroupUserId;
        public string SpeciesGroupUserId
        {
            get { return this._SpeciesGroupUserId; }
            set
            {
                SetProperty(ref this._SpeciesGroupUserId, value, nameof(this.SpeciesGroupUserId));
            }
        }

        private int _NumberOfStems;
        public int NumberOfStems
        {
            get { return this._NumberOfStems; }
            set
            {
                SetProperty(ref this._NumberOfStems, value, nameof(this.NumberOfStems));
            }
        }

        private int _AccumulatedDBH;
        public int AccumulatedDBH
        {
            get { return this._AccumulatedDBH; }
            set
            {
                SetProperty(ref this._AccumulatedDBH, value, nameof(this.AccumulatedDBH));
            }
        }
        /// <summary>
        /// Computed on each read from AccumulatedDBH and NumberOfStems. It returns 0 while no stems
        /// are counted, so an empty row never divides by zero.
        /// </summary>
        public int AvgDBH
        {
            get
            {
                if (NumberOfStems > 0)
                {
                    // Integer division truncates: 760 over 3 stems gives 253, not 253.33.
                    return (int)(AccumulatedDBH / NumberOfStems);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Totals are decimal, so repeated additions of three-decimal volumes do not pick up binary
        /// rounding drift.
        /// </summary>
        private decimal _TotalVolumeSob;
        public decimal TotalVolumeSob
        {
            get { return this._TotalVolumeSob; }
            set
            {
                SetProperty(ref this._TotalVolumeSob, value, nameof(this.TotalVolumeSob));
            }
        }

        private decimal _TotalVolumeSub;
        public decimal TotalVolumeSub
        {
            get { return this._TotalVolumeSub; }
            set
            {
                SetProperty(ref this._TotalVolumeSub, value, nameof(this.TotalVolumeSub));
            }
        }

        private decimal _TotalBunchedVolumeSob;
        public decimal TotalBunchedVolumeSob
        {
            get { return this._TotalBunchedVolumeSob; }
            set
            {
                SetProperty(ref this._TotalBunchedVolumeSob, value, nameof(this.TotalBunchedVolumeSob));
            }
        }

        private decimal _TotalBunchedVolumeSub;
        public decimal TotalBunchedVolumeSub
        {
            get { return this._TotalBunchedVolumeSub; }
            set
            {
                SetProperty(ref this._TotalBunchedVolumeSub, value, nameof(this.TotalBunchedVolumeSub));
            }
        }

    }
}
