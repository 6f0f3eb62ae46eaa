/*
 * Reads a StanForD 2010 total harvested production file and turns the data of its first machine
 * into view-model state for display. The constructor deserializes the file and then calls
 * LoadTotalHarvestedProduction. That method builds OperatorInformationList, with an aggregate
 * "Total" entry at index 0 followed by one entry per operator. Each Total row of the file becomes
 * a species entry with its log products, and that entry is merged both into the aggregate and into
 * the row's operator. The private lookup helpers resolve operator, product and species names and
 * species order from the machine's definitions, falling back to localized no-data text or 0. The
 * remaining properties expose the header and contact records, creating empty defaults or
 * first-item defaults when they are first read.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using Prism.Events;
using Prism.Services.Dialogs;
using SilviA.Classes;
using System;
using System.IO;
using System.Linq;
using System.Windows;


namespace SilviA.ViewModel
{
    public class TotalHarvestedProductionHandler : EventHandlingHelperClass
    {
		#region Constructor
		/// <summary>
		/// If the file does not exist, nothing is loaded. FileName and the document stay null,
		/// OperatorInformationList stays empty and nothing is selected.
		/// </summary>
		public TotalHarvestedProductionHandler(string filename)
        {

            if (File.Exists(filename))
            {
                FileName = filename;
                // The document must be assigned before loading, because
                // LoadTotalHarvestedProduction and every lookup helper read Machine[0] from this
                // property.
                TotalHarvestedProductionType = TotalHarvestedProductionType.Deserialize(filename, true);
                LoadTotalHarvestedProduction();

            }
        }

        #endregion
        #region Functions

        /// <summary>
        /// Fills the header and contact properties and builds OperatorInformationList from the
        /// first machine of the loaded document. It keeps the invariant that each entry's
        /// OperatorIndex equals its position in the list.
        /// </summary>
        private void LoadTotalHarvestedProduction()
        {
            // Only the first machine is read; any further machines in the file are ignored. With
            // no usable first machine the method returns before adding even the Total entry, so
            // the list stays empty.
            if (TotalHarvestedProductionType.Machine is null || !TotalHarvestedProductionType.Machine.Any() || TotalHarvestedProductionType.Machine[0] is null) return;
            // Null parts are skipped, so these properties keep the empty defaults their getters
            // create lazily.
            if (TotalHarvestedProductionType.Machine[0].LoggingContractor is not null) LoggingContractorInformation = TotalHarvestedProductionType.Machine[0].LoggingContractor;
            if (TotalHarvestedProductionType.Machine[0].MachineOwner is not null) MachineOwnerInformation = TotalHarvestedProductionType.Machine[0].MachineOwner;

            if (TotalHarvestedProductionType.TotalHarvestedProductionHeader is not null) MessageHeader = TotalHarvestedProductionType.TotalHarvestedProductionHeader;
            if (TotalHarvestedProductionType.Machine[0] is not null) MachineTotalHarvestedProduction = TotalHarvestedProductionType.Machine[0];

            // Index 0 is the aggregate across all operators, marked by the key "-1". OperatorIndex
            // then counts up once per added entry, which keeps it equal to the entry's list
            // position.
            int OperatorIndex = 0;
            var operatorInfo = new OperatorInformation
            {
                OperatorIndex = OperatorIndex,
                OperatorName = LanguageHandler.GetLanguageText("Common.Total", "Totalt"),
                OperatorKey = "-1",
            };

            OperatorIndex++;
            OperatorInformationList.Add(operatorInfo);

            //Operatörer
            if (TotalHarvestedProductionType.Machine[0].OperatorDefinition is not null)
            foreach (var OperatorDefinitionType in TotalHarvestedProductionType.Machine[0].OperatorDefinition)
            {
                // Each defined operator gets an entry in definition order, named through
                // GetOperatorFullNameFromKey. If a key repeats, two entries are created, and every
                // later lookup by key finds only the first.
                operatorInfo = new OperatorInformation
                {
                    OperatorIndex = OperatorIndex,
                    OperatorName = GetOperatorFullNameFromKey(OperatorDefinitionType.OperatorKey.ToString()),
                    OperatorKey = OperatorDefinitionType.OperatorKey.ToString(),

                };
                OperatorIndex++;
                OperatorInformationList.Add(operatorInfo);
            }


            //Details 

            foreach (var total in TotalHarvestedProductionType.Machine[0].Total)
            {
                // Each Total row is credited to the operator whose key text matches its
                // OperatorKey. A key that no OperatorDefinition has (the machine may define none)
                // gets its own entry, named by GetOperatorFullNameFromKey's no-data text.
                if (OperatorInformationList.All(x => x.OperatorKey != total.OperatorKey.ToString()))
                    OperatorInformationList.Add(new OperatorInformation { OperatorIndex = OperatorIndex++, OperatorName = GetOperatorFullNameFromKey(total.OperatorKey.ToString()), OperatorKey = total.OperatorKey.ToString() });
                // The step above guarantees that an entry with this key exists, so First finds it.
                // Keys are compared as their ToString text.
                var operatorIndex = OperatorInformationList.IndexOf(OperatorInformationList.First(x => x.OperatorKey == total.OperatorKey.ToString()));
                var specieProduction = new TotalSpecieProduction { Name = GetSpecieName(total.SpeciesGroupKey.ToString()), SpecieGroupKey = total.SpeciesGroupKey.ToString() };
                // A missing or non-numeric count becomes 0 through TryParse instead of failing the
                // whole load.
                specieProduction.TotalNumberOfStems = Int32.TryParse(total.TotalNumberOfStems, out var value) ? value : 0;
                specieProduction.TotalBunches = Int32.TryParse(total.TotalNumberOfStemBunches, out value) ? value : 0;
                specieProduction.PresentationOrder = GetSpecieOrder(total.SpeciesGroupKey.ToString());

                // Each known volume category fills one field, and any other category is ignored.
                // If a category appears twice in a row's list, the last value wins.
                foreach (var volume in total.TotalStemVolume)
                {
                    if (volume.totalStemVolumeCategory == StemVolumeCategoryType.m3sob)
                    {
                        specieProduction.TotalVolumeSob = volume.Value;
                    }

                    if (volume.totalStemVolumeCategory == StemVolumeCategoryType.bunching)
                    {
                        specieProduction.TotalBunchedVolumeSob = volume.Value;
                    }
                    if (volume.totalStemVolumeCategory == StemVolumeCategoryType.m3sub)
                    {
                        specieProduction.TotalVolumeSub = volume.Value;
                    }
                    if (volume.totalStemVolumeCategory == StemVolumeCategoryType.bunchingsub)
                    {
                        specieProduction.TotalBunchedVolumeSub = volume.Value;
                    }
                }


                // The row is merged into the Total entry first. The first row for a species stores
                // this very object; later rows with the same species key are merged into it with
                // AddProduction. For example, the rows (operator A, species 1) and (operator B,
                // species 1) produce one species-1 entry under Total that holds both rows merged,
                // and one species-1 entry each under A and B.
                int totalspecieIndex;
                if (OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpecieGroupKey == total.SpeciesGroupKey.ToString()) == null)
                {
                    OperatorInformationList[0].TotalSpecieProductionList.Add(specieProduction);
                    totalspecieIndex = OperatorInformationList[0].TotalSpecieProductionList.Count - 1;
                }
                else
                {
                    totalspecieIndex = OperatorInformationList[0].TotalSpecieProductionList.IndexOf(OperatorInformationList[0].TotalSpecieProductionList.First(x => x.SpecieGroupKey == total.SpeciesGroupKey.ToString()));
                    OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].AddProduction(specieProduction);

                }

                // Next the same row is merged into its own operator's list. A new copy is stored
                // here instead of specieProduction, because that object may already sit in the
                // Total list, and the two entries must not share one object.
                int operatorSpecieIndex;
                if (OperatorInformationList[operatorIndex].TotalSpecieProductionList.FirstOrDefault(x => x.SpecieGroupKey == specieProduction.SpecieGroupKey) == null)
                {

                    var newSpecieProd = new TotalSpecieProduction
                    {
                        Name = specieProduction.Name,
                        PresentationOrder = specieProduction.PresentationOrder,
                        SpecieGroupKey = specieProduction.SpecieGroupKey,
                        TotalBunchedVolumeSob = specieProduction.TotalBunchedVolumeSob,
                        TotalBunchedVolumeSub = specieProduction.TotalBunchedVolumeSub,
                        TotalBunches = specieProduction.TotalBunches,
                        TotalNumberOfStems = specieProduction.TotalNumberOfStems,
                        TotalVolumeSob = specieProduction.TotalVolumeSob,
                        TotalVolumeSub = specieProduction.TotalVolumeSub,
                    };

                    OperatorInformationList[operatorIndex].TotalSpecieProductionList.Add(newSpecieProd);
                    operatorSpecieIndex = OperatorInformationList[operatorIndex].TotalSpecieProductionList.Count - 1;
                }
                else
                {
                    operatorSpecieIndex = OperatorInformationList[operatorIndex].TotalSpecieProductionList.IndexOf(
                        OperatorInformationList[operatorIndex].TotalSpecieProductionList.First(
                            x => x.SpecieGroupKey == specieProduction.SpecieGroupKey)
                    );
                    OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex]
                        .AddProduction(specieProduction);

                }


                //Product "LogVerision"
                if (total.TotalLogs != null)
                {
                    // The log products attach to the two species entries located above, through
                    // operatorSpecieIndex and totalspecieIndex. As a result, a row's logs appear
                    // under the same species both for its operator and under Total.
                    foreach (var logs in total.TotalLogs)
                    {
                        var productprod = new TotalProductProduction
                        {
                            ProductKey = logs.ProductKey.ToString(),
                            Name = GetProductName(logs.ProductKey.ToString()),
                        };

                        // Counts and length are parsed as whole numbers. Any text that
                        // Int32.TryParse rejects, including a value with a decimal part such as
                        // "12.5", becomes 0.
                        productprod.TotalNumberOfLogs = Int32.TryParse(logs.TotalProductNumberOfLogs, out value) ? value : 0;
                        productprod.TotalNumberOfBunches = Int32.TryParse(logs.TotalProductNumberOfLogBunches, out value) ? value : 0;
                        productprod.TotalLength = Int32.TryParse(logs.TotalLogLength, out value) ? value : 0;
                        foreach (var logVolume in logs.TotalProductVolume)
                        {
                            // The unclassified volume goes to TotalVolume and the sob and sub
                            // volumes go to their own fields; any other category is ignored.
                            if (logVolume.totalProductVolumeCategory == LogVolumeCategoryType.noclass)
                            {
                                productprod.TotalVolume = logVolume.Value;
                            }

                            if (logVolume.totalProductVolumeCategory == LogVolumeCategoryType.m3sob)
                            {
                                productprod.TotalVolumeSob = logVolume.Value;
                            }

                            if (logVolume.totalProductVolumeCategory == LogVolumeCategoryType.m3sub)
                            {
                                productprod.TotalVolumeSub = logVolume.Value;
                            }
                        }

                           // Here the roles are reversed compared with species: the operator's
                           // species keeps productprod itself and the Total species receives a
                           // copy, so the two lists still share no objects.
                           if (OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.FirstOrDefault(x => x.ProductKey == logs.ProductKey.ToString()) == null)
                        {
                            OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.Add(productprod);
                   
                        }
                        else
                        {

                            // The same product key seen again under this operator and species is
                            // merged into the existing entry instead of being listed twice.
                            var prodIndex = OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.IndexOf(OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList.First(x => x.ProductKey == logs.ProductKey.ToString()));
                            OperatorInformationList[operatorIndex].TotalSpecieProductionList[operatorSpecieIndex].TotalProductProductionList[prodIndex].AddProduction(productprod);
                        }



                        if (OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].TotalProductProductionList.FirstOrDefault(x => x.ProductKey == logs.ProductKey.ToString()) == null)
                        {
                            var newProductProd = new TotalProductProduction
                            {
                                Name = productprod.Name,
                                ProductKey = productprod.ProductKey,
                                TotalLength = productprod.TotalLength,
                                TotalNumberOfBunches = productprod.TotalNumberOfBunches,
                                TotalNumberOfLogs = productprod.TotalNumberOfLogs,
                                TotalNumberOfStems = productprod.TotalNumberOfStems,
                                TotalVolume = productprod.TotalVolume,
                                TotalVolumeSob = productprod.TotalVolumeSob,
                                TotalVolumeSub = productprod.TotalVolumeSub
                            };
                            OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].TotalProductProductionList.Add(newProductProd);
                        }
                        else
                        {

                            // The same product under the same species from another row or operator
                            // is merged into the aggregate entry.
                            var prodIndex = OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].TotalProductProductionList.IndexOf(OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].TotalProductProductionList.First(x => x.ProductKey == logs.ProductKey.ToString()));
                            OperatorInformationList[0].TotalSpecieProductionList[totalspecieIndex].TotalProductProductionList[prodIndex].AddProduction(productprod);
                        }
                    }
                }
            }

            // Starts the view on the aggregate Total entry.
            if (OperatorInformationList.Count > 0) SelectedOperatorInformation = OperatorInformationList[0];
        }

		#endregion

		/// <summary>
		/// Builds a display name: "First Last" when both parts are non-blank, otherwise whichever
		/// part is non-blank, otherwise OperatorUserID.
		/// </summary>
		private string GetOperatorFullNameFromKey(string key)
		{
			// Any exception leads to the localized no-data text. This covers an unknown key (First
			// throws), a null OperatorDefinition list, and missing ContactInformation.
			try
			{
				var operatorDefintion = TotalHarvestedProductionType.Machine[0].OperatorDefinition.First(x => x.OperatorKey.ToString() == key);
				if (!string.IsNullOrWhiteSpace(operatorDefintion.ContactInformation.FirstName))
				{
					if (!string.IsNullOrWhiteSpace(operatorDefintion.ContactInformation.LastName))
					{
						return operatorDefintion.ContactInformation.FirstName + " " + operatorDefintion.ContactInformation.LastName;
					}
				}
				if (!string.IsNullOrWhiteSpace(operatorDefintion.ContactInformation.FirstName))
				{
					return operatorDefintion.ContactInformation.FirstName;
				}
				if (!string.IsNullOrWhiteSpace(operatorDefintion.ContactInformation.LastName))
				{
					return operatorDefintion.ContactInformation.LastName;
				}


				// When both name parts are blank, the user ID is returned as it is, even if it is
				// itself empty.
				return operatorDefintion.OperatorUserID;
					
				
			}
			catch
			{
				return LanguageHandler.GetLanguageText("Common.NoData", "Ingen data");
			}

		}

		/// <summary>
		/// Looks up the first product definition with this key and returns the name stored in its
		/// Item.
		/// </summary>
		private string GetProductName(string key)
        {
			try
			{
				var productDefintion = TotalHarvestedProductionType.Machine[0].ProductDefinition.First(x => x.ProductKey.ToString() == key);
				// Only the unclassified and common definition kinds give a name. Any other Item
				// kind returns an empty string rather than the no-data text, and an unknown key
				// lands in the catch block.
				if(productDefintion.Item is UnclassifiedProductDefinitionMachineType unc)
				{
					return (productDefintion.Item as UnclassifiedProductDefinitionMachineType).ProductName;
				}
				if (productDefintion.Item is CommonProductDefinitionType)
				{
					return (productDefintion.Item as CommonProductDefinitionType).ProductName;
				}

				return "";

			}
			catch
            {
                return LanguageHandler.GetLanguageText("Common.NoData", "Ingen data");
            }
        }
        /// <summary>
        /// Uses the first species group definition whose key text matches.
        /// </summary>
        private string GetSpecieName(string key)
        {
            try
            {
                var specieDefinition = TotalHarvestedProductionType.Machine[0].SpeciesGroupDefinition.First(x => x.SpeciesGroupKey.ToString() == key);

                // The as-cast yields null for a definition of another type, so reading
                // SpeciesGroupName throws and the catch returns the no-data text, just as it does
                // for an unknown key.
                return (specieDefinition as CommonSpeciesGroupDefinitionType).SpeciesGroupName;

            }
            catch
            {
                return LanguageHandler.GetLanguageText("Common.NoData", "Ingen data");
            }
        }

        /// <summary>
        /// Returns the species' presentation order used for sorting. For example, "3" gives 3, a
        /// blank value gives 0, and "x" makes Convert.ToInt32 throw so the catch returns 0; an
        /// unknown key also gives 0.
        /// </summary>
        private int GetSpecieOrder(string key)
        {
            try
            {
                var specieDefinition = TotalHarvestedProductionType.Machine[0].SpeciesGroupDefinition.First(x => x.SpeciesGroupKey.ToString() == key);
                if (!string.IsNullOrWhiteSpace((specieDefinition as CommonSpeciesGroupDefinitionType).SpeciesGroupPresentationOrder)) return Convert.ToInt32((specieDefinition as CommonSpeciesGroupDefinitionType).SpeciesGroupPresentationOrder);
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        #region Properties

		/// <summary>
		/// Assigned only by the constructor. The private setter does not go through SetProperty.
		/// </summary>
		private EvdaNix.Schema.StanForD.StanForD2010.V4p1.TotalHarvestedProductionType _totalHarvestedProductionType;
		public EvdaNix.Schema.StanForD.StanForD2010.V4p1.TotalHarvestedProductionType TotalHarvestedProductionType
		{
			get => _totalHarvestedProductionType;
			private set { _totalHarvestedProductionType = value; }

		}


        private MachineTotalHarvestedProductionType _machineTotalHarvestedProduction;
        public MachineTotalHarvestedProductionType MachineTotalHarvestedProduction
        {
            get => _machineTotalHarvestedProduction;
            set => SetProperty(ref _machineTotalHarvestedProduction, value);
        }

        private MessageHeaderType _messageHeader;
        public MessageHeaderType MessageHeader
        {
            // A file without a header still yields an empty MessageHeaderType here, created on
            // first read and kept from then on.
            get => _messageHeader ?? (_messageHeader = new MessageHeaderType());
            set => SetProperty(ref _messageHeader, value);
        }


       


        private ContactInformationType _loggingContractorInformation;
        public ContactInformationType LoggingContractorInformation
        {
            // Readers get an empty contact record instead of null when the file names no logging
            // contractor.
            get => _loggingContractorInformation ?? (_loggingContractorInformation = new ContactInformationType());
            set => SetProperty(ref _loggingContractorInformation, value);
        }

        private ContactInformationType _machineOwnerInformation;
        public ContactInformationType MachineOwnerInformation
        {
            // As above, this falls back to an empty record when the file names no machine owner.
            get => _machineOwnerInformation ?? (_machineOwnerInformation = new ContactInformationType());
            set => SetProperty(ref _machineOwnerInformation, value);
        }

        /// <summary>
        /// Built once, on first read, from the contact records of Machine[0]'s operator definitions
        /// in definition order. Later reads return the same collection, and the empty setter
        /// discards any assigned value. The first read indexes Machine[0], so it relies on a loaded
        /// document with a machine.
        /// </summary>
        private SortableObservableCollection<ContactInformationType> _operatorContactInformation;
        public SortableObservableCollection<ContactInformationType> OperatorContactInformation
        {
            get
            {
                if (_operatorContactInformation is null)
                {
                    _operatorContactInformation = new SortableObservableCollection<ContactInformationType>();
                    if (TotalHarvestedProductionType.Machine[0].OperatorDefinition is null) return _operatorContactInformation;
                    foreach (var operatorDef in TotalHarvestedProductionType.Machine[0].OperatorDefinition)
                    {
                        _operatorContactInformation.Add(operatorDef.ContactInformation);

                    }

                }
                return _operatorContactInformation;
            }
            set { }
        }

        private OperatorInformation _selectedOperatorInformation;
        public OperatorInformation SelectedOperatorInformation
        {
            get => _selectedOperatorInformation;
            set => SetProperty(ref _selectedOperatorInformation, value);
        }

        private ContactInformationType _selectedOperatorContactInformation;
        public ContactInformationType SelectedOperatorContactInformation
        {
            get
            {
                // While nothing has been chosen, this defaults to the first operator contact. If
                // there are no contacts it stays null, and the check runs again on the next read.
                if (_selectedOperatorContactInformation is null)
                {
                    if (OperatorContactInformation.Count > 0) _selectedOperatorContactInformation = OperatorContactInformation[0];
                }

                return _selectedOperatorContactInformation;
            }
            set
            {
                SetProperty(ref _selectedOperatorContactInformation, value);
            }
        }

        public Visibility ShowRootExtensionsTab
        {
            get
            {
                // Since && binds tighter than ||, the tab is collapsed when the setting is off, or
                // when neither the root document nor Machine[0] carries an Extension. With no
                // document, both null checks are true and the result is Collapsed.
                if (!Properties.Settings.Default.ShowExtensions || (TotalHarvestedProductionType is null || TotalHarvestedProductionType.Extension is null) && (TotalHarvestedProductionType is null || TotalHarvestedProductionType.Machine[0].Extension is null) )return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }



        private SortableObservableCollection<OperatorInformation> _operatorInformationList;
        public SortableObservableCollection<OperatorInformation> OperatorInformationList
        {
            get
            {
                // Created empty on first read so that LoadTotalHarvestedProduction can add to it
                // directly. Assigning a new list goes through SetProperty.
                if (_operatorInformationList is null)
                {
                    _operatorInformationList = new SortableObservableCollection<OperatorInformation>();
                }

                return _operatorInformationList;
            }
            set => SetProperty(ref _operatorInformationList, value);
        }



        private string _fileName;
        /// <summary>
        /// Set only when the constructor finds the file; otherwise it stays null.
        /// </summary>
        internal string FileName
        {
            get => _fileName;
            set => _fileName = value;
        }

        #endregion
    }
}
