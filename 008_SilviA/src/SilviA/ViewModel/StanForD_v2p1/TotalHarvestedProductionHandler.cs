/*
 * Loads a StanForD 2010 total harvested production file and reshapes the data of its first machine
 * into per-operator, per-species and per-product totals for display. The constructor loads the
 * file through TotalHarvestedProductionInterface_v2p1, keeps the parsed root in a read-only field
 * and then builds the operator list from it. SetTotalHarvestedProductionProperties puts a
 * grand-total entry at index 0 and one entry per operator definition after it. Each Total record
 * goes into its operator's entry and is merged into the grand total, first by species group key
 * and then by product key. The lookup helpers read names and order from the machine's definitions,
 * and the properties expose header, contractor, owner, contact and selection data through the base
 * class's SetProperty.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Ink;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// View model for one total harvested production file; all state is derived from the root
    /// object parsed in the constructor.
    /// </summary>
    public class TotalHarvestedProductionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// When the file does not exist nothing is loaded: FileName and the root field stay null
        /// and OperatorInformationList stays empty.
        /// </summary>
        public TotalHarvestedProductionHandler(string filename)
        {
            if (System.IO.File.Exists(filename))
            {
                FileName = filename;


                TotalHarvestedProductionInterface_v2p1 TotalHarvestedProductionInterface = new TotalHarvestedProductionInterface_v2p1();

                // The file must be loaded before TotalHarvestedProductionType is read on the next
                // line, since that property holds the parsed result.
                TotalHarvestedProductionInterface.LoadTotalHarvestedProductionFile(FileName);

                //SetTotalHarvestedProduction
                _TotalHarvestedProductionType = TotalHarvestedProductionInterface.TotalHarvestedProductionType;

                // Runs only after the root field is assigned, because every step of the
                // aggregation reads from it.
                SetTotalHarvestedProductionProperties();
            }


        }



        /// <summary>
        /// Assigned only in the constructor; it is null when the file was not found.
        /// </summary>
        private readonly TotalHarvestedProductionType _TotalHarvestedProductionType;
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.TotalHarvestedProductionType TotalHarvestedProductionType
        {
            get
            {
                return _TotalHarvestedProductionType;
            }
        }


        /// <summary>
        /// Builds OperatorInformationList from Machine[0] only; any other machines in the file are
        /// ignored. With no usable first machine it returns before anything is added, so the list
        /// stays empty and no selection is made.
        /// </summary>
        private void SetTotalHarvestedProductionProperties()
        {
            if (_TotalHarvestedProductionType.Machine == null || _TotalHarvestedProductionType.Machine.Any() == false || _TotalHarvestedProductionType.Machine[0] == null)
                return;

            // Copies are made only for non-null values, so a missing section leaves the property's
            // lazily created empty default in place.
            if (_TotalHarvestedProductionType.Machine[0].LoggingContractor != null)
                this.LoggingContractorInformation = _TotalHarvestedProductionType.Machine[0].LoggingContractor;

            if (_TotalHarvestedProductionType.Machine[0].MachineOwner != null)
                this.MachineOwnerInformation = _TotalHarvestedProductionType.Machine[0].MachineOwner;

            if (_TotalHarvestedProductionType.TotalHarvestedProductionHeader != null)
                this.MessageHeader = _TotalHarvestedProductionType.TotalHarvestedProductionHeader;

            if (_TotalHarvestedProductionType.Machine[0] != null)
                this.MachineTotalHarvestedProduction = _TotalHarvestedProductionType.Machine[0];


            //SET operator Information
            int opInd = 0;
            // The synthetic grand-total entry always sits at index 0 with key "TOTAL", and later
            // code depends on that position. With operators A and B the list becomes 0 TOTAL, 1 A,
            // 2 B, and each OperatorIndex equals its list position.
            OperatorInformation opInfo = new OperatorInformation();
            opInfo.OperatorIndex = opInd;
            opInfo.OperatorName = LanguageHandler.GetLanguageText("Total", "Sum");
            opInfo.OperatorKey = "TOTAL";
            opInd++;
            this.OperatorInformationList.Add(opInfo);

            // Each operator definition gets its own entry in file order, even when it has no Total
            // records, so it still appears with an empty species list.
            foreach (OperatorDefinitionType opDType in _TotalHarvestedProductionType.Machine[0].OperatorDefinition)
            {
                opInfo = new OperatorInformation();
                opInfo.OperatorIndex = opInd;
                opInfo.OperatorName = GetOperatorName(opDType.OperatorKey);
                opInfo.OperatorKey = opDType.OperatorKey;
                opInd++;
                this.OperatorInformationList.Add(opInfo);
            }

            foreach (TotalType totType in _TotalHarvestedProductionType.Machine[0].Total)
            {
                // Finds the list position of the operator named by this Total record. First throws
                // if no entry has a matching OperatorKey, so every Total record must refer to a
                // defined operator.
                int operatorIndex = this.OperatorInformationList.IndexOf(this.OperatorInformationList.First(f => f.OperatorKey == totType.OperatorKey));

                TotalSpecieProduction totSpecProd = new TotalSpecieProduction()
                {
                    Name = GetSpecieName(totType.SpeciesGroupKey),
                    SpecieGroupKey = totType.SpeciesGroupKey
                };

                int temp;

                // TryParse leaves temp at 0 on failure, so a missing or non-numeric stem count is
                // stored as 0 rather than aborting the load.
                bool res0 = Int32.TryParse(totType.TotalNumberOfStems, out temp);
                totSpecProd.TotalNumberOfStems = temp;

                bool res1 = Int32.TryParse(totType.TotalNumberOfStemBunches, out temp);
                totSpecProd.TotalBunches = temp;

                totSpecProd.PresentationOrder = GetSpecieOrder(totType.SpeciesGroupKey);

                // Only the four listed stem volume categories are read and other categories are
                // ignored; if a category repeats, the last value wins.
                foreach (TotalStemVolumeType totStemVolType in totType.TotalStemVolume)
                {
                    if (totStemVolType.totalStemVolumeCategory == StemVolumeCategoryType.m3sob)
                        totSpecProd.TotalVolumeSob = totStemVolType.Value;

                    if (totStemVolType.totalStemVolumeCategory == StemVolumeCategoryType.SOBBunch)
                        totSpecProd.TotalBunchedVolumeSob = totStemVolType.Value;

                    if (totStemVolType.totalStemVolumeCategory == StemVolumeCategoryType.m3sub)
                        totSpecProd.TotalVolumeSub = totStemVolType.Value;

                    if (totStemVolType.totalStemVolumeCategory == StemVolumeCategoryType.SUBBunch)
                        totSpecProd.TotalBunchedVolumeSub = totStemVolType.Value;
                }

                int totalSpecieIndex;
                int operatorSpecieIndex;

                // Merges into the grand total by species key. The first record for a species
                // stores totSpecProd itself in the grand-total list, and later records for that
                // species are passed to its AddProduction. Example: records (A, spruce), (B,
                // spruce), (A, pine) give the grand-total species [spruce, pine], A's [spruce,
                // pine] and B's [spruce].
                if (this.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(f => f.SpecieGroupKey == totType.SpeciesGroupKey) == null)
                {
                    this.OperatorInformationList[0].TotalSpecieProductionList.Add(totSpecProd);
                    // The new item is last in the list, so Count - 1 is its index, and the product
                    // loop below uses that index.
                    totalSpecieIndex = this.OperatorInformationList[0].TotalSpecieProductionList.Count - 1;
                }
                else
                {
                    totalSpecieIndex = this.OperatorInformationList[0].TotalSpecieProductionList.IndexOf(this.OperatorInformationList[0].TotalSpecieProductionList.First(f => f.SpecieGroupKey == totType.SpeciesGroupKey));

                    this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].AddProduction(totSpecProd);
                }


                // The operator's entry receives a separate copy rather than totSpecProd.
                // totSpecProd may already be the grand-total object, and a later AddProduction on
                // the grand total must not change this operator's figures.
                if (this.OperatorInformationList[operatorIndex].TotalSpecieProductionList.FirstOrDefault(f => f.SpecieGroupKey == totSpecProd.SpecieGroupKey) == null)
                {
                    TotalSpecieProduction tot = new TotalSpecieProduction()
                    {
                        Name = totSpecProd.Name,
                        PresentationOrder = totSpecProd.PresentationOrder,
                        SpecieGroupKey = totSpecProd.SpecieGroupKey,
                        TotalBunchedVolumeSob = totSpecProd.TotalBunchedVolumeSob,
                        TotalBunchedVolumeSub = totSpecProd.TotalBunchedVolumeSub,
                        TotalBunches = totSpecProd.TotalBunches,
                        TotalNumberOfStems = totSpecProd.TotalNumberOfStems,
                        TotalVolumeSob = totSpecProd.TotalVolumeSob,
                        TotalVolumeSub = totSpecProd.TotalVolumeSub
                    };
                    this.OperatorInformationList[operatorIndex].TotalSpecieProductionList.Add(tot);
                    operatorSpecieIndex = this.OperatorInformationList[operatorIndex].TotalSpecieProductionList.Count - 1;
                }
                else
                {
                    // The operator already has this species, for example from a second Total
                    // record with the same operator and species, so the record is merged into the
                    // existing item.
                    operatorSpecieIndex = this.OperatorInformationList[operatorIndex].TotalSpecieProductionList.IndexOf(this.OperatorInformationList[operatorIndex].TotalSpecieProductionList.First(f => f.SpecieGroupKey == totType.SpeciesGroupKey));

                    this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].AddProduction(totSpecProd);
                }



                // A Total record without TotalLogs adds species figures only; no product rows are
                // created for it.
                if (totType.TotalLogs != null)
                {
                    foreach (TotalLogsType logType in totType.TotalLogs)
                    {
                        TotalProductProduction totProdProd = new TotalProductProduction();

                        totProdProd.ProductKey = logType.ProductKey;
                        totProdProd.Name = GetProductName(logType.ProductKey);
                        // The same temp variable is reused; each failed parse writes 0, so one
                        // field's value cannot carry into the next.
                        bool res4 = Int32.TryParse(logType.TotalProductNumberOfLogs, out temp);
                        totProdProd.TotalNumberOfLogs = temp;

                        bool res5 = Int32.TryParse(logType.TotalProductNumberOfLogBunches, out temp);
                        totProdProd.TotalNumberOfBunches = temp;

                        // TotalLogLength is parsed as a whole number, so text such as "12.5" fails
                        // the parse and is stored as 0.
                        bool res6 = Int32.TryParse(logType.TotalLogLength, out temp);
                        totProdProd.TotalLength = temp;

                        // The m3price volume goes to TotalVolume, and the sob and sub volumes go
                        // to their own fields; other categories are ignored.
                        foreach (TotalProductVolumeType prodVolType in logType.TotalProductVolume)
                        {
                            if (prodVolType.totalProductVolumeCategory == LogVolumeCategoryType.m3price)
                                totProdProd.TotalVolume = prodVolType.Value;

                            if (prodVolType.totalProductVolumeCategory == LogVolumeCategoryType.m3sob)
                                totProdProd.TotalVolumeSob = prodVolType.Value;

                            if (prodVolType.totalProductVolumeCategory == LogVolumeCategoryType.m3sub)
                                totProdProd.TotalVolumeSub = prodVolType.Value;
                        }


                        // Products are merged per operator within the species item found above.
                        // The first occurrence stores totProdProd itself and repeats go through
                        // AddProduction.
                        if (this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.FirstOrDefault(f => f.ProductKey == logType.ProductKey) == null)
                        {
                            this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.Add(totProdProd);
                        }
                        else
                        {
                            int operatorProductIndex = this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.IndexOf(this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.First(f => f.ProductKey == logType.ProductKey));

                            this.OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList[operatorProductIndex].AddProduction(totProdProd);
                        }




                        ///Add to grand total
                        if (this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].TotalProductProductionList.FirstOrDefault(f => f.ProductKey == logType.ProductKey) == null)
                        {
                            TotalProductProduction prod = new TotalProductProduction()
                            {
                                Name = totProdProd.Name,
                                ProductKey = totProdProd.ProductKey,
                                TotalLength = totProdProd.TotalLength,
                                TotalNumberOfBunches = totProdProd.TotalNumberOfBunches,
                                TotalNumberOfLogs = totProdProd.TotalNumberOfLogs,
                                TotalNumberOfStems = totProdProd.TotalNumberOfStems,
                                TotalVolume = totProdProd.TotalVolume,
                                TotalVolumeSob = totProdProd.TotalVolumeSob,
                                TotalVolumeSub = totProdProd.TotalVolumeSub
                            };
                            this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].TotalProductProductionList.Add(prod);
                        }
                        else
                        {
                            // The product exists in the grand total under this species from an
                            // earlier record, possibly from another operator, so the new figures
                            // are merged into it.
                            int operatorProductIndex = this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].TotalProductProductionList.IndexOf(this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].TotalProductProductionList.First(f => f.ProductKey == logType.ProductKey));

                            this.OperatorInformationList[0].TotalSpecieProductionList[totalSpecieIndex].TotalProductProductionList[operatorProductIndex].AddProduction(totProdProd);
                        }
                    }
                }
            }

            // By this point the list holds at least the grand-total entry, so the grand total is
            // the initial selection.
            if (OperatorInformationList.Count > 0)
                SelectedOperatorInformation = OperatorInformationList[0];
        }


        /// <summary>
        /// Returns "First, Last" when both names are present, otherwise whichever one is present,
        /// otherwise OperatorUserID.Value; for example FirstName "A" with LastName "B" gives "A,
        /// B". Any exception, such as an unknown key or missing contact data, returns a placeholder
        /// from LanguageHandler.
        /// </summary>
        private string GetOperatorName(string operatorKey)
        {
            try
            {
                OperatorDefinitionType op = _TotalHarvestedProductionType.Machine[0].OperatorDefinition.First(f => f.OperatorKey == operatorKey);

                if (!string.IsNullOrEmpty(op.ContactInformation.FirstName))
                {
                    if (!string.IsNullOrEmpty(op.ContactInformation.LastName))
                        return op.ContactInformation.FirstName + ", " + op.ContactInformation.LastName;
                }

                if (!string.IsNullOrEmpty(op.ContactInformation.FirstName))
                    return op.ContactInformation.FirstName;

                if (!string.IsNullOrEmpty(op.ContactInformation.LastName))
                    return op.ContactInformation.LastName;

                return op.OperatorUserID.Value;


            }
            catch
            {
                return LanguageHandler.GetLanguageText("Empty", "Tom");
            }
        }


        /// <summary>
        /// Reads the product name from either of the two product definition variants. Any other
        /// Item type gives an empty string, and a lookup failure gives the LanguageHandler
        /// placeholder.
        /// </summary>
        private string GetProductName(string productKey)
        {
            try
            {
                ProductDefinitionMachineType pt = _TotalHarvestedProductionType.Machine[0].ProductDefinition.First(f => f.ProductKey == productKey);

                if (pt.Item is UnclassifiedProductDefinitionMachineType)
                    return (pt.Item as UnclassifiedProductDefinitionMachineType).ProductName;

                if (pt.Item is CommonProductDefinitionMachineType)
                    return (((pt.Item as CommonProductDefinitionMachineType))).ProductName;

                return "";
            }
            catch
            {
                return LanguageHandler.GetLanguageText("Empty", "Timmerprodukt");
            }
        }

        /// <summary>
        /// A species key with no definition makes First throw, so the caught placeholder text is
        /// used as the name.
        /// </summary>
        private string GetSpecieName(string speciesKey)
        {
            try
            {
                return (_TotalHarvestedProductionType.Machine[0].SpeciesGroupDefinition.First(f => f.SpeciesGroupKey == speciesKey)).SpeciesGroupName;
            }
            catch
            {
                return LanguageHandler.GetLanguageText("Empty", "TrädslagGrupp");
            }
        }

        /// <summary>
        /// Gives the species presentation order used for sorting. An empty string returns 0, a null
        /// value converts to 0, and non-numeric text makes Convert throw, which is caught and also
        /// returns 0. For example "3" gives 3.
        /// </summary>
        private int GetSpecieOrder(string speciesKey)
        {
            try
            {
                SpeciesGroupDefinitionMachineType d = _TotalHarvestedProductionType.Machine[0].SpeciesGroupDefinition.First(f => f.SpeciesGroupKey == speciesKey);

                if (d.SpeciesGroupPresentationOrder != "")
                    return Convert.ToInt32(d.SpeciesGroupPresentationOrder);

                return 0;
            }
            catch
            {
                return 0;
            }
        }




        /// <summary>
        /// Holds the whole first-machine record, set during aggregation, for direct binding to its
        /// raw data.
        /// </summary>
        private MachineTotalHarvestedProductionType _MachineTotalHarvestedProduction;
        public MachineTotalHarvestedProductionType MachineTotalHarvestedProduction
        {
            get
            {
                return _MachineTotalHarvestedProduction;
            }
            set
            {
                SetProperty(ref _MachineTotalHarvestedProduction, value, "MachineTotalHarvestedProduction");
            }
        }


        /// <summary>
        /// The getter never returns null: if the file had no header, an empty MessageHeaderType is
        /// created on first read.
        /// </summary>
        private MessageHeaderType _MessageHeader;
        public MessageHeaderType MessageHeader
        {
            get
            {
                if (_MessageHeader == null)
                    _MessageHeader = new MessageHeaderType();

                return _MessageHeader;
            }
            set
            {
                SetProperty(ref _MessageHeader, value, "MessageHeader");
            }
        }




        /// <summary>
        /// Like MessageHeader, this is created empty on first read when the file supplies no
        /// logging contractor.
        /// </summary>
        private ContactInformationType _LoggingContractorInformation;
        public ContactInformationType LoggingContractorInformation
        {
            get
            {
                if (_LoggingContractorInformation == null)
                    _LoggingContractorInformation = new ContactInformationType();

                return _LoggingContractorInformation;
            }
            set
            {
                SetProperty(ref _LoggingContractorInformation, value, "LoggingContractorInformation");
            }
        }


        /// <summary>
        /// Created empty on first read when the first machine has no owner, so bindings always have
        /// an object.
        /// </summary>
        private ContactInformationType _MachineOwnerInformation;
        public ContactInformationType MachineOwnerInformation
        {
            get
            {
                if (_MachineOwnerInformation == null)
                    _MachineOwnerInformation = new ContactInformationType();

                return _MachineOwnerInformation;
            }
            set
            {
                SetProperty(ref _MachineOwnerInformation, value, "MachineOwnerInformation");
            }
        }

        /// <summary>
        /// Set to the grand-total entry at the end of aggregation and changed afterwards by the
        /// view.
        /// </summary>
        private OperatorInformation _SelectedOperatorInformation;
        public OperatorInformation SelectedOperatorInformation
        {
            get
            {
                return _SelectedOperatorInformation;
            }
            set
            {
                SetProperty(ref _SelectedOperatorInformation, value, "SelectedOperatorInformation");
            }
        }

        /// <summary>
        /// Built once, on first read, from the contact information of the first machine's operator
        /// definitions in file order. It reads Machine[0] directly, and its setter discards the
        /// assigned value, so the collection can only change through its own contents.
        /// </summary>
        private SortableObservableCollection<ContactInformationType> _OperatorContactInformation;
        public SortableObservableCollection<ContactInformationType> OperatorContactInformation
        {
            get
            {
                if (_OperatorContactInformation == null)
                {
                    _OperatorContactInformation = new SortableObservableCollection<ContactInformationType>();

                    if (_TotalHarvestedProductionType.Machine[0].OperatorDefinition != null)
                    {
                        foreach (OperatorDefinitionType opDef in _TotalHarvestedProductionType.Machine[0].OperatorDefinition)
                        {
                            _OperatorContactInformation.Add(opDef.ContactInformation);
                        }
                    }
                }

                return _OperatorContactInformation;
            }
            set
            {

            }
        }

        /// <summary>
        /// When nothing is selected, the first operator contact is selected on read; it stays null
        /// only when there are no operators.
        /// </summary>
        private ContactInformationType _SelectedOperatorContactInformation;
        public ContactInformationType SelectedOperatorContactInformation
        {
            get
            {
                if (_SelectedOperatorContactInformation == null)
                {
                    if (OperatorContactInformation.Count > 0)
                        _SelectedOperatorContactInformation = OperatorContactInformation[0];
                }

                return _SelectedOperatorContactInformation;
            }
            set
            {
                SetProperty(ref _SelectedOperatorContactInformation, value, "SelectedOperatorContactInformation");
            }
        }

        /// <summary>
        /// Visible only when the ShowExtensions setting is on and either the root or the first
        /// machine has an Extension. For example, with the setting on, no root Extension and a
        /// machine Extension, the tab is shown.
        /// </summary>
        public Visibility ShowRootExtensionsTab
        {
            get
            {
                if (Properties.Settings.Default.ShowExtensions == false || ((this.TotalHarvestedProductionType == null || this.TotalHarvestedProductionType.Extension == null) && (this.TotalHarvestedProductionType == null || this.TotalHarvestedProductionType.Machine[0].Extension == null)))
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }


        /// <summary>
        /// Created empty on first access so that aggregation can add entries without a separate
        /// initialisation step.
        /// </summary>
        private SortableObservableCollection<OperatorInformation> _OperatorInformationList;
        public SortableObservableCollection<OperatorInformation> OperatorInformationList
        {
            get
            {
                if (_OperatorInformationList == null)
                    _OperatorInformationList = new SortableObservableCollection<OperatorInformation>();

                return _OperatorInformationList;
            }
            set
            {
                SetProperty(ref _OperatorInformationList, value, "OperatorInformationList");
            }
        }

        /// <summary>
        /// Set only by the constructor, and only when the file exists.
        /// </summary>
        private string _FileName = null;
        internal string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }





    }
}
