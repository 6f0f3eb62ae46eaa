/*
 * Holds the length and diameter class settings of one product as bindable properties, each setter
 * going through SetProperty of the shared base class. The class counts start from a ProductInfo,
 * while the class and margin lists, start and increase values and margin visibility are assigned
 * afterwards by the caller. NoDiameterClasses and MaxDiameter are raised to a floor taken from the
 * last entries of DiameterClassesList and DiameterMarginList, so those lists must be set and
 * non-empty before either setter runs. The four commands are created on first read and kept for
 * later reads.
 */
using SilviA.Classes;
using System.Windows;

namespace SilviA.ViewModel
{
    public class LengthAndDiameterControlHandler : EventHandlingHelperClass
    {
        #region Constructor

        /// <summary>
        /// Copies only the two class counts; every list starts null and must be assigned before the
        /// clamping setters or the input methods are used.
        /// </summary>
        public LengthAndDiameterControlHandler(ProductInfo p)
        {
            NoLengthClasses = p.NoLengthClasses;
            // Writes the backing field directly, so the setter's clamp does not run; it would
            // index DiameterClassesList, which is still null at this point.
            _NoDiameterClasses = p.NoDiameterClasses;
        }
        #endregion Constructor

        #region Properties

        public int NoLengthClasses
        {
            get
            {
                return _NoLengthClasses;
            }

            set
            {
                bool result = SetProperty(ref _NoLengthClasses, value);
            }
        }
        private int _NoLengthClasses;

        public int NoDiameterClasses
        {
            get
            {
                return _NoDiameterClasses;
            }

            set
            {
                // Acts as a floor, not a cap: with DiameterClassesList 10, 20, 30, setting 25 or
                // 30 stores 30 while 35 stays 35; a null list throws NullReferenceException and an
                // empty one ArgumentOutOfRangeException.
                if (value <= DiameterClassesList[DiameterClassesList.Count - 1])
                {
                    value = DiameterClassesList[DiameterClassesList.Count - 1] ;
                }
                bool result = SetProperty(ref _NoDiameterClasses, value);
            }
        }
        private int _NoDiameterClasses;

        public int MaxDiameter
        {
            get
            {
                return _MaxDiameter;
            }

            set
            {
                // The floor is last diameter class plus last margin: with last class 40 and last
                // margin 5, setting 42 stores 45 and setting 60 stays 60; both lists must be
                // non-null and non-empty.
                if (value <= DiameterClassesList[DiameterClassesList.Count - 1] + DiameterMarginList[DiameterMarginList.Count - 1])
                {
                    value = DiameterClassesList[DiameterClassesList.Count - 1] + DiameterMarginList[DiameterMarginList.Count - 1];
                }
                bool result = SetProperty(ref _MaxDiameter, value);
            }
        }
        private int _MaxDiameter;

        public SortableObservableCollection<int> LengthClassesList
        {
            get
            {
                return _LengthClassesList;
            }

            set
            {
                bool result = SetProperty(ref _LengthClassesList, value);
            }
        }
        private SortableObservableCollection<int> _LengthClassesList;

        public SortableObservableCollection<int> DiameterClassesList
        {
            get
            {
                return _DiameterClassesList;
            }

            set
            {
                bool result = SetProperty(ref _DiameterClassesList, value);
            }
        }
        private SortableObservableCollection<int> _DiameterClassesList;

        public SortableObservableCollection<int> LengthMarginList
        {
            get
            {
                return _LengthMarginList;
            }

            set
            {
                bool result = SetProperty(ref _LengthMarginList, value);
            }
        }
        private SortableObservableCollection<int> _LengthMarginList;

        public SortableObservableCollection<int> DiameterMarginList
        {
            get
            {
                return _DiameterMarginList;
            }

            set
            {
                bool result = SetProperty(ref _DiameterMarginList, value);
            }
        }
        private SortableObservableCollection<int> _DiameterMarginList;

        public int DiameterStartValue
        {
            get
            {
                return _DiameterStartValue;
            }

            set
            {
                bool result = SetProperty(ref _DiameterStartValue, value);
            }
        }
        private int _DiameterStartValue;

        public int LengthStartValue
        {
            get
            {
                return _LengthStartValue;
            }

            set
            {
                bool result = SetProperty(ref _LengthStartValue, value);
            }
        }
        private int _LengthStartValue;

        public int DiameterIncreaseValue
        {
            get
            {
                return _DiameterIncreaseValue;
            }

            set
            {
                bool result = SetProperty(ref _DiameterIncreaseValue, value);
            }
        }
        private int _DiameterIncreaseValue;

        public int LengthIncreaseValue
        {
            get
            {
                return _LengthIncreaseValue;
            }

            set
            {
                bool result = SetProperty(ref _LengthIncreaseValue, value);
            }
        }
        private int _LengthIncreaseValue;

        /// <summary>
        /// The field starts at the enum default, Visibility.Visible, so IsMarginVisible uses the
        /// margin-inclusive branch until another value is assigned.
        /// </summary>
        public Visibility DiameterMarginVisibility
        {
            get
            {
                return _DiameterMarginVisibility;
            }

            set
            {
                bool result = SetProperty(ref _DiameterMarginVisibility, value);
            }
        }
        private Visibility _DiameterMarginVisibility;

        public RelayCommand NumberOfDiametersCommand
        {
            get
            {
                // Built on first read and reused afterwards; assigning through the setter replaces
                // the cached instance for later reads.
                if (_NumberOfDiametersCommand == null)
                {
                    _NumberOfDiametersCommand = 
                        new RelayCommand(p => ExecNumberOfDiameters(p));
                }
                return _NumberOfDiametersCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _NumberOfDiametersCommand, value);
            }
        }
        private RelayCommand _NumberOfDiametersCommand;
        void ExecNumberOfDiameters(object p)
        {
        }

        public RelayCommand NumberOfLengthsCommand
        {
            get
            {
                if (_NumberOfLengthsCommand == null)
                {
                    _NumberOfLengthsCommand =
                        new RelayCommand(p => ExecNumberOfLengths(p));
                }
                return _NumberOfLengthsCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _NumberOfLengthsCommand, value);
            }
        }
        private RelayCommand _NumberOfLengthsCommand;
        void ExecNumberOfLengths(object p)
        {
        }
        

        public RelayCommand CalculateDiametersCommand
        {
            get
            {
                if (_CalculateDiametersCommand == null)
                {
                    _CalculateDiametersCommand =
                        new RelayCommand(p => ExecCalculatedDiameters(p));
                }
                return _CalculateDiametersCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _CalculateDiametersCommand, value);
            }
        }
        private RelayCommand _CalculateDiametersCommand;
        void ExecCalculatedDiameters(object p)
        {
        }
        

        public RelayCommand CalculatedLengthsCommand
        {
            get
            {
                if (_CalculatedLengthsCommand == null)
                {
                    _CalculatedLengthsCommand =
                        new RelayCommand(p => ExecCalculatedLengths(p));
                }
                return _CalculatedLengthsCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _CalculatedLengthsCommand, value);
            }
        }
        private RelayCommand _CalculatedLengthsCommand;
        void ExecCalculatedLengths(object p)
        {
        }

        #endregion Properties

        #region Input methods
        private void CheckMaxDiameterValue()
        {
            // Adjusts MaxDiameter first, then looks at the length margins; both steps need their
            // lists already assigned.
            IsMarginVisible();
            CheckNoOfLengthClasses();
        }
        private void IsMarginVisible()
        {
            // With the margin shown, a MaxDiameter at or below last class plus last margin becomes
            // that sum plus 30, e.g. class 40, margin 5, MaxDiameter 45 gives 75.
            if (DiameterMarginVisibility == Visibility.Visible)
            {
                if (MaxDiameter <= DiameterClassesList[DiameterClassesList.Count - 1] + DiameterMarginList[DiameterMarginList.Count - 1])
                {
                    MaxDiameter = (DiameterClassesList[DiameterClassesList.Count - 1] + DiameterMarginList[DiameterMarginList.Count - 1]) + 30;
                }
            }
            else
            {
                // The value assigned here still passes through the MaxDiameter setter, which
                // floors it at last class plus last margin: with class 40 and margin 50, 40 + 30 =
                // 70 is raised to 90.
                if (MaxDiameter <= DiameterClassesList[DiameterClassesList.Count - 1])
                {
                    MaxDiameter = DiameterClassesList[DiameterClassesList.Count - 1] + 30;
                }
            }
        }
        private void CheckNoOfLengthClasses()
        {
            // Reads LengthMarginList.Count, so this throws NullReferenceException if that list has
            // not been assigned.
            int noLengthClasses = LengthMarginList.Count;
        }
        #endregion Input methods
    }
}
