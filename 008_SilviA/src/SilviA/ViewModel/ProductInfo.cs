using System;
using System.Linq;
using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One product (assortment) of a price list: its settings and its matrix of length and
    /// diameter classes. Length index i is row i of MatrixValueRowCollection, diameter index j is
    /// cell j of each row. The class limits are read from the matrix cells.
    /// </summary>
    public class ProductInfo : EventHandlingHelperClass
    {
        public ProductInfo()
        {
        }

        #region Settings
        private int _speciesId;
        public int SpeciesId
        {
            get => _speciesId;
            set => SetProperty(ref _speciesId, value);
        }

        private string _specieName;
        public string SpecieName
        {
            get => _specieName;
            set => SetProperty(ref _specieName, value);
        }

        private string _productName;
        public string ProductName
        {
            get => _productName;
            set => SetProperty(ref _productName, value);
        }

        private string _productCode;
        public string ProductCode
        {
            get => _productCode;
            set => SetProperty(ref _productCode, value);
        }

        private string _productDestination;
        public string ProductDestination
        {
            get => _productDestination;
            set => SetProperty(ref _productDestination, value);
        }

        private string _productIdentity;
        public string ProductIdentity
        {
            get => _productIdentity;
            set => SetProperty(ref _productIdentity, value);
        }

        private int _productOrder;
        public int ProductOrder
        {
            get => _productOrder;
            set => SetProperty(ref _productOrder, value);
        }

        private int _buckingPriority;
        public int BuckingPriority
        {
            get => _buckingPriority;
            set => SetProperty(ref _buckingPriority, value);
        }

        /// <summary>
        /// Set while the product is being filled, so that views can tell loading from editing.
        /// </summary>
        private bool _loadingViewModel;
        public bool LoadingViewModel
        {
            get => _loadingViewModel;
            set => SetProperty(ref _loadingViewModel, value);
        }

        private Visibility _sf2010ControlsVisibility;
        public Visibility Sf2010ControlsVisibility
        {
            get => _sf2010ControlsVisibility;
            set => SetProperty(ref _sf2010ControlsVisibility, value);
        }

        private Visibility _sfClassicControlsVisibility;
        public Visibility SfClassicControlsVisibility
        {
            get => _sfClassicControlsVisibility;
            set => SetProperty(ref _sfClassicControlsVisibility, value);
        }

        private bool _distributionAllowed;
        public bool DistributionAllowed
        {
            get => _distributionAllowed;
            set => SetProperty(ref _distributionAllowed, value);
        }

        private BarkMeasuringCollection _barkMeasuringCollection;
        public BarkMeasuringCollection BarkMeasuringCollection => _barkMeasuringCollection ?? (_barkMeasuringCollection = new BarkMeasuringCollection());

        private IDValueObject _barkMeasuring;
        public IDValueObject BarkMeasuring
        {
            get => _barkMeasuring;
            set => SetProperty(ref _barkMeasuring, value);
        }

        private BuckingConditionCollection _buckingConditionCollection;
        public BuckingConditionCollection BuckingConditionCollection => _buckingConditionCollection ?? (_buckingConditionCollection = new BuckingConditionCollection());

        private IDValueObject _buckingCondition;
        public IDValueObject BuckingCondition
        {
            get => _buckingCondition;
            set => SetProperty(ref _buckingCondition, value);
        }

        private PriceTypeCollection _priceTypeCollection;
        public PriceTypeCollection PriceTypeCollection => _priceTypeCollection ?? (_priceTypeCollection = new PriceTypeCollection());

        private IDValueObject _priceType;
        public IDValueObject PriceType
        {
            get => _priceType;
            set => SetProperty(ref _priceType, value);
        }

        private VolumeTypeCollection _volumeTypeCollection;
        public VolumeTypeCollection VolumeTypeCollection => _volumeTypeCollection ?? (_volumeTypeCollection = new VolumeTypeCollection());

        private IDValueObject _volumeType;
        public IDValueObject VolumeType
        {
            get => _volumeType;
            set => SetProperty(ref _volumeType, value);
        }

        private ProductGroupInfo _productGroup;
        public ProductGroupInfo ProductGroup
        {
            get => _productGroup;
            set => SetProperty(ref _productGroup, value);
        }

        private StemTypeInfo _stemType;
        public StemTypeInfo StemType
        {
            get => _stemType;
            set => SetProperty(ref _stemType, value);
        }

        private int _gradeFromApt;
        public int GradeFromApt
        {
            get => _gradeFromApt;
            set => SetProperty(ref _gradeFromApt, value);
        }

        private int _cutWindowStart;
        public int CutWindowStart
        {
            get => _cutWindowStart;
            set => SetProperty(ref _cutWindowStart, value);
        }

        private int _cutWindowEnd;
        public int CutWindowEnd
        {
            get => _cutWindowEnd;
            set => SetProperty(ref _cutWindowEnd, value);
        }

        private int _noLengthClasses;
        public int NoLengthClasses
        {
            get => _noLengthClasses;
            set => SetProperty(ref _noLengthClasses, value);
        }

        private int _noDiameterClasses;
        public int NoDiameterClasses
        {
            get => _noDiameterClasses;
            set => SetProperty(ref _noDiameterClasses, value);
        }

        private int _topToler145T1;
        public int TopToler145T1
        {
            get => _topToler145T1;
            set => SetProperty(ref _topToler145T1, value);
        }

        private int _buttToler146T1;
        public int ButtToler146T1
        {
            get => _buttToler146T1;
            set => SetProperty(ref _buttToler146T1, value);
        }

        private int _otherdia134T1;
        public int Otherdia134T1
        {
            get => _otherdia134T1;
            set => SetProperty(ref _otherdia134T1, value);
        }

        private int _otherdia134T2;
        public int Otherdia134T2
        {
            get => _otherdia134T2;
            set => SetProperty(ref _otherdia134T2, value);
        }

        private int _distributionMaxDeviation192Tx;
        public int DistributionMaxDeviation192Tx
        {
            get => _distributionMaxDeviation192Tx;
            set => SetProperty(ref _distributionMaxDeviation192Tx, value);
        }

        private int _limitationType190T1;
        public int LimitationType190T1
        {
            get => _limitationType190T1;
            set => SetProperty(ref _limitationType190T1, value);
        }

        private int _maxLength;
        public int MaxLength
        {
            get => _maxLength;
            set => SetProperty(ref _maxLength, value);
        }

        private int _maxDiameter;
        public int MaxDiameter
        {
            get => _maxDiameter;
            set => SetProperty(ref _maxDiameter, value);
        }
        #endregion

        #region Grades
        private GradeInfoCollection _specieGradeInfoCollection;
        /// <summary>
        /// The species' grades. Setting it builds the product's own grade list from it (same
        /// order, names and active flags); a grade of the product list belongs to that list only.
        /// </summary>
        public GradeInfoCollection SpecieGradeInfoCollection
        {
            get => _specieGradeInfoCollection;
            set
            {
                SetProperty(ref _specieGradeInfoCollection, value);
                var grades = new GradeInfoCollection();
                if (value != null)
                {
                    foreach (GradeInfo grade in value)
                    {
                        grades.Add(new GradeInfo { GradeOrder = grade.GradeOrder, GradeName = grade.GradeName, ActiveGrade = grade.ActiveGrade });
                    }
                }
                GradeInfoProductCollection = grades;
                if (SelectedGrade == null && grades.Count > 0)
                {
                    SelectedGrade = grades[0];
                }
            }
        }

        private GradeInfoCollection _gradeInfoProductCollection;
        public GradeInfoCollection GradeInfoProductCollection
        {
            get => _gradeInfoProductCollection ?? (_gradeInfoProductCollection = new GradeInfoCollection());
            set => SetProperty(ref _gradeInfoProductCollection, value);
        }

        private GradeInfo _selectedGrade;
        public GradeInfo SelectedGrade
        {
            get => _selectedGrade;
            set => SetProperty(ref _selectedGrade, value);
        }
        #endregion

        #region Matrix
        private MatrixValueRowCollection _matrixValueRowCollection;
        public MatrixValueRowCollection MatrixValueRowCollection
        {
            get => _matrixValueRowCollection ?? (_matrixValueRowCollection = new MatrixValueRowCollection());
            set => SetProperty(ref _matrixValueRowCollection, value);
        }

        private SortableObservableCollection<LongTimberLimit> _longTimberLimits;
        public SortableObservableCollection<LongTimberLimit> LongTimberLimits
        {
            get => _longTimberLimits ?? (_longTimberLimits = new SortableObservableCollection<LongTimberLimit>());
            set => SetProperty(ref _longTimberLimits, value);
        }

        private LengthClassCollection _lengthClassList;
        /// <summary>
        /// The length classes as shown beside the matrix; built by SetMatrixDisplayRows.
        /// </summary>
        public LengthClassCollection LengthClassList
        {
            get => _lengthClassList ?? (_lengthClassList = new LengthClassCollection());
            set => SetProperty(ref _lengthClassList, value);
        }

        private MatrixHeaders _diameterMatrixHeaders;
        /// <summary>
        /// The diameter classes as column headers; built by SetMatrixDisplayColumns.
        /// </summary>
        public MatrixHeaders DiameterMatrixHeaders
        {
            get => _diameterMatrixHeaders ?? (_diameterMatrixHeaders = new MatrixHeaders());
            set => SetProperty(ref _diameterMatrixHeaders, value);
        }

        /// <summary>
        /// Sum of the distribution values of all cells, kept by SetSalvageValueSet.
        /// </summary>
        private int _distributionSum;
        public int DistributionSum
        {
            get => _distributionSum;
            set => SetProperty(ref _distributionSum, value);
        }

        /// <summary>
        /// Puts a cell read from a file at (length index, diameter index) with its diameter class
        /// lower limit.
        /// </summary>
        public void SetValue(MatrixCellValueInfo cell, int lengthIndex, int diameterIndex, object diameterLowerLimit)
        {
            cell.LengthIndex = lengthIndex;
            cell.DiameterIndex = diameterIndex;
            cell.DiameterClassMinDia = Convert.ToInt32(diameterLowerLimit);
            cell.IsVisible = true;
            MatrixValueRowCollection.SetCell(lengthIndex, diameterIndex, cell);
        }

        /// <summary>
        /// Sets the diameter class lower limit of the cell at (length index, diameter index).
        /// </summary>
        public void AddRowDefValue(int lengthIndex, int diameterIndex, int diameterLowerLimit)
        {
            MatrixCellValueInfo cell = MatrixValueRowCollection.GetCellByIndex(lengthIndex, diameterIndex);
            if (cell != null)
                cell.DiameterClassMinDia = diameterLowerLimit;
        }

        /// <summary>
        /// Sets the length class of a row: its lower limit on the row and its cells, and the
        /// limit that heads the row.
        /// </summary>
        public void AddColumnDefValue(int lengthIndex, int lengthLowerLimit, int lengthHeaderValue)
        {
            while (MatrixValueRowCollection.Count <= lengthIndex)
                MatrixValueRowCollection.Add(new MatrixValueRow());
            MatrixValueRow row = MatrixValueRowCollection[lengthIndex];
            row.LengthClassMinLength = lengthLowerLimit;
            for (int col = 0; col < MatrixValueRow.MaxCells; col++)
            {
                MatrixCellValueInfo cell = row.GetCell(col);
                if (cell != null)
                    cell.LengthClassMinLength = lengthLowerLimit;
            }
            while (LengthClassList.Count <= lengthIndex)
                LengthClassList.Add(new LengthClassInfo { Index = LengthClassList.Count });
            LengthClassList[lengthIndex].LengthLowerLimit = lengthLowerLimit;
            LengthClassList[lengthIndex].Header = lengthHeaderValue.ToString();
        }

        public MatrixCellValueInfo GetCell(int lengthIndex, int diameterIndex)
        {
            return MatrixValueRowCollection.GetCellByIndex(lengthIndex, diameterIndex);
        }

        public MatrixCellValueInfo GetPrice(int lengthIndex, int diameterIndex)
        {
            return GetCell(lengthIndex, diameterIndex);
        }

        /// <summary>
        /// As GetCell, but a position without a cell gives an empty cell (no price, colour,
        /// limitation or distribution), so every position of the matrix can be written out.
        /// </summary>
        public MatrixCellValueInfo GetCellValueInfo(int lengthIndex, int diameterIndex)
        {
            return GetCell(lengthIndex, diameterIndex) ?? new MatrixCellValueInfo { LengthIndex = lengthIndex, DiameterIndex = diameterIndex };
        }

        /// <summary>
        /// Lower limit of length class i (0 when there is no such class).
        /// </summary>
        public int GetLengthClass(int lengthIndex)
        {
            return lengthIndex >= 0 && lengthIndex < MatrixValueRowCollection.Count ? MatrixValueRowCollection[lengthIndex].LengthClassMinLength : 0;
        }

        /// <summary>
        /// Lower limit of diameter class j (0 when there is no such class).
        /// </summary>
        public int GetDiameterClass(int diameterIndex)
        {
            var diameters = MatrixValueRowCollection.GetDiametrar();
            return diameterIndex >= 0 && diameterIndex < diameters.Count ? diameters[diameterIndex] : 0;
        }

        public int GetLength(int lengthIndex)
        {
            return GetLengthClass(lengthIndex);
        }

        public int GetDiameter(int diameterIndex)
        {
            return GetDiameterClass(diameterIndex);
        }

        public int GetLengthClassValue(int lengthIndex)
        {
            return GetLengthClass(lengthIndex);
        }

        public int GetDiameterLowerLimitByIndex(int diameterIndex)
        {
            return GetDiameterClass(diameterIndex);
        }

        /// <summary>
        /// The class value of length class i; the next class (or MaxLength after the last) closes
        /// it.
        /// </summary>
        public int GetUpperLengthClassLimit(int lengthIndex)
        {
            return GetLengthClass(lengthIndex);
        }

        /// <summary>
        /// The class value of length class i less the row's length margin.
        /// </summary>
        public int GetLowerLengthClassLimit(int lengthIndex)
        {
            if (lengthIndex < 0 || lengthIndex >= MatrixValueRowCollection.Count)
                return 0;
            return GetLengthClass(lengthIndex) - MatrixValueRowCollection[lengthIndex].LengthMargin;
        }

        /// <summary>
        /// The class value of diameter class j; the next class (or MaxDiameter after the last)
        /// closes it.
        /// </summary>
        public int GetUpperDiameterClassLimit(int diameterIndex)
        {
            return GetDiameterClass(diameterIndex);
        }

        /// <summary>
        /// The long timber limit of length class i, or null.
        /// </summary>
        public LongTimberLimit GetClassLimit(int lengthIndex)
        {
            return LongTimberLimits.FirstOrDefault(l => l.LongTimberLimitIndex == lengthIndex);
        }

        /// <summary>
        /// Whether matrices are shown with diameters as rows (the user setting).
        /// </summary>
        public bool GetRotateMatrixes()
        {
            return Properties.Settings.Default.RotateMatrixes;
        }

        /// <summary>
        /// Takes the diameter and length classes of the matrix into the display (headers and
        /// class counts), after the cells have been added.
        /// </summary>
        public void Get3x3WindowDiaFromCollection()
        {
            SetMatrixDisplayColumns();
            SetMatrixDisplayRows();
        }

        /// <summary>
        /// Diameter class headers and NoDiameterClasses from the matrix.
        /// </summary>
        public void SetMatrixDisplayColumns()
        {
            var diameters = MatrixValueRowCollection.GetDiametrar();
            var headers = new MatrixHeaders();
            for (int i = 0; i < diameters.Count; i++)
            {
                headers.SetHeader(i, diameters[i].ToString());
            }
            DiameterMatrixHeaders = headers;
            NoDiameterClasses = diameters.Count;
        }

        /// <summary>
        /// LengthClassList and NoLengthClasses from the matrix.
        /// </summary>
        public void SetMatrixDisplayRows()
        {
            var lengths = MatrixValueRowCollection.GetLängder();
            var lengthClasses = new LengthClassCollection();
            for (int i = 0; i < lengths.Count; i++)
            {
                lengthClasses.Add(new LengthClassInfo { Index = i, LengthLowerLimit = lengths[i], Header = lengths[i].ToString() });
            }
            LengthClassList = lengthClasses;
            NoLengthClasses = lengths.Count;
        }

        /// <summary>
        /// Sums the distribution values of all cells into DistributionSum, after the distribution
        /// matrix has been changed.
        /// </summary>
        public void SetSalvageValueSet()
        {
            int sum = 0;
            foreach (MatrixValueRow row in MatrixValueRowCollection)
            {
                for (int col = 0; col < MatrixValueRow.MaxCells; col++)
                {
                    MatrixCellValueInfo cell = row.GetCell(col);
                    if (cell != null)
                        sum += cell.Distribution;
                }
            }
            DistributionSum = sum;
        }
        #endregion

        /// <summary>
        /// A copy with its own matrix cells, long timber limits, length classes and grade list;
        /// the choices from shared lists (price type, group, stem type, grade collection of the
        /// species ...) point at the same objects. The copy has no changes.
        /// </summary>
        public ProductInfo Copy()
        {
            var copy = new ProductInfo
            {
                LoadingViewModel = true,
                SpeciesId = SpeciesId,
                SpecieName = SpecieName,
                ProductName = ProductName,
                ProductCode = ProductCode,
                ProductDestination = ProductDestination,
                ProductIdentity = ProductIdentity,
                ProductOrder = ProductOrder,
                BuckingPriority = BuckingPriority,
                Sf2010ControlsVisibility = Sf2010ControlsVisibility,
                SfClassicControlsVisibility = SfClassicControlsVisibility,
                DistributionAllowed = DistributionAllowed,
                BarkMeasuring = BarkMeasuring,
                BuckingCondition = BuckingCondition,
                PriceType = PriceType,
                VolumeType = VolumeType,
                ProductGroup = ProductGroup,
                StemType = StemType,
                GradeFromApt = GradeFromApt,
                CutWindowStart = CutWindowStart,
                CutWindowEnd = CutWindowEnd,
                NoLengthClasses = NoLengthClasses,
                NoDiameterClasses = NoDiameterClasses,
                TopToler145T1 = TopToler145T1,
                ButtToler146T1 = ButtToler146T1,
                Otherdia134T1 = Otherdia134T1,
                Otherdia134T2 = Otherdia134T2,
                DistributionMaxDeviation192Tx = DistributionMaxDeviation192Tx,
                LimitationType190T1 = LimitationType190T1,
                MaxLength = MaxLength,
                MaxDiameter = MaxDiameter,
                DistributionSum = DistributionSum,
                DiameterMatrixHeaders = new MatrixHeaders(DiameterMatrixHeaders)
            };
            copy.SpecieGradeInfoCollection = SpecieGradeInfoCollection;
            copy.GradeInfoProductCollection = new GradeInfoCollection();
            foreach (GradeInfo grade in GradeInfoProductCollection)
            {
                copy.GradeInfoProductCollection.Add(new GradeInfo { GradeOrder = grade.GradeOrder, GradeName = grade.GradeName, ActiveGrade = grade.ActiveGrade });
            }
            copy.SelectedGrade = SelectedGrade == null ? null : copy.GradeInfoProductCollection.FirstOrDefault(g => g.GradeOrder == SelectedGrade.GradeOrder);

            for (int row = 0; row < MatrixValueRowCollection.Count; row++)
            {
                MatrixValueRow sourceRow = MatrixValueRowCollection[row];
                for (int col = 0; col < MatrixValueRow.MaxCells; col++)
                {
                    MatrixCellValueInfo cell = sourceRow.GetCell(col);
                    if (cell != null)
                        copy.MatrixValueRowCollection.SetCell(row, col, new MatrixCellValueInfo(cell));
                }
                while (copy.MatrixValueRowCollection.Count <= row)
                    copy.MatrixValueRowCollection.Add(new MatrixValueRow());
                copy.MatrixValueRowCollection[row].LengthClassMinLength = sourceRow.LengthClassMinLength;
                copy.MatrixValueRowCollection[row].LengthMargin = sourceRow.LengthMargin;
            }
            foreach (LongTimberLimit limit in LongTimberLimits)
            {
                copy.LongTimberLimits.Add(new LongTimberLimit { LongTimberLimitIndex = limit.LongTimberLimitIndex, LongTimberLengthValue = limit.LongTimberLengthValue, LowerLimit = limit.LowerLimit, UpperLimit = limit.UpperLimit });
            }
            foreach (LengthClassInfo lengthClass in LengthClassList)
            {
                copy.LengthClassList.Add(new LengthClassInfo { Index = lengthClass.Index, LengthLowerLimit = lengthClass.LengthLowerLimit, Header = lengthClass.Header });
            }
            copy.LoadingViewModel = false;
            copy.HasChanges = false;
            return copy;
        }
    }
}
