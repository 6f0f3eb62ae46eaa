/*
 * Holds observable view-model records for matrix cells, product groups, stem types, grades and
 * species, along with the collections that contain them. Most setters go through SetProperty from
 * EventHandlingHelperClass, and some setters use its bool result to trigger follow-up work only
 * when a value actually changed. Each grade collection stamps itself onto the grades it receives.
 * That way, toggling one grade's ActiveGrade makes every grade in the same collection re-announce
 * the comma-separated list of active positions. The sort-ordered collections give a newly inserted
 * item a one-based position when its order is still zero. Each species derives a selected start
 * grade from a raw initial value, and an under-bark diameter from a calculation type and its
 * parameters.
 */
using System;
using System.Collections;
using System.Linq;
using C1.WPF;
using C1.WPF.FlexGrid;
using SilviA.Classes;
using App.Threading;

using System.Windows;
using SilviA.ViewModel;
using System.Windows.Controls;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Values for one matrix cell: price, limitation, distribution, three colour flags packed by
    /// GetColorCode, and the cell's class bounds and indexes.
    /// </summary>
    public class MatrixCellValueInfo : EventHandlingHelperClass 
	{
		private int _lengthClassMinLength;

		public MatrixCellValueInfo()
        {
		}

        /// <summary>
        /// Copy constructor that replays every value through the property setters, so the setters'
        /// rules still apply. A null source leaves all values at their defaults.
        /// </summary>
        public MatrixCellValueInfo(MatrixCellValueInfo copyInfo)
        {
            if (copyInfo == null)
                return;

            BuckingCriteria = copyInfo.BuckingCriteria;
            Color1 = copyInfo.Color1;
            Color2 = copyInfo.Color2;
            Color3 = copyInfo.Color3;
            Distribution = copyInfo.Distribution;
            IsVisible = copyInfo.IsVisible;
            HasChanges = copyInfo.HasChanges;
            // Limitation is assigned after BuckingCriteria, and its setter overwrites
            // BuckingCriteria whenever it changes the field. For example, a source with
            // BuckingCriteria 5 and Limitation 2 yields a copy with BuckingCriteria 2. If the
            // source's Limitation is below -3, the setter ignores it and BuckingCriteria keeps the
            // copied value.
            Limitation = copyInfo.Limitation;
            Price = copyInfo.Price;
            LengthClassMinLength = copyInfo.LengthClassMinLength;
            DiameterClassMinDia = copyInfo.DiameterClassMinDia;
            LengthIndex = copyInfo.LengthIndex;
            DiameterIndex = copyInfo.DiameterIndex;
            LengthMargin = copyInfo.LengthMargin;
        }

        private int _diameterClassMinDia;

        /// <summary>
        /// This property and the next three write their fields directly instead of going through
        /// SetProperty, unlike the rest of the class.
        /// </summary>
        public int LengthClassMinLength
		{
			get { return _lengthClassMinLength; }
			set { _lengthClassMinLength = value; }
		}

		public int DiameterClassMinDia
		{
			get { return _diameterClassMinDia; }
			set { _diameterClassMinDia = value; }
		}

		private int _lengthIndex;

		public int LengthIndex
		{
			get { return _lengthIndex; }
			set { _lengthIndex = value; }
		}

		private int _diameterIndex;

		public int DiameterIndex
		{
			get { return _diameterIndex; }
			set { _diameterIndex = value; }
		}

        private int _lengthMargin;

        public int LengthMargin
        {
            get { return _lengthMargin; }
            set
            {
                SetProperty<int>(ref _lengthMargin, value);
            }
        }

        private bool _isVisible;

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                SetProperty<bool>(ref _isVisible, value);
            }
        }

        private int _price;

        public int Price
        {
            get
            { 
                return _price; 
            }
            set 
            {
                // A negative price is silently ignored and the old value stays. For example,
                // setting -5 over 10 keeps 10.
                if (value < 0)
                    return;

                SetProperty<int>(ref _price, value);
            }
        }

        private int _limitation;

        public int Limitation
        {
            get
            {
                return _limitation;
            }
            set
            {
                // Values below -3 are dropped, so -3, -2 and -1 are accepted alongside zero and
                // positive numbers.
                if (value < -3)
                    return;
                // BuckingCriteria mirrors the new limitation only when SetProperty reports a
                // change. Assigning the current value again leaves any separately set
                // BuckingCriteria alone.
                if (SetProperty<int>(ref _limitation, value))
                {
                    BuckingCriteria = value;
                }
            }
        }

        private int _distribution;

        public int Distribution
        {
            get
            {
                return _distribution;
            }
            set
            {
                // As with Price, a negative distribution is ignored without any error.
                if (value < 0)
                    return;

                SetProperty<int>(ref _distribution, value);
            }
        }

        private bool _color1;

        public bool Color1
        {
            get { return _color1; }
            set 
            {
                SetProperty<bool>(ref _color1, value); 
            }
        }

        private bool _color2;

        public bool Color2
        {
            get { return _color2; }
            set 
            {
                SetProperty<bool>(ref _color2, value); 
            }
        }

        private bool _color3;

        public bool Color3
        {
            get { return _color3; }
            set 
            {
                SetProperty<bool>(ref _color3, value); 
            }
        }

        private int _buckingCriteria;

        public int BuckingCriteria
        {
            get
            {
                return _buckingCriteria;
            }
            set
            {
                SetProperty<int>(ref _buckingCriteria, value);
            }
        }

        /// <summary>
        /// Packs the three colour flags into an integer from 0 to 7, with Color3 as the high bit,
        /// Color2 as the middle bit and Color1 as the low bit. For example, only Color1 set gives
        /// 1, only Color3 gives 4, Color2 and Color3 give 6, and no flags give 0.
        /// </summary>
        internal int GetColorCode()
        {
            // Index 0 holds Color3. Because the loop below writes bits in index order, index 0
            // becomes the leftmost, most significant digit.
            BitArray bits = new BitArray(3);
            if (Color3)
                bits[0] = true;
            if (Color2)
                bits[1] = true;
            if (Color1)
                bits[2] = true;

            string bitsString = "";

            // Builds a three-character string of 0s and 1s, such as "101" for Color3 and Color1.
            foreach (bool bit in bits)
            {
                bitsString += Convert.ToInt32(bit);
            }
            // Parses the string as base 2. For example, "101" becomes 5.
            return Convert.ToInt32(bitsString, 2);
        }
    }

    /// <summary>
    /// Collection of product groups that gives each inserted group a default sort order from its
    /// insert position.
    /// </summary>
    public class ProductGroupInfoCollection: SortableObservableCollection<ProductGroupInfo>
    {
        public ProductGroupInfoCollection()
            :base()
        {
        }

        /// <summary>
        /// Add passes the current Count as the index, so adding to an empty collection gives order
        /// 1 and adding to a three-item collection gives order 4.
        /// </summary>
        protected override void InsertItem(int index, ProductGroupInfo item)
        {
            if (item != null)
            {
                // Zero means "not yet ordered", so only unset groups are numbered and an explicit
                // order is kept. Inserting at the front gives order 1 even if another item already
                // has it, and removals never renumber the others.
                if (item.ProductGroupSortOrder == 0)
                    item.ProductGroupSortOrder = index + 1;
            }
            base.InsertItem(index, item);
        }

    }
    
    public class ProductGroupInfo : EventHandlingHelperClass 
	{

        public ProductGroupInfo()
            :base()
        {
        }

        private string _productGroupName;

        public string ProductGroupName
        {
            get { return _productGroupName; }
            set
            {
                SetProperty<string>(ref _productGroupName, value);
            }
        }

        private int _productGroupSortOrder;

        public int ProductGroupSortOrder
        {
            get
            {
                return _productGroupSortOrder;
            }
            set
            {
                SetProperty<int>(ref _productGroupSortOrder, value);
            }
        }
    }

    /// <summary>
    /// Collection of stem types that numbers inserted items the same way as
    /// ProductGroupInfoCollection, using index + 1 when StemTypeSortOrder is zero.
    /// </summary>
    public class StemTypeInfoCollection : SortableObservableCollection<StemTypeInfo>
    {
        public StemTypeInfoCollection()
            :base()
        {
        }

        protected override void InsertItem(int index, StemTypeInfo item)
        {
            if (item != null)
            {
                if (item.StemTypeSortOrder == 0)
                    item.StemTypeSortOrder = index + 1;
            }
            base.InsertItem(index, item);
        }
    }

    public class StemTypeInfo : EventHandlingHelperClass 
	{

        public StemTypeInfo()
            :base()
        {
        }

        private string _stemTypeName;

        public string StemTypeName
        {
            get { return _stemTypeName; }
            set
            {
                SetProperty<string>(ref _stemTypeName, value);
            }
        }

        private int _stemTypeSortOrder;

        public int StemTypeSortOrder
        {
            get
            {
                return _stemTypeSortOrder;
            }
            set
            {
                SetProperty<int>(ref _stemTypeSortOrder, value);
            }
        }

        private string _stemTypeCode;

        public string StemTypeCode
        {
            get { return _stemTypeCode; }
            set
            {
                SetProperty<string>(ref _stemTypeCode, value);
            }
        }
    }

    /// <summary>
    /// Collection of grades whose list position, not GradeOrder, defines the one-based grade
    /// numbers reported by GradesString.
    /// </summary>
    public class GradeInfoCollection : SortableObservableCollection<GradeInfo>
    {
        public GradeInfoCollection() :
            base()
        {
        }

        /// <summary>
        /// Links each inserted grade back to this collection. GradeInfo.GradesString and the
        /// ActiveGrade notification both depend on this link.
        /// </summary>
        protected override void InsertItem(int index, GradeInfo item)
        {
            if (item != null)
            {
                item.ParentCollection = this;
            }
            base.InsertItem(index, item);
        }

        private string _gradesString;

        /// <summary>
        /// The getter recomputes the list on every read and stores it in the field. For example,
        /// four grades flagged inactive, active, active, inactive give "2,3", and no active grades
        /// give an empty string.
        /// </summary>
        public string GradesString
        {
            get
            {
                _gradesString = "";
                int grade = 1;
                foreach (GradeInfo tmpGrade in this)
                {
                    if (tmpGrade.ActiveGrade)
                        _gradesString += grade.ToString() + ",";
                    // The counter advances for every grade, active or not, so each number is the
                    // grade's one-based position in the collection.
                    grade += 1;
                }
                // Removes the trailing comma left after the last active grade.
                _gradesString = _gradesString.TrimEnd(',');
                return _gradesString;
            }
            // The assigned value is discarded. Setting this only makes each grade raise its own
            // GradesString change notification, so bindings on the grades read the fresh list.
            set
            {
                foreach (GradeInfo tmpGrade in this)
                {
                    tmpGrade.GradesString = "";
                }
            }
        }
    }

    /// <summary>
    /// One grade entry. ActiveGrade decides whether its position appears in the parent collection's
    /// GradesString.
    /// </summary>
    public class GradeInfo : EventHandlingHelperClass
    {
        public GradeInfo()
            :base()
        {
        }

        private int _gradeOrder;

        public int GradeOrder
        {
            get
            {
                return _gradeOrder;
            }
            set
            {
                SetProperty<int>(ref _gradeOrder, value);
            }
        }

        private string _gradeName;

        public string GradeName
        {
            get { return _gradeName; }
            set
            {
                SetProperty<string>(ref _gradeName, value);
            }
        }

        private bool _activeGrade;

        public bool ActiveGrade
        {
            get { return _activeGrade; }
            set
            {
                SetProperty<bool>(ref _activeGrade, value);
                // The siblings are notified even when SetProperty found no change, so each
                // assignment refreshes every grade's GradesString binding in the collection.
                if (ParentCollection != null)
                    ParentCollection.GradesString = "";
            }
        }

        private GradeInfoCollection _parentCollection;

        public GradeInfoCollection ParentCollection
        {
            get { return _parentCollection; }
            set 
            {
                SetProperty<GradeInfoCollection>(ref _parentCollection, value); 
            }
        }

        /// <summary>
        /// Reads through ParentCollection, so the getter needs the grade to have been inserted into
        /// a GradeInfoCollection first. The setter ignores its value and only raises the change
        /// notification.
        /// </summary>
        public string GradesString
        {
            get { return ParentCollection.GradesString; }
            set { OnPropertyChanged("GradesString"); }
        }

    }

    /// <summary>
    /// Collection of species that fills a zero SpeciesOrder with index + 1 on insert, like the
    /// other ordered collections.
    /// </summary>
    public class SpeciesInfoCollection : SortableObservableCollection<SpeciesInfo>
    {
        public SpeciesInfoCollection()
            :base()
        {
        }

        protected override void InsertItem(int index, SpeciesInfo item)
        {
            if (item != null)
            {
                if (item.SpeciesOrder == 0)
                    item.SpeciesOrder = index + 1;
            }
            base.InsertItem(index, item);
        }
    }
    
    /// <summary>
    /// One species with its grades, stem types, product groups, products, diameter sections and
    /// bark settings. Child collections are created on first read, except RvrData and
    /// DbhDiameterValues502T1.
    /// </summary>
    public class SpeciesInfo : EventHandlingHelperClass 
	{
		public SpeciesInfo()
            : base()
		{
		}

        private int _speciesOrder;

        public int SpeciesOrder
        {
            get
            {
                return _speciesOrder;
            }
            set
            {
                SetProperty<int>(ref _speciesOrder, value);
            }
        }

        private string _speciesName;

        public string SpeciesName
        {
            get { return _speciesName; }
            set
            {
                SetProperty<string>(ref _speciesName, value);
            }
        }

        private string _speciesCode;

        public string SpeciesCode
        {
            get { return _speciesCode; }
            set
            {
                SetProperty<string>(ref _speciesCode, value);
            }
        }

        private int _initGrade144T1;

        /// <summary>
        /// Setting this also recomputes SelectedGrade. InitGrad144T2 and GradeInfoList are read at
        /// that moment, so they need to be filled before this value is assigned for the flag branch
        /// to be chosen correctly.
        /// </summary>
        public int InitGrade144T1
        {
            get { return _initGrade144T1; }
            set
            {
                SetProperty<int>(ref _initGrade144T1, value);
                // Zero selects the first grade, index 0, without consulting the grade list.
                if (value == 0)
                {
                    SelectedGrade = 0;
                }
                else if (InitGrad144T2 || value > GradeInfoList.Count)
                {
                    // Used when InitGrad144T2 is true or the value exceeds the grade count: the
                    // value is passed to BitFlagConverter.FlagToIndex and shifted to zero-based. A
                    // negative result falls back to the plain value - 1.
                    SelectedGrade = BitFlagConverter.FlagToIndex(value) - 1;
                    if (SelectedGrade < 0) SelectedGrade = value - 1;
                }
                else
                {
                    // Plain one-based grade number within the list. For example, a value of 3 with
                    // five grades and InitGrad144T2 false gives SelectedGrade 2.
                    SelectedGrade = value - 1;
                }
            }
        }

        private int _selectedGrade;

        public int SelectedGrade
        {
            get
            {
                return _selectedGrade;
            }
            set
            {
                SetProperty<int>(ref _selectedGrade, value);
            }
        }

        private bool _initGrad144T2;

        public bool InitGrad144T2
        {
            get { return _initGrad144T2; }
            set 
            {
                SetProperty<bool>(ref _initGrad144T2, value);
            }
        }

        private GradeInfoCollection _gradeInfoList;

        public GradeInfoCollection GradeInfoList
        {
            get
            {
                if (_gradeInfoList == null)
                {
                    _gradeInfoList = new GradeInfoCollection();
                }
                return _gradeInfoList;
            }
            set { SetProperty<GradeInfoCollection>(ref _gradeInfoList, value); }
        }

        /// <summary>
        /// Inverse of the plain branch of InitGrade144T1: SelectedGrade 2 gives 3.
        /// </summary>
        public int GetStartGradeAsDecimal()
        {
            return SelectedGrade + 1;
        }

        /// <summary>
        /// Counterpart of the flag branch: the one-based grade number is passed to
        /// BitFlagConverter.IndexToFlag.
        /// </summary>
        public int GetStartGradeAsBinary()
        {
            return BitFlagConverter.IndexToFlag(SelectedGrade + 1);
        }

        /// <summary>
        /// Composed on each read from the code and the name. For example, code "A" and name "B"
        /// give "A - B".
        /// </summary>
        public string DisplayString
        {
            get { return SpeciesCode + " - " + SpeciesName; }
        }

        private StemTypeInfoCollection _stemTypeInfoList;

        public StemTypeInfoCollection StemTypeInfoList
        {
            get
            {
                if (_stemTypeInfoList == null)
                {
                    _stemTypeInfoList = new StemTypeInfoCollection();
                }
                return _stemTypeInfoList;
            }
            set { SetProperty<StemTypeInfoCollection>(ref _stemTypeInfoList, value); }
        }

        private ProductGroupInfoCollection _productGroupInfoList;

        public ProductGroupInfoCollection ProductGroupInfoList
        {
            get 
            {
                if (_productGroupInfoList == null)
                {
                    _productGroupInfoList = new ProductGroupInfoCollection();
                }
                return _productGroupInfoList; 
            }
            set { SetProperty<ProductGroupInfoCollection>(ref _productGroupInfoList, value); }
        }

        private int _barkCalcType;

        public int BarkCalcType
        {
            get { return _barkCalcType; }
            set 
            {
                // Recalculation and the visibility switch run only when the type really changes.
                // Type 2 is the only one that shows the Rvr part, and RecalculateBarkthickness
                // leaves DiameterUnderBark at 0 for it.
                if (SetProperty<int>(ref _barkCalcType, value))
                {
                    RecalculateBarkthickness();
                    if (value == 2)
                        RvrVisibility = Visibility.Visible;
                    else
                        RvrVisibility = Visibility.Collapsed;
                }
            }
        }

        private int _barkParam1;

        public int BarkParam1
        {
            get { return _barkParam1; }
            set 
            {
                // Unlike Latitude, both bark parameters recalculate on every assignment, even when
                // the value is unchanged.
                SetProperty<int>(ref _barkParam1, value);

                RecalculateBarkthickness();
            }
        }

        private int _diameterUnderBark;

        public int DiameterUnderBark
        {
            get { return _diameterUnderBark; }
            set
            {
                SetProperty<int>(ref _diameterUnderBark, value);
            }
        }

        private int _latitude;

        public int Latitude
        {
            get { return _latitude; }
            set
            {
                // Latitude only affects calculation type 3, and it triggers recalculation only
                // when it changes.
                if (SetProperty<int>(ref _latitude, value))
                {
                    RecalculateBarkthickness();
                }
            }
        }

        /// <summary>
        /// Writes the rounded result to DiameterUnderBark, raising that property's notification.
        /// Every type other than 1, 3 or 4 leaves the intermediate at 0, so DiameterUnderBark
        /// becomes 0.
        /// </summary>
        public void RecalculateBarkthickness()
        {
            double dbu = 0;
            if (BarkCalcType == 1)
            {
                // Type 1 subtracts BarkParam1 / 100 and 200 * BarkParam2 / 10000 from 200. For
                // example, BarkParam1 500 and BarkParam2 300 give 200 - (5 + 6) = 189.
                dbu = 200 - ((BarkParam1 * 1.0) / 100.0 + 200 * ((BarkParam2 * 1.0) / 10000.0));
            }
            else if (BarkCalcType == 3)
            {
                // Type 3 reads no property other than Latitude, so each Latitude value gives
                // exactly one result.
                dbu = 200 - Math.Exp(4.7416 + 0.641 * Math.Log(0.7407407407407407) - 4.501407407407408 + 0.7217777777777777 * Math.Log((200)) + 0.52480 * Math.Exp(Math.Pow((0.7407407407407407), 7)) - 0.03598 * Latitude);
            }
            else if (BarkCalcType == 4)
            {
                // Type 4 reads no properties at all, so it yields the same diameter every time.
                // The result is rounded here and again below, which has no further effect.
                dbu = Math.Round(200 - Math.Exp(-1.8593 + ((0.7854 * Math.Log(200)) - (0.4323 * Math.Log(0.7407407407407407)) + ((0.07972 * Math.Exp(Math.Pow((0.7407407407407407), 7)))))));
            }
            // The double is rounded half-to-even by Math.Round before truncation to int, so 188.5
            // becomes 188 and 189.5 becomes 190.
            DiameterUnderBark = (int)(Math.Round(dbu));
        }

        private int _barkParam2;

        public int BarkParam2
        {
            get { return _barkParam2; }
            set 
            {
                SetProperty<int>(ref _barkParam2, value);
                RecalculateBarkthickness();
            }
        }

        private RvrDataCollection _rvrData;

        /// <summary>
        /// Not created lazily, unlike most other child collections, so it reads as null until
        /// something assigns it.
        /// </summary>
        public RvrDataCollection RvrData
        {
            get { return _rvrData; }
            set 
            {
                SetProperty<RvrDataCollection>(ref _rvrData, value); 
            }
        }


        private int _dbhHeight500T1;

        public int DbhHeight500T1
        {
            get { return _dbhHeight500T1; }
            set 
            {
                SetProperty<int>(ref _dbhHeight500T1, value); 
            }
        }

        private int _numberOfDbhClasses501T1;

        public int NumberOfDbhClasses501T1
        {
            get { return _numberOfDbhClasses501T1; }
            set 
            { 
                SetProperty<int>(ref _numberOfDbhClasses501T1, value); 
            }
        }

        private DbhDiameterValuesCollection _dbhDiameterValues502T1;

        /// <summary>
        /// Like RvrData, this collection has no lazy creation and can read as null.
        /// </summary>
        public DbhDiameterValuesCollection DbhDiameterValues502T1
        {
            get { return _dbhDiameterValues502T1; }
            set 
            {
                SetProperty<DbhDiameterValuesCollection>(ref _dbhDiameterValues502T1, value); 
            }
        }

        private int _nmDiaSections530T1;

        public int NmDiaSections530T1
        {
            get { return _nmDiaSections530T1; }
            set 
            {
                SetProperty<int>(ref _nmDiaSections530T1, value); 
            }
        }

        private DiameterSectionCollection _diameterSections;

        /// <summary>
        /// Created on first read, so callers always get a collection to add sections to.
        /// </summary>
        public DiameterSectionCollection DiameterSections
        {
            get
            {
                if (_diameterSections == null)
                {
                    _diameterSections = new DiameterSectionCollection();
                }
                return _diameterSections;
            }
            set
            {
                SetProperty<DiameterSectionCollection>(ref _diameterSections, value);
            }
        }

        private int _soundConst147T1;

        public int SoundConst147T1
        {
            get { return _soundConst147T1; }
            set 
            {
                SetProperty<int>(ref _soundConst147T1, value); 
            }
        }

        private int _soundFact148T1;

        public int SoundFact148T1
        {
            get { return _soundFact148T1; }
            set 
            {
                SetProperty<int>(ref _soundFact148T1, value); 
            }
        }

        private int _soundFact148T2;

        public int SoundFact148T2
        {
            get { return _soundFact148T2; }
            set 
            {
                SetProperty<int>(ref _soundFact148T2, value); 
            }
        }

        private int _soundFact148T3;

        public int SoundFact148T3
        {
            get { return _soundFact148T3; }
            set 
            {
                SetProperty<int>(ref _soundFact148T3, value); 
            }
        }

        private int _autoGradeGrade141T2;

        public int AutoGradeGrade141T2
        {
            get { return _autoGradeGrade141T2; }
            set 
            {
                SetProperty<int>(ref _autoGradeGrade141T2, value); 
            }
        }

        private ProductCollection _products;

        /// <summary>
        /// Created on first read. Assigning a new collection replaces the whole list through
        /// SetProperty.
        /// </summary>
        public ProductCollection Products
        {
            get
            {
                if (_products == null)
                {
                    _products = new ProductCollection();
                }
                return _products;
            }
            set
            {
                SetProperty<ProductCollection>(ref _products, value);
            }
        }

        private Visibility _rvrVisibility;

        public Visibility RvrVisibility
        {
            get 
            {
                return _rvrVisibility; 
            }
            set
            {
                SetProperty<Visibility>(ref _rvrVisibility, value); 
            }
        }
    }

    /// <summary>
    /// Sortable collection of diameter sections that adds no behaviour of its own and no automatic
    /// ordering on insert.
    /// </summary>
    public class DiameterSectionCollection : SortableObservableCollection<DiameterSectionInfo>
    {
        public DiameterSectionCollection()
            :base()
        {
        }
    }
}
