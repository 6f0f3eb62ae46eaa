/*
 * Loads a price file into per-product value rows, rolls those rows up into a species summary, and
 * breaks a selected species down into per-product totals. LoadAptValue fills ValueCollection and
 * then ValueSummarySpecies. Selecting a summary row builds SelectedValueListSpecie and passes it
 * to Summarize_Value_Product. CombineKeys switches the grouping: with it set, species are matched
 * by species group user id and products by product key; without it, species are matched by name or
 * group key and products by product user id. The same partial also steps through stems, builds
 * grade markers for a stem profile, and keeps the two option pairs that drive the distribution
 * matrix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using Microsoft.Win32;
using SilviA.Classes;
using System.IO;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Built on the first read of ReportTypeList and reused after that.
        /// </summary>
        private ReportTypeList _ReportTypeList;
        private bool _ShowRelativeValues;
        /// <summary>
        /// Overwritten from the license check on every read of ShowValueCalculationTab.
        /// </summary>
        private Visibility _ShowValueCalculationTab;
        private ProductionRowCollection _ValueSummarySpecies;
        private ProductionRowCollection _ValueCollection;
        private ProductionRow _SelectedValueSummarySpecie;
        private ProductionRowCollection _SelectedValueListSpecie;
        /// <summary>
        /// The percent/permille pair and the volume/pieces and cell/column pairs are kept so that
        /// switching one on switches its partner off.
        /// </summary>
        private bool _IsPercentDeviation;
        private bool _IsPermilleDeviation;
        private bool _IsVolumeCalculation;
        private bool _IsPiecesCalculation;
        /// <summary>
        /// Set to Visible whenever IsDistributionData is assigned and set to Hidden by
        /// SetCorrectCalculationButtonsInDistribution.
        /// </summary>
        private Visibility _DistributionFailedText;
        private string _IsDistributionData;
        private bool _IsCellCalculation;
        private bool _IsColumnCalculation;
        private string _TabItemSelected;

        #region Helpers
        /// <summary>
        /// Clears the series and then adds one GradeData for each grade entry, but only when the
        /// species group for the key has a non-null Grades.Grade list; otherwise the series stays
        /// empty. A start position of "120" gives height 120, while text that fails TryParse gives
        /// 0. A grade number with no matching definition gets an empty name.
        /// </summary>
        public void CreateStemGradeList(string speciesGroupKey, StemGradeType[] arr, StemProfilePresentationObject so)
        {
            so.GradeDataSeries.Clear();
            foreach (var stemGradeType in arr)
            {
                int gradeHeight;
                bool result = Int32.TryParse(stemGradeType.GradeValue.gradeStartPosition, out gradeHeight);
                string gradeName = "";
                // The species group is looked up again for each grade entry, always with the same
                // key.
                var sgd = retreiveSpeciesGroupGivenKey(speciesGroupKey);
                if (sgd.Grades != null)
                {
                    if (sgd.Grades.Grade != null)
                    {
                        var gt = sgd.Grades.Grade.FirstOrDefault(x => x.GradeNumber == stemGradeType.GradeValue.Value);
                        if (gt != null)
                        {
                            gradeName = sgd.Grades.Grade.First(x => x.GradeNumber == stemGradeType.GradeValue.Value).GradeName;
                        }

                        so.GradeDataSeries.Add(new GradeData { GradeHeight = gradeHeight, GradeName = gradeName });
                    }
                }
            }
        }
        #endregion

        #region NextPreviousBars

        /// <summary>
        /// Created once, on first read; RelayCommand uses CanSelectPreviousStem to decide whether
        /// the command is enabled.
        /// </summary>
        public RelayCommand PreviousStemCommand
        {
            get
            {
                if (m_PreviousStemCommand == null)
                {
                    m_PreviousStemCommand = new RelayCommand(
                        o => SelectPreviousStem(),
                        o => CanSelectPreviousStem());
                }
                return m_PreviousStemCommand;
            }
            set
            {
                SetProperty(ref m_PreviousStemCommand, value);
            }
        }
        /// <summary>
        /// Steps back one position and relies on CanSelectPreviousStem having already ruled out the
        /// first position and a selection that is not in the list.
        /// </summary>
        void SelectPreviousStem()
        {
            SelectedStem = StemProfileList[StemProfileList.IndexOf(SelectedStem) - 1];
        }
        bool CanSelectPreviousStem()
        {
            // Returns false for an empty list, a selection already at index 0, or a selection that
            // IndexOf cannot find (-1).
            if (StemProfileList.Count == 0 || SelectedStem == StemProfileList[0] || StemProfileList.IndexOf(SelectedStem) < 0)
            {
                return false;
            }
            return true;
        }
        public RelayCommand NextStemCommand
        {
            get
            {
                if (m_NextStemCommand == null)
                {
                    m_NextStemCommand = new RelayCommand(
                        o => SelectNextStem(),
                        o => CanSelectNextStem());
                }
                return m_NextStemCommand;
            }
            set
            {
                SetProperty(ref m_NextStemCommand, value);
            }
        }
        void SelectNextStem()
        {
            // Steps forward one position; when the selection is not in the list, IndexOf gives -1,
            // so this selects index 0.
            SelectedStem = StemProfileList[StemProfileList.IndexOf(SelectedStem) + 1];
        }
        bool CanSelectNextStem()
        {
            // With three stems and a selection not in the list, -1 >= 2 is false, so the command
            // is enabled and moves to the first stem. An empty list gives -1 >= -1, which disables
            // it.
            if (StemProfileList.IndexOf(SelectedStem) >= StemProfileList.Count - 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Value Calculation 
        /// <summary>
        /// Never returns null: the list is built on first access and is not rebuilt after that.
        /// </summary>
        public ReportTypeList ReportTypeList
        {
            get
            {
                if (_ReportTypeList == null)
                {
                    CreateReportTypeList();
                }
                return _ReportTypeList;
            }
        }
        /// <summary>
        /// Pairs each of the six ProductMatrixReportType values with its localized display text, in
        /// the order the list shows them.
        /// </summary>
        private void CreateReportTypeList()
        {
            List<IDValueObject> list = new List<IDValueObject>()
            {
                new IDValueObject { ID=ProductMatrixReportType.LogReport,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Loggnummer") },
                new IDValueObject { ID=ProductMatrixReportType.VolumeOnBarkReport,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Volym m³fub") },
                new IDValueObject { ID=ProductMatrixReportType.VolumeUnderBarkReport,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Volym m³sub") },
                new IDValueObject { ID=ProductMatrixReportType.BunchedVolumeOnBarkReport,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Buntad volym m³fub") },
                new IDValueObject { ID=ProductMatrixReportType.BunchedVolumeUnderBarkReport,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Buntad volym m³sub (VMF)") },
                new IDValueObject { ID=ProductMatrixReportType.PriceTypeVolume,Value=LanguageHandler.GetLanguageText(LanguageHandler.PrintText,"Pristillämpad volym") }
            };
            _ReportTypeList = new ReportTypeList(list);

        }
        public bool ShowRelativeValues
        {
            get
            {
                return _ShowRelativeValues;
            }
            set
            {
                // Load_ProductionGridDataView runs on every assignment, even when the value is unchanged.
                SetProperty(ref _ShowRelativeValues, value);
                Load_ProductionGridDataView();
            }
        }

        /// <summary>
        /// Checks the license feature on every read; no change notification is raised here, so the
        /// value is only refreshed when the binding reads it again.
        /// </summary>
        public Visibility ShowValueCalculationTab
        {
            get
            {
                if (LicensingHandler.IsFeatureEnabled(LicensingHandler.LicenseFeature.StanforD2010ProducedValue))
                {
                    _ShowValueCalculationTab = Visibility.Visible;
                }
                else
                {
                    _ShowValueCalculationTab = Visibility.Collapsed;
                }
                return _ShowValueCalculationTab;
            }
        }

        /// <summary>
        /// The getter never returns null and creates an empty collection on first read.
        /// </summary>
        public ProductionRowCollection ValueSummarySpecies
        {
            get
            {
                if (_ValueSummarySpecies == null)
                {
                    _ValueSummarySpecies = new ProductionRowCollection();
                }
                return _ValueSummarySpecies;
            }
            set
            {
                // Raises the ValueSummarySpecies notification a second time after SetProperty
                // reports a change.
                if (SetProperty(ref _ValueSummarySpecies, value))
                {
                    OnPropertyChanged("ValueSummarySpecies");
                }
            }
        }

        /// <summary>
        /// Sums AccumulatedValue, PriceTypeVolume, VolumeM3Sub and VolumeM3Sob for each species.
        /// With CombineKeys, each row's key is parsed to UInt64 and looked up in the first
        /// machine's species group definitions; rows with no matching definition are left out. Rows
        /// whose definitions share a SpeciesGroupUserID merge into one entry. For example, keys 1
        /// and 2 both with user id "10" and values 100 and 50 give one entry of 150. Without
        /// CombineKeys, rows merge by SpecieName.
        /// </summary>
        private ProductionRowCollection CreateValueSummary()
        {

            ProductionRowCollection localCollection = new ProductionRowCollection();

            foreach (var item in ValueCollection)
            {
                if (CombineKeys)
                {
                    var specieGroup = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == Convert.ToUInt64(item.SpecieGroupKey));
                    if (specieGroup != null)
                    {
                        // The first row of a group creates the entry, taking its name, key and
                        // index from that row; later rows of the same group only add to it.
                        if (localCollection.All(x => x.SpecieGroupUserId != specieGroup.SpeciesGroupUserID))
                        {
                            localCollection.Add(new ProductionRow
                            {
                                SpecieName = specieGroup.SpeciesGroupName,
                                SpecieIndex = item.SpecieIndex,
                                SpecieGroupKey = specieGroup.SpeciesGroupKey.ToString(),
                                SpecieGroupUserId = specieGroup.SpeciesGroupUserID
                            });
                        }
                        // The entry always exists here because it was either found or added just
                        // above.
                        var record = localCollection.First(x => x.SpecieGroupUserId == specieGroup.SpeciesGroupUserID);
                        record.AccumulatedValue += item.AccumulatedValue;
                        record.PriceTypeVolume += item.PriceTypeVolume;
                        record.VolumeM3Sub += item.VolumeM3Sub;
                        record.VolumeM3Sob += item.VolumeM3Sob;
                    }
                }
                else
                {
                    if (localCollection.All(x => x.SpecieName != item.SpecieName))
                    {
                        localCollection.Add(new ProductionRow
                        {
                            SpecieName = item.SpecieName,
                            SpecieIndex = item.SpecieIndex,
                            SpecieGroupKey = item.SpecieGroupKey,
                            SpecieGroupUserId = item.SpecieGroupUserId
                        });
                    }
                    // Matching by name means two different group keys with the same species name
                    // end up in one summary entry.
                    var record = localCollection.First(x => (x.SpecieName == item.SpecieName));
                    record.AccumulatedValue += item.AccumulatedValue;
                    record.PriceTypeVolume += item.PriceTypeVolume;
                    record.VolumeM3Sub += item.VolumeM3Sub;
                    record.VolumeM3Sob += item.VolumeM3Sob;
                }
            }
            return localCollection;
        }

        public ProductionRowCollection ValueCollection
        {
            get
            {
                if (_ValueCollection == null)
                {
                    _ValueCollection = new ProductionRowCollection();
                }
                return _ValueCollection;
            }
            set
            {
                SetProperty(ref _ValueCollection, value);
            }
        }

        /// <summary>
        /// Only a real change rebuilds the per-product list. Clearing the selection makes
        /// CreateListForSpecieKey return null, and null is then passed on to
        /// Summarize_Value_Product.
        /// </summary>
        public ProductionRow SelectedValueSummarySpecie
        {
            get { return _SelectedValueSummarySpecie; }
            set
            {
                if (SetProperty(ref _SelectedValueSummarySpecie, value))
                {
                    SelectedValueListSpecie = CreateListForSpecieKey();
                    if (SelectedValueListSpecie != null)
                        Summarize_Value_Product(SelectedValueListSpecie.ToList());
                    else
                        Summarize_Value_Product(null);
                }
            }
        }

        /// <summary>
        /// Keeps only the rows of the selected species and merges them per product. With
        /// CombineKeys, the selected row's group key is turned into a user id and compared with
        /// each row's user id, and products merge by ProductKey. Otherwise, group keys must be
        /// equal and products merge by ProductUserId. Returns null when nothing is selected.
        /// </summary>
        private ProductionRowCollection CreateListForSpecieKey()
        {
            if (SelectedValueSummarySpecie == null) return null;
            ProductionRowCollection localCollection = new ProductionRowCollection();

            foreach (var item in ValueCollection)
            {
                string key = SelectedValueSummarySpecie.SpecieGroupKey;
                if (CombineKeys)
                {
                    // The user id is looked up again for every row, always from the same selected
                    // key.
                    if (item.SpecieGroupUserId != retrieveSpeciesGroupUserIdGivenID(SelectedValueSummarySpecie.SpecieGroupKey))
                    {
                        continue;
                    }

                }
                else
                {
                    if (item.SpecieGroupKey != key) continue;

                }
                // The product match key follows CombineKeys, so under CombineKeys two product user
                // ids that share a ProductKey are summed into one row.
                var row = CombineKeys ? localCollection.FirstOrDefault(x => x.ProductKey == item.ProductKey) : localCollection.FirstOrDefault(x => x.ProductUserId == item.ProductUserId);
                if (row != null)
                {
                    row.AccumulatedValue += item.AccumulatedValue;
                    row.PriceTypeVolume += item.PriceTypeVolume;
                    row.VolumeM3Sub += item.VolumeM3Sub;
                    row.VolumeM3Sob += item.VolumeM3Sob;
                }
                else
                {
                    // A new product row takes its name, keys and starting quantities from the
                    // first matching row.
                    localCollection.Add(new ProductionRow
                    {
                        AccumulatedValue = item.AccumulatedValue,
                        ProductName = item.ProductName,
                        ProductKey = item.ProductKey,
                        ProductUserId = item.ProductUserId,
                        SpecieGroupKey = item.SpecieGroupKey,
                        PriceTypeVolume = item.PriceTypeVolume,
                        VolumeM3Sub = item.VolumeM3Sub,
                        VolumeM3Sob = item.VolumeM3Sob
                    });
                }
            }
            return localCollection;
        }

        public ProductionRowCollection SelectedValueListSpecie
        {
            get { return _SelectedValueListSpecie; }
            set
            {
                if (SetProperty(ref _SelectedValueListSpecie, value))
                {
                    OnPropertyChanged("SelectedValueListSpecie");
                }
            }
        }

        #endregion

        #region StemProfileTab

        #region Save PriceCalc
        /// <summary>
        /// Created once, on first read, with no CanExecute delegate.
        /// </summary>
        public RelayCommand LoadAptForValueCalculation
        {
            get
            {
                if (m_LoadAptForValueCalculation == null)
                    m_LoadAptForValueCalculation = new RelayCommand(o => LoadAptValue());
                return m_LoadAptForValueCalculation;
            }
            set { SetProperty(ref m_LoadAptForValueCalculation, value); }
        }

        /// <summary>
        /// Offers a .cprice filter with a localized label plus an all-files option. The chosen file
        /// and the current FileName go to AptValueHandler, which replaces ValueCollection. Any
        /// status text it gathered is shown in an error message box, but the loaded rows are kept.
        /// </summary>
        private void LoadAptValue()
        {
            string filter = LanguageHandler.GetLanguageText(LanguageHandler.PrintText, LanguageHandler.OperationWord) + "|*.cprice|Alla filer|*.*";
            OpenFileDialog fileDialog = new OpenFileDialog
            {
                FileName = "",
                Filter = filter
            };
            if (fileDialog.ShowDialog() == true)
            {
                if (File.Exists(fileDialog.FileName))
                {
                    if (File.Exists(fileDialog.FileName))
                    {
                        AptValueHandler aptValueHandler = new AptValueHandler();
                        ValueCollection = aptValueHandler.CreateValueProductionRowCollection(fileDialog.FileName, FileName);
                        if(aptValueHandler.StatusBuilder.Length>0)
                        {
                            MessageBoxResult result = MessageBox.Show(aptValueHandler.StatusBuilder.ToString(), LanguageHandler.ErrorWord);
                        }
                        // An empty result leaves the previous species summary in place instead of
                        // clearing it.
                        if (ValueCollection.Count > 0)
                        {
                            ValueSummarySpecies = CreateValueSummary();
                        }

                    }
                }
            }

        }
        #endregion

        #region Distribution Functions
        /// <summary>
        /// Defaults are applied first so the matrix is always calculated with one option chosen in
        /// each pair.
        /// </summary>
        private void RefreshDistribution()
        {
            SetCorrectCalculationButtonsInDistribution();
            CalculateDistribution();
        }
        /// <summary>
        /// Setting the flag to false only stores it. Setting it to true clears permille and
        /// recalculates, but only when a product is selected.
        /// </summary>
        public bool IsPercentDeviation
        {
            get
            {
                return _IsPercentDeviation;
            }
            set
            {
                SetProperty(ref _IsPercentDeviation, value);
                // Without a selected product the flag is still stored, but no recalculation
                // happens.
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsPercentDeviation)
                {
                    // The partner is cleared through its backing field, so its setter does not run
                    // and the matrix is calculated once, not twice.
                    SetProperty(ref _IsPermilleDeviation, false, nameof(IsPermilleDeviation));
                    CalculateDistribution();
                }
            }
        }
        /// <summary>
        /// Replaces the grid view with the deviation matrix for the selected product, or with null
        /// when no table comes back. Any exception, including a null
        /// SelectedSpecieProductListViewItem reached through RefreshDistribution, clears the grid
        /// and sets the localized "ONLY_ONE_PRODUCT" message, which also makes the failure text
        /// visible.
        /// </summary>
        private void CalculateDistribution()
        {
            try
            {
                DataTable dataTable = GetDeviationMatrix(SelectedSpecieProductListViewItem.ProductKey);
                if (dataTable != null)
                {
                    DistributionGridDataView = dataTable.DefaultView;
                }
                else
                {
                    DistributionGridDataView = null;
                }
            }
            catch
            {
                DistributionGridDataView = null;
                IsDistributionData = LanguageHandler.GetLanguageText(LanguageHandler.PrintText, "ONLY_ONE_PRODUCT");
            }
        }

        /// <summary>
        /// Mirror of IsPercentDeviation: switching this on clears percent and recalculates when a
        /// product is selected.
        /// </summary>
        public bool IsPermilleDeviation
        {
            get
            {
                return _IsPermilleDeviation;
            }
            set
            {
                SetProperty(ref _IsPermilleDeviation, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsPermilleDeviation)
                {
                    SetProperty(ref _IsPercentDeviation, false, nameof(IsPercentDeviation));
                    CalculateDistribution();
                }
            }
        }

        /// <summary>
        /// Switching this on clears pieces and recalculates; switching it off leaves both flags
        /// false until defaults are applied again.
        /// </summary>
        public bool IsVolumeCalculation
        {
            get
            {
                return _IsVolumeCalculation;
            }
            set
            {
                SetProperty(ref _IsVolumeCalculation, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsVolumeCalculation)
                {
                    SetProperty(ref _IsPiecesCalculation, false, nameof(IsPiecesCalculation));
                    CalculateDistribution();
                }
            }
        }

        /// <summary>
        /// Switching this on clears volume and recalculates when a product is selected.
        /// </summary>
        public bool IsPiecesCalculation
        {
            get
            {
                return _IsPiecesCalculation;
            }
            set
            {
                SetProperty(ref _IsPiecesCalculation, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsPiecesCalculation)
                {
                    SetProperty(ref _IsVolumeCalculation, false, nameof(IsVolumeCalculation));
                    CalculateDistribution();
                }
            }
        }

        public Visibility DistributionFailedText
        {
            get
            {
                return _DistributionFailedText;
            }
            set
            {
                SetProperty(ref _DistributionFailedText, value);
            }
        }

        /// <summary>
        /// Any assignment, even of the same text, makes DistributionFailedText visible.
        /// </summary>
        public string IsDistributionData
        {
            get
            {
                return _IsDistributionData;
            }
            set
            {
                SetProperty(ref _IsDistributionData, value);
                DistributionFailedText = Visibility.Visible;
            }
        }

        /// <summary>
        /// Switching this on clears column calculation and recalculates when a product is selected.
        /// </summary>
        public bool IsCellCalculation
        {
            get
            {
                return _IsCellCalculation;
            }
            set
            {
                SetProperty(ref _IsCellCalculation, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsCellCalculation)
                {
                    SetProperty(ref _IsColumnCalculation, false, nameof(IsColumnCalculation));
                    CalculateDistribution();
                }
            }
        }

        /// <summary>
        /// Switching this on clears cell calculation and recalculates when a product is selected.
        /// </summary>
        public bool IsColumnCalculation
        {
            get
            {
                return _IsColumnCalculation;
            }
            set
            {
                SetProperty(ref _IsColumnCalculation, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (_IsColumnCalculation)
                {
                    SetProperty(ref _IsCellCalculation, false, nameof(IsCellCalculation));
                    CalculateDistribution();
                }
            }
        }
        #endregion

        #region TabItemSelected
        /// <summary>
        /// The value is stored without a change notification, and every assignment resets the
        /// failure text and the default options.
        /// </summary>
        public string TabItemSelected
        {
            get
            {
                return _TabItemSelected;
            }
            set
            {
                _TabItemSelected = value;
                SetCorrectCalculationButtonsInDistribution();
            }
        }
        /// <summary>
        /// Hides the failure text and restores defaults only in pairs where nothing is selected.
        /// For example, with both deviation flags false, permille becomes true and percent stays
        /// false, while an existing percent choice is kept. Volume/pieces are not defaulted here.
        /// Backing fields are written directly, so nothing is recalculated by this method.
        /// </summary>
        private void SetCorrectCalculationButtonsInDistribution()
        {
            DistributionFailedText = Visibility.Hidden;
            if (!IsPermilleDeviation && !IsPercentDeviation)
            {
                SetProperty(ref _IsPermilleDeviation, true, nameof(IsPermilleDeviation));
            }
            if (!IsCellCalculation && !IsColumnCalculation)
            {
                SetProperty(ref _IsCellCalculation, true, nameof(IsCellCalculation));
            }
        }
        #endregion
        #endregion
    }
}
