/*
 * Holds production totals for one operator as a three-level tree for binding: an operator owns a
 * list of per-species totals, and each species entry owns a list of per-product totals. All three
 * classes derive from EventHandlingHelperClass and store their fields through its SetProperty.
 * Operator-level totals are not stored; each is summed from the species list on every read. Their
 * setters ignore the assigned value and only raise a change notification, so assigning anything to
 * one of them makes bound views re-read the sum. Species and product entries grow through
 * AddProduction, which folds in another entry only when its key matches.
 */
using SilviA.Classes;
using System.Linq;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Operator entry whose Total properties are all computed from TotalSpecieProductionList.
    /// Changing the list or its items does not by itself raise notifications for those totals.
    /// </summary>
    public class OperatorInformation : EventHandlingHelperClass
    {
        int _OperatorIndex;
        public int OperatorIndex
        {
            get { return _OperatorIndex; }
            set
            {
                SetProperty(ref _OperatorIndex, value);
            }
        }

        string _OperatorName;
        public string OperatorName
        {
            get { return _OperatorName; }
            set
            {
                SetProperty(ref _OperatorName, value);
            }
        }

        string _OperatorKey;
        public string OperatorKey
        {
            get { return _OperatorKey; }
            set
            {
                SetProperty(ref _OperatorKey, value);
            }
        }

        /// <summary>
        /// Backing field for the selection. Null means "not chosen yet", and the getter fills it in
        /// on first read.
        /// </summary>
        TotalSpecieProduction _SelectedTotalSpecieProduction;
        public TotalSpecieProduction SelectedTotalSpecieProduction
        {
            get
            {
                // On first read the getter picks the first species entry, or a new empty entry
                // when the list is empty, so bindings never see null. The choice is written
                // straight to the field, bypassing SetProperty, so no notification is raised.
                // Items added to the list later do not change a cached selection.
                if (_SelectedTotalSpecieProduction == null)
                {
                    // Reading TotalSpecieProductionList creates the list if needed, so Count is
                    // safe here even before any list was assigned.
                    if (TotalSpecieProductionList.Count > 0)
                    {
                        _SelectedTotalSpecieProduction = TotalSpecieProductionList[0];
                    }
                    else
                    {
                        _SelectedTotalSpecieProduction = new TotalSpecieProduction();
                    }
                    
                }
                return _SelectedTotalSpecieProduction;
            }
            set
            {
                SetProperty(ref _SelectedTotalSpecieProduction, value);
            }
        }

        SortableObservableCollection<TotalSpecieProduction> _TotalSpecieProductionList;
        public SortableObservableCollection<TotalSpecieProduction> TotalSpecieProductionList
        {
            get
            {
                // The list is created lazily and assigned to the field without SetProperty, so
                // callers can add items without creating the list first.
                if (_TotalSpecieProductionList == null)
                {
                    _TotalSpecieProductionList = new SortableObservableCollection<TotalSpecieProduction>();
                }
                return _TotalSpecieProductionList;
            }
            set
            {
                SetProperty(ref _TotalSpecieProductionList, value);
            }
        }

        public decimal TotalNumberOfStems
        {
            get
            {
                // Sums the stem counts of every species entry. An empty list gives 0.
                return (from e in TotalSpecieProductionList
                        select e.TotalNumberOfStems).Sum();
            }

            // The incoming value is discarded. The setter only signals that the computed sum
            // should be re-read.
            set
            {
                OnPropertyChanged("TotalNumberOfStems");
            }
        }

        public decimal TotalNumberOfLogs
        {
            get
            {
                // Flattens every product entry of every species and sums their int log counts as
                // decimal. For example, one species with products of 3 and 5 logs plus another
                // with 2 logs gives 10.
                return (from ts in TotalSpecieProductionList
                        from e in ts.TotalProductProductionList
                        select (decimal)e.TotalNumberOfLogs).Sum();
            }

            // As with the other totals, this only raises the notification and stores nothing.
            set
            {
                OnPropertyChanged("TotalNumberOfLogs");
            }
        }

        public decimal TotalBunches
        {
            get
            {
                return (from e in TotalSpecieProductionList
                        select e.TotalBunches).Sum();
            }

            set
            {
                OnPropertyChanged("TotalBunches");
            }
        }

        public decimal TotalVolumeSob
        {
            get
            {
                // Each volume total is a plain sum over the species entries. The other
                // operator-level stem, bunch and volume sums follow the same pattern.
                return (from e in TotalSpecieProductionList
                        select e.TotalVolumeSob).Sum();
            }

            set
            {
                OnPropertyChanged("TotalVolumeSob");
            }
        }
        public decimal TotalVolumeSub
        {
            get
            {
                return (from e in TotalSpecieProductionList
                        select e.TotalVolumeSub).Sum();
            }

            set
            {
                OnPropertyChanged("TotalVolumeSub");
            }
        }
        public decimal TotalBunchedVolumeSob
        {
            get
            {
                return (from e in TotalSpecieProductionList
                        select e.TotalBunchedVolumeSob).Sum();
            }

            set
            {
                OnPropertyChanged("TotalBunchedVolumeSob");
            }
        }

        public decimal TotalBunchedVolumeSub
        {
            get
            {
                return (from e in TotalSpecieProductionList
                        select e.TotalBunchedVolumeSub).Sum();
            }

            set
            {
                OnPropertyChanged("TotalBunchedVolumeSub");
            }
        }
    }

    /// <summary>
    /// Per-species totals. The species-level figures are stored directly on the entry, and the
    /// per-product detail sits in TotalProductProductionList.
    /// </summary>
    public class TotalSpecieProduction : EventHandlingHelperClass
    {
        string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                SetProperty(ref _Name, value);
            }
        }

        int _PresentationOrder;
        public int PresentationOrder
        {
            get { return _PresentationOrder; }
            set
            {
                SetProperty(ref _PresentationOrder, value);
            }
        }

        string _SpecieGroupKey;
        public string SpecieGroupKey
        {
            get { return _SpecieGroupKey; }
            set
            {
                SetProperty(ref _SpecieGroupKey, value);
            }
        }

        decimal _TotalNumberOfStems;
        public decimal TotalNumberOfStems
        {
            get { return _TotalNumberOfStems; }
            set
            {
                SetProperty(ref _TotalNumberOfStems, value);
            }
        }

        decimal _TotalBunches;
        public decimal TotalBunches
        {
            get { return _TotalBunches; }
            set
            {
                SetProperty(ref _TotalBunches, value);
            }
        }

        decimal _TotalVolumeSob;
        public decimal TotalVolumeSob
        {
            get { return _TotalVolumeSob; }
            set
            {
                SetProperty(ref _TotalVolumeSob, value);
            }
        }

        decimal _TotalVolumeSub;
        public decimal TotalVolumeSub
        {
            get { return _TotalVolumeSub; }
            set
            {
                SetProperty(ref _TotalVolumeSub, value);
            }
        }

        decimal _TotalBunchedVolumeSob;
        public decimal TotalBunchedVolumeSob
        {
            get { return _TotalBunchedVolumeSob; }
            set
            {
                SetProperty(ref _TotalBunchedVolumeSob, value);
            }
        }

        decimal _TotalBunchedVolumeSub;
        public decimal TotalBunchedVolumeSub
        {
            get { return _TotalBunchedVolumeSub; }
            set
            {
                SetProperty(ref _TotalBunchedVolumeSub, value);
            }
        }

        /// <summary>
        /// Read-only alias that returns SpecieGroupKey unchanged.
        /// </summary>
        public string SpeciesGroupNumber => SpecieGroupKey;
        /// <summary>
        /// Adds the six stored species totals of tpp to this entry, but only when both carry the
        /// same SpecieGroupKey. A different key is silently ignored, and two null keys count as
        /// equal. Name, PresentationOrder and the product list are not merged. Each sum goes
        /// through its setter, so 2.5 + 1.25 stores 3.75 via SetProperty.
        /// </summary>
        public void AddProduction(TotalSpecieProduction tpp)
        {
            // Uses string inequality, which compares by value and is case-sensitive. A null tpp
            // throws here.
            if (this.SpecieGroupKey != tpp.SpecieGroupKey)
                return;

            TotalBunchedVolumeSob = TotalBunchedVolumeSob + tpp.TotalBunchedVolumeSob;
            TotalBunchedVolumeSub = TotalBunchedVolumeSub + tpp.TotalBunchedVolumeSub;
            TotalBunches = TotalBunches + tpp.TotalBunches;
            TotalNumberOfStems = TotalNumberOfStems + tpp.TotalNumberOfStems;
            TotalVolumeSob = TotalVolumeSob + tpp.TotalVolumeSob;
            TotalVolumeSub = TotalVolumeSub + tpp.TotalVolumeSub;
        }

        /// <summary>
        /// Created lazily on first read, like the operator's species list.
        /// </summary>
        SortableObservableCollection<TotalProductProduction> _TotalProductProductionList;
        public SortableObservableCollection<TotalProductProduction> TotalProductProductionList
        {
            get
            {
                if (_TotalProductProductionList == null)
                {
                    _TotalProductProductionList = new SortableObservableCollection<TotalProductProduction>();
                }
                return _TotalProductProductionList;
            }
            set
            {
                SetProperty(ref _TotalProductProductionList, value);
            }
        }
    }


    /// <summary>
    /// Per-product totals within a species. The stored figures feed the operator's log sum, and the
    /// double-typed read-only views expose some of them in another form.
    /// </summary>
    public class TotalProductProduction : EventHandlingHelperClass
    {
        string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                SetProperty(ref _Name, value);
            }
        }

        string _ProductKey;
        public string ProductKey
        {
            get { return _ProductKey; }
            set
            {
                SetProperty(ref _ProductKey, value);
            }
        }

        int _TotalNumberOfLogs;
        public int TotalNumberOfLogs
        {
            get { return _TotalNumberOfLogs; }
            set
            {
                SetProperty(ref _TotalNumberOfLogs, value);
            }
        }

        int _TotalNumberOfBunches;
        public int TotalNumberOfBunches
        {
            get { return _TotalNumberOfBunches; }
            set
            {
                SetProperty(ref _TotalNumberOfBunches, value);
            }
        }

        decimal _TotalLength;
        public decimal TotalLength
        {
            get { return _TotalLength; }
            set
            {
                // SetProperty's boolean result gates the refresh. Only a changed length makes
                // TotalLengthDisplay raise its notification. The empty string is ignored by that
                // setter.
                if (SetProperty(ref _TotalLength, value))
                {
                    TotalLengthDisplay = "";
                }
            }
        }

        public string TotalLengthDisplay
        {
            get
            {
                // The stored length is divided by 100 and formatted to two decimals, so 1234 shows
                // as "12.34" and 5 as "0.05". The decimal separator follows the current culture.
                decimal length = TotalLength / 100M;
                return length.ToString("0.00");
            }

            // The value is discarded. Assigning anything only tells bindings to re-read the
            // formatted length.
            set
            {
                OnPropertyChanged("TotalLengthDisplay");
            }
        }

        decimal _TotalVolume;
        public decimal TotalVolume
        {
            get { return _TotalVolume; }
            set
            {
                SetProperty(ref _TotalVolume, value);
            }
        }

        decimal _TotalNumberOfStems;
        public decimal TotalNumberOfStems
        {
            get { return _TotalNumberOfStems; }
            set
            {
                SetProperty(ref _TotalNumberOfStems, value);
            }
        }

        decimal _TotalVolumeSob;
        public decimal TotalVolumeSob
        {
            get { return _TotalVolumeSob; }
            set
            {
                SetProperty(ref _TotalVolumeSob, value);
            }
        }

        decimal _TotalVolumeSub;
        public decimal TotalVolumeSub
        {
            get { return _TotalVolumeSub; }
            set
            {
                SetProperty(ref _TotalVolumeSub, value);
            }
        }

        /// <summary>
        /// Read-only aliases. ProductNumber returns the key, LogCount widens the int log count, and
        /// Value and Underbark convert the decimal volumes to double, which can round values with
        /// many digits.
        /// </summary>
        public string ProductNumber => ProductKey;
        public double LogCount => TotalNumberOfLogs;
        public double Value => (double)TotalVolume;
        public double Underbark => (double)TotalVolumeSub;
        /// <summary>
        /// Folds tpp into this entry only when the ProductKey values match. Otherwise nothing
        /// changes, and a null tpp throws on the key check. All seven stored totals are added.
        /// TotalLength goes through its setter, so the display string is refreshed whenever the sum
        /// differs. Name is left as it is.
        /// </summary>
        public void AddProduction(TotalProductProduction tpp)
        {
            if (tpp.ProductKey != this.ProductKey)
                return;

            TotalLength = TotalLength + tpp.TotalLength;
            TotalNumberOfBunches = TotalNumberOfBunches + tpp.TotalNumberOfBunches;
            TotalNumberOfLogs = TotalNumberOfLogs + tpp.TotalNumberOfLogs;
            TotalNumberOfStems = TotalNumberOfStems + tpp.TotalNumberOfStems;
            TotalVolume = TotalVolume + tpp.TotalVolume;
            TotalVolumeSob = TotalVolumeSob + tpp.TotalVolumeSob;
            TotalVolumeSub = TotalVolumeSub + tpp.TotalVolumeSub;
        }
    }
}
