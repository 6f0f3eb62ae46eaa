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
        private ReportTypeList c0e93b7977c9a697371d57ed6b16131fd;
        private bool c3de337ff2dac3a8de3400c1d34914c9a;
        private Visibility c3583de656cd20e5051d763a139465660;
        private ProductionRowCollection c7e91252d91d56a7e80d557a814e829f0;
        private ProductionRowCollection c508845c22021dc159556c156002c5cfa;
        private ProductionRow cfb4083bb8646f2f093025d19477f0ffd;
        private ProductionRowCollection c6ffdfa0c1fda03fae09cd9c29ca9f91c;
        private bool c63a0580f78d48d06f51eec3bb29884ea;
        private bool cb923da807f2663f7ef589872469133ce;
        private bool ca962d7ba811700998dff63b7e9972db4;
        private bool c4ef24d1ce9f6292112ac816d482ae8ac;
        private Visibility c18eaa3fa7de8c8ba5ce2139d20df22aa;
        private string c37a86b43b926c1652b2a1418f1a262bc;
        private bool caa48f0d6c32a25c82c697752f5f02415;
        private bool c5d3245d726f275def04d1bc5a9e27336;
        private string cf7661de4f415c6964447f7833ccbb651;

        #region Helpers
        /// <summary>
        /// Rebuilds the grade series from scratch for each call. A start position that does not
        /// parse gives height 0. A grade key missing from the definition still adds a point, with
        /// an empty name. No point is added when the definition has no grade list.
        /// </summary>
        public void CreateStemGradeList(string speciesGroupKey, StemGradeType[] arr, StemProfilePresentationObject so)
        {
            so.GradeDataSeries.Clear();
            foreach (var stemGradeType in arr)
            {
                int gradeHeight;
                bool result = Int32.TryParse(stemGradeType.GradeValue.gradeStartPosition, out gradeHeight);
                string gradeName = "";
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
        /// Relies on CanSelectPreviousStem having ruled out the first stem, since index -1 would
        /// throw.
        /// </summary>
        void SelectPreviousStem()
        {
            SelectedStem = StemProfileList[StemProfileList.IndexOf(SelectedStem) - 1];
        }
        /// <summary>
        /// The Count check must come first, because indexing [0] on an empty list would throw.
        /// </summary>
        bool CanSelectPreviousStem()
        {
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
            SelectedStem = StemProfileList[StemProfileList.IndexOf(SelectedStem) + 1];
        }
        /// <summary>
        /// IndexOf returns -1 when SelectedStem is not in the list. With 5 stems, index 4 &gt;= 4
        /// blocks Next. An empty list gives -1 &gt;= -1, which also blocks it. A selection outside
        /// a non-empty list allows Next, which then selects index 0.
        /// </summary>
        bool CanSelectNextStem()
        {
            if (StemProfileList.IndexOf(SelectedStem) >= StemProfileList.Count - 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Value Calculation 
        /// <summary>
        /// The list and its translated labels are built once, on first read, in the language active
        /// at that time.
        /// </summary>
        public ReportTypeList ReportTypeList
        {
            get
            {
                if (c0e93b7977c9a697371d57ed6b16131fd == null)
                {
                    CreateReportTypeList();
                }
                return c0e93b7977c9a697371d57ed6b16131fd;
            }
        }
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
            c0e93b7977c9a697371d57ed6b16131fd = new ReportTypeList(list);

        }
        public bool ShowRelativeValues
        {
            get
            {
                return c3de337ff2dac3a8de3400c1d34914c9a;
            }
            set
            {
                // Load_ProductionGridDataView runs on every assignment, even when the value is unchanged.
                SetProperty(ref c3de337ff2dac3a8de3400c1d34914c9a, value);
                Load_ProductionGridDataView();
            }
        }

        /// <summary>
        /// The license is checked on every read, so the tab follows the current license state.
        /// </summary>
        public Visibility ShowValueCalculationTab
        {
            get
            {
                if (LicensingHandler.IsFeatureEnabled(LicensingHandler.LicenseFeature.StanforD2010ProducedValue))
                {
                    c3583de656cd20e5051d763a139465660 = Visibility.Visible;
                }
                else
                {
                    c3583de656cd20e5051d763a139465660 = Visibility.Collapsed;
                }
                return c3583de656cd20e5051d763a139465660;
            }
        }

        public ProductionRowCollection ValueSummarySpecies
        {
            get
            {
                if (c7e91252d91d56a7e80d557a814e829f0 == null)
                {
                    c7e91252d91d56a7e80d557a814e829f0 = new ProductionRowCollection();
                }
                return c7e91252d91d56a7e80d557a814e829f0;
            }
            set
            {
                if (SetProperty(ref c7e91252d91d56a7e80d557a814e829f0, value))
                {
                    OnPropertyChanged("ValueSummarySpecies");
                }
            }
        }

        /// <summary>
        /// Totals ValueCollection per species. With CombineKeys, rows are grouped by
        /// SpeciesGroupUserID, so several species group keys sharing one user id collapse into one
        /// row that keeps the first item's name, index and key. For example, values 100 and 250
        /// under two such keys give 350. Items whose key has no definition on Machine[0] are left
        /// out. A key that is not numeric makes Convert.ToInt32 throw a FormatException.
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
                        var record = localCollection.First(x => x.SpecieGroupUserId == specieGroup.SpeciesGroupUserID);
                        record.AccumulatedValue += item.AccumulatedValue;
                        record.PriceTypeVolume += item.PriceTypeVolume;
                        record.VolumeM3Sub += item.VolumeM3Sub;
                        record.VolumeM3Sob += item.VolumeM3Sob;
                    }
                }
                else
                {
                    // Without CombineKeys, rows are grouped by species name alone.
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
                if (c508845c22021dc159556c156002c5cfa == null)
                {
                    c508845c22021dc159556c156002c5cfa = new ProductionRowCollection();
                }
                return c508845c22021dc159556c156002c5cfa;
            }
            set
            {
                SetProperty(ref c508845c22021dc159556c156002c5cfa, value);
            }
        }

        public ProductionRow SelectedValueSummarySpecie
        {
            get { return cfb4083bb8646f2f093025d19477f0ffd; }
            set
            {
                // Work runs only when the selection actually changes. A null selection passes null
                // to the chart, which also happens when CreateListForSpecieKey returns null.
                if (SetProperty(ref cfb4083bb8646f2f093025d19477f0ffd, value))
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
        /// Builds the per-product rows for the selected species. With CombineKeys, items are
        /// matched by the selected key's user id and merged by ProductKey. Otherwise they are
        /// matched by SpecieGroupKey and merged by ProductUserId. A new row copies the name and
        /// keys of the first item that creates it.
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
                    if (item.SpecieGroupUserId != retrieveSpeciesGroupUserIdGivenID(SelectedValueSummarySpecie.SpecieGroupKey))
                    {
                        continue;
                    }

                }
                else
                {
                    if (item.SpecieGroupKey != key) continue;

                }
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
            get { return c6ffdfa0c1fda03fae09cd9c29ca9f91c; }
            set
            {
                if (SetProperty(ref c6ffdfa0c1fda03fae09cd9c29ca9f91c, value))
                {
                    OnPropertyChanged("SelectedValueListSpecie");
                }
            }
        }

        #endregion

        #region StemProfileTab

        #region Save PriceCalc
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
        /// Messages collected by AptValueHandler are shown, but its result still replaces
        /// ValueCollection. The species summary is rebuilt only when rows came back, so an empty
        /// result leaves the previous summary in place.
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
        /// Defaults must be in place before the table is built, so the buttons are set first.
        /// </summary>
        private void RefreshDistribution()
        {
            SetCorrectCalculationButtonsInDistribution();
            CalculateDistribution();
        }
        public bool IsPercentDeviation
        {
            get
            {
                return c63a0580f78d48d06f51eec3bb29884ea;
            }
            set
            {
                SetProperty(ref c63a0580f78d48d06f51eec3bb29884ea, value);
                // With no product selected, the flag is stored but the partner flag is not cleared
                // and nothing is recalculated.
                if (SelectedSpecieProductListViewItem == null) return;
                if (c63a0580f78d48d06f51eec3bb29884ea)
                {
                    // The partner flag is written through its backing field rather than its
                    // setter, so the UI is notified without re-entering that setter and running
                    // CalculateDistribution a second time. The same pattern keeps each of the
                    // three radio pairs exclusive.
                    SetProperty(ref cb923da807f2663f7ef589872469133ce, false, nameof(IsPermilleDeviation));
                    CalculateDistribution();
                }
            }
        }
        /// <summary>
        /// Any exception while building the table, including a null
        /// SelectedSpecieProductListViewItem, ends here. The grid is cleared and the
        /// ONLY_ONE_PRODUCT text is shown, because setting IsDistributionData also makes
        /// DistributionFailedText visible.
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

        public bool IsPermilleDeviation
        {
            get
            {
                return cb923da807f2663f7ef589872469133ce;
            }
            set
            {
                SetProperty(ref cb923da807f2663f7ef589872469133ce, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (cb923da807f2663f7ef589872469133ce)
                {
                    SetProperty(ref c63a0580f78d48d06f51eec3bb29884ea, false, nameof(IsPercentDeviation));
                    CalculateDistribution();
                }
            }
        }

        public bool IsVolumeCalculation
        {
            get
            {
                return ca962d7ba811700998dff63b7e9972db4;
            }
            set
            {
                SetProperty(ref ca962d7ba811700998dff63b7e9972db4, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (ca962d7ba811700998dff63b7e9972db4)
                {
                    SetProperty(ref c4ef24d1ce9f6292112ac816d482ae8ac, false, nameof(IsPiecesCalculation));
                    CalculateDistribution();
                }
            }
        }

        public bool IsPiecesCalculation
        {
            get
            {
                return c4ef24d1ce9f6292112ac816d482ae8ac;
            }
            set
            {
                SetProperty(ref c4ef24d1ce9f6292112ac816d482ae8ac, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (c4ef24d1ce9f6292112ac816d482ae8ac)
                {
                    SetProperty(ref ca962d7ba811700998dff63b7e9972db4, false, nameof(IsVolumeCalculation));
                    CalculateDistribution();
                }
            }
        }

        public Visibility DistributionFailedText
        {
            get
            {
                return c18eaa3fa7de8c8ba5ce2139d20df22aa;
            }
            set
            {
                SetProperty(ref c18eaa3fa7de8c8ba5ce2139d20df22aa, value);
            }
        }

        public string IsDistributionData
        {
            get
            {
                return c37a86b43b926c1652b2a1418f1a262bc;
            }
            // Any assignment, even an empty text, makes the failure text visible.
            set
            {
                SetProperty(ref c37a86b43b926c1652b2a1418f1a262bc, value);
                DistributionFailedText = Visibility.Visible;
            }
        }

        public bool IsCellCalculation
        {
            get
            {
                return caa48f0d6c32a25c82c697752f5f02415;
            }
            set
            {
                SetProperty(ref caa48f0d6c32a25c82c697752f5f02415, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (caa48f0d6c32a25c82c697752f5f02415)
                {
                    SetProperty(ref c5d3245d726f275def04d1bc5a9e27336, false, nameof(IsColumnCalculation));
                    CalculateDistribution();
                }
            }
        }

        public bool IsColumnCalculation
        {
            get
            {
                return c5d3245d726f275def04d1bc5a9e27336;
            }
            set
            {
                SetProperty(ref c5d3245d726f275def04d1bc5a9e27336, value);
                if (SelectedSpecieProductListViewItem == null) return;
                if (c5d3245d726f275def04d1bc5a9e27336)
                {
                    SetProperty(ref caa48f0d6c32a25c82c697752f5f02415, false, nameof(IsCellCalculation));
                    CalculateDistribution();
                }
            }
        }
        #endregion

        #region TabItemSelected
        public string TabItemSelected
        {
            get
            {
                return cf7661de4f415c6964447f7833ccbb651;
            }
            set
            {
                // The field is set without change notification. Every assignment resets the
                // failure text and the default buttons.
                cf7661de4f415c6964447f7833ccbb651 = value;
                SetCorrectCalculationButtonsInDistribution();
            }
        }
        /// <summary>
        /// Hides any earlier failure text and defaults to per mille and per cell when neither
        /// option of a pair is set. The volume/pieces pair gets no default here. Fields are written
        /// directly, so no recalculation is triggered.
        /// </summary>
        private void SetCorrectCalculationButtonsInDistribution()
        {
            DistributionFailedText = Visibility.Hidden;
            if (!IsPermilleDeviation && !IsPercentDeviation)
            {
                SetProperty(ref cb923da807f2663f7ef589872469133ce, true, nameof(IsPermilleDeviation));
            }
            if (!IsCellCalculation && !IsColumnCalculation)
            {
                SetProperty(ref caa48f0d6c32a25c82c697752f5f02415, true, nameof(IsCellCalculation));
            }
        }
        #endregion
        #endregion
    }
}
