/*
 * Turns a loaded StanForD 2010 operational monitoring file into per-operator data for a WPF view.
 * LoadOperationalMonitoring parses the file, then handleLoadedFile builds OperatorDefinition. Row
 * 0 is an aggregate row labelled with the operator text, and one OperatorInfoMom follows for each
 * operator on the first machine. For each operator it collects shift times, time registrations
 * (through handleIndividualTimes or handleCombinedTimes), short down-time buckets and extension
 * XML, and adds each item to both the operator and row 0. The static reason-code helpers turn
 * standard codes into localized text. The computed properties read the parsed model directly, so a
 * file must be loaded before they are used.
 */
namespace SilviA.ViewModel.StanForD_v3p6
{
	#region

	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Windows;
	using System.Xml;
	using global::App.Threading;
	using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
	using EvdaNix.StanForD;
	using SilviA.Classes;
	using SilviA.Properties;
	using ExtensionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtensionType;
	using ShiftTime = SilviA.ViewModel.ShiftTime;
	using ShortDownTime = SilviA.ViewModel.ShortDownTime;
	using TimeRegistrationType = SilviA.ViewModel.TimeRegistrationType;

	#endregion

	/// <summary>
	/// Class is used to handle the handling of an opertional monitoring file loaded in S@VI(v.3.6).
	/// </summary>
	public class OperationalMonitoringHandler : EventHandlingHelperClass
	{
		#region Variables

		/// <summary>
		/// Parsed file wrapper. It stays null until LoadOperationalMonitoring runs, and every
		/// method and computed property below reads it through its first Machine entry.
		/// </summary>
		private OperationalMonitoringInterface_v3p6 m_SelectedOperationalMonitoring;

		/// <summary>
		/// Backing field for SelectedOperator. handleLoadedFile points it at the aggregate row at
		/// index 0 once loading is done.
		/// </summary>
		private OperatorInfoMom m_SelectedOperator;

		/// <summary>
		/// Backing list for OperatorDefinition, created lazily by its getter. Index 0 holds the
		/// aggregate row; indices from 1 hold the operators in the order GetOperatorList yields
		/// them.
		/// </summary>
		private SortableObservableCollection<OperatorInfoMom> m_ListOfOperatorInOpMon;

		/// <summary>
		/// Cache for OperatorContactInformation, filled once on the first read from the operator
		/// rows and returned unchanged after that.
		/// </summary>
		private SortableObservableCollection<ContactInformationType> m_ListofOperatorsContactInformation;
		/// <summary>
		/// Backing field for SelectedOperatorContactInformation; it gets the first contact when the
		/// cache is built.
		/// </summary>
		private ContactInformationType m_SelectedOperatorContactInformation;

		/// <summary>
		/// Visible only when the first machine's category is Harvester, as decided in
		/// handleLoadedFile.
		/// </summary>
		private Visibility m_ShowHarvestedProduction;

		/// <summary>
		/// Visible only when the first machine's category is Forwarder, as decided in
		/// handleLoadedFile.
		/// </summary>
		private Visibility m_ShowForwardedProduction;

		#endregion

		#region Methods

		/// <summary>
		/// Loads the operational monitoring file.
		/// </summary>
		/// <param name="filename">
		/// The file to load.
		/// </param>
		public void LoadOperationalMonitoring(string filename)
		{
			// A new wrapper is created on every load, so the computed properties always read the
			// most recently parsed file.
			this.m_SelectedOperationalMonitoring = new OperationalMonitoringInterface_v3p6();
			this.m_SelectedOperationalMonitoring.LoadOperationalMonitoring(filename);

			// Parsing has to finish first, because handleLoadedFile and every property read
			// m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].
			this.handleLoadedFile();
		}

		/// <summary>
		/// Is used to handle the loaded file, fix the right presentation settings.
		/// </summary>
		private void handleLoadedFile()
		{
			// Running operator index. The aggregate row added below takes 0, so the first real
			// operator gets 1. The index is raised once after the aggregate row and once at the
			// end of each operator pass.
			var i = 0;

			// The aggregate row is labelled with the localized operator text, not an operator
			// name. Every shift, time registration and short down-time count gathered below is
			// also added to it.
			var operatorPresentationRow = new OperatorPresentationRow
											  {
												  OperatorPresentationString =
													  LanguageHandler.GetLanguageText(
														  StanForD_Language.Id.TextOperator,
														  LanguageIndexMom.ResourceManager)
											  };

			OperatorDefinition.Add(new OperatorInfoMom(operatorPresentationRow));
			OperatorDefinition[0].OperatorIndex = i;
			// Only the first machine's report interval is used. Every method in this class reads
			// Machine[0] alone and ignores any further machines.
			OperatorDefinition[0].ReportIntervalStartTime =
				this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].ReportInterval.ReportStartTime;
			OperatorDefinition[0].ReportIntervalEndtime =
				this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].ReportInterval.ReportEndTime;
			i++;

			// Both panels start collapsed, so a category other than harvester or forwarder shows
			// neither, and the switch then opens at most one.
			this.ShowHarvestedProduction = Visibility.Collapsed;
			this.ShowForwardedProduction = Visibility.Collapsed;

			var machineCategory =
				this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								 .machineCategory;

			switch (machineCategory)
			{
				case MachineCategoryType.Harvester:
					this.ShowHarvestedProduction = Visibility.Visible;
					break;
				case MachineCategoryType.Forwarder:
					this.ShowForwardedProduction = Visibility.Visible;
					break;
				default:
					break;
			}

			// Check the type of operational monitoring, individual or combined.
			var individualMachineWorks =
				new List<IndividualMachineWorkTimeType>();

			var combinedMachineWorks = new List<CombinedMachineWorkTimeType>();

			// The first item decides the format. If it is an IndividualMachineWorkTimeType, every
			// item is cast to that type; otherwise every item is cast to
			// CombinedMachineWorkTimeType, so a list mixing both kinds throws
			// InvalidCastException. A null or empty Items leaves both lists empty.
			if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items != null)
			{
				if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items.Any())
				{
					if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items[0]
						is IndividualMachineWorkTimeType)
					{
						foreach (var workItem in
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items)
						{
							individualMachineWorks.Add((IndividualMachineWorkTimeType)workItem);
						}
					}
					else
					{
						foreach (var workItem in
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items)
						{
							combinedMachineWorks.Add((CombinedMachineWorkTimeType)workItem);
						}
					}
				}
			}

			// One pass per operator defined on the first machine. Login times, work records and
			// short down times are all picked for this operator by matching OperatorKey.
			foreach (var operatorItem in
				OperatorPresentationHandler.GetOperatorList(
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].OperatorDefinition))
			{
				var operatorInfo = new OperatorInfoMom(operatorItem);

				// Set before i is raised at the end of the pass, so the first operator gets 1,
				// which matches its position in OperatorDefinition behind the aggregate row.
				operatorInfo.OperatorIndex = i;

				// Each login record with this operator's key becomes one shift. Without
				// OperatorLoginTime, neither the operator nor the aggregate row gets any shifts.
				if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.OperatorLoginTime != null)
				{
					foreach (
						var shiftTime in
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								.OperatorLoginTime.Where(c => c.OperatorKey == operatorItem.OperatorKey))
					{
						var newShiftTime = new ShiftTime();

						newShiftTime.StartTime.Time = shiftTime.MonitoringStartTime;
						newShiftTime.StartTime.TimeSet = true;

						// The end is the start plus MonitoringTimeLength seconds. For example, a
						// login at 06:00:00 lasting 28800 seconds ends at 14:00:00.
						newShiftTime.EndTime.Time =
							shiftTime.MonitoringStartTime.AddSeconds(
								Convert.ToInt32(shiftTime.MonitoringTimeLength));

						newShiftTime.EndTime.TimeSet = true;

						operatorInfo.ShiftTimeList.Add(newShiftTime);
						// The aggregate row collects the shifts of every operator in the order
						// they are read.
						this.OperatorDefinition[0].ShiftTimeList.Add(newShiftTime);
					}
				}

				// Only one of the two lists can be filled above. When Items holds anything,
				// exactly one handler runs for each operator; when Items is null or empty, neither
				// runs and the operator gets no time registrations.
				if (individualMachineWorks.Any())
				{
					this.handleIndividualTimes(individualMachineWorks, operatorInfo);
				}
				else if (combinedMachineWorks.Count > 0)
				{
					this.handleCombinedTimes(combinedMachineWorks, operatorInfo);
				}

				// Handle monitoring filters.
				if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items1 != null)
				{
					if (
						this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items1.Any())
					{
						// As with Items, the first entry of Items1 decides how all entries are
						// read. Individual entries record single stops and are counted into fixed
						// 60-second buckets. Frequency entries already carry a count for each
						// lower limit. Entries of any other type add nothing.
						if (
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								.Items1[0] is IndividualShortDownTimeType)
						{
							// Set alla things to zero..
							var filterLimit =
								Convert.ToInt32(
									this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
										.MonitoringSettings[0].MonitoringFilterTimeDown);

							// Integer division gives one bucket per full minute of the filter
							// limit. A limit of 180 gives 3 buckets (lower limits 0, 60 and 120),
							// a limit of 150 gives 2, and a limit under 60 gives none, so no stop
							// is counted. Only MonitoringSettings[0] is read.
							var filterCount = filterLimit / 60;

							for (var j = 0; j < filterCount; j++)
							{
								operatorInfo.ShortDownTimeList.Add(
									new ShortDownTime { LowerTimeLimit = j * 60 });

								// The aggregate row gets its buckets only once, during the pass
								// for operator index 1. Later operators add their counts to those
								// same buckets by position in the counting loop below.
								if (operatorInfo.OperatorIndex == 1)
								{
									this.OperatorDefinition[0].ShortDownTimeList.Add(
										new ShortDownTime { LowerTimeLimit = j * 60 });
								}
							}

							// Get all.
							foreach (
								var stdTimes in
									this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
										.Items1.Where(c => c.OperatorKey == operatorItem.OperatorKey))
							{
								// Each stop of this operator is read as whole seconds and then
								// counted in one bucket, both for the operator and for the
								// aggregate row at the same position.
								var individualStopTime =
									Convert.ToInt32(
										(stdTimes as IndividualShortDownTimeType).MonitoringTimeLength);

								// A stop is counted in the bucket whose 60-second range holds its
								// length. With buckets 0, 60 and 120, a 45-second stop lands in 0
								// and a 60-second stop in 60. A stop longer than the last limit is
								// counted in the last bucket.
								for (var j = 0; j < operatorInfo.ShortDownTimeList.Count; j++)
								{
									if (individualStopTime <
										operatorInfo.ShortDownTimeList[j].LowerTimeLimit + 60 ||
										j == operatorInfo.ShortDownTimeList.Count - 1)
									{
										operatorInfo.ShortDownTimeList[j].NumberOfDownTimes++;
										this.OperatorDefinition[0].ShortDownTimeList[j]
											.NumberOfDownTimes++;

										// Leaving the loop at the first match keeps a stop from
										// being counted in more than one bucket.
										break;
									}
								}
							}
						}
						else if (
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								.Items1[0] is FrequencyShortDownTimesType)
						{
							// Frequency entries are taken as they stand: the lower limit becomes
							// the bucket key and NoOfShortDownTimes becomes its count.
							foreach (
								var stdTimes in
									this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
										.Items1.Where(c => c.OperatorKey == operatorItem.OperatorKey))
							{
								// The filter value.
								var lowerTimeLimit =
									Convert.ToInt32(
										(stdTimes as FrequencyShortDownTimesType).LowerTimeLimit);

								var noOfSdh =
									Convert.ToInt32(((FrequencyShortDownTimesType)stdTimes).NoOfShortDownTimes);

								// For the operator, a lower limit that is already present keeps
								// its first count, and later entries with the same limit are
								// skipped.
								if (operatorInfo.ShortDownTimeList.All(c => c.LowerTimeLimit != lowerTimeLimit))
								{
									operatorInfo.ShortDownTimeList.Add(
										new ShortDownTime
											{
												LowerTimeLimit = lowerTimeLimit,
												NumberOfDownTimes = noOfSdh
											});
								}

								// The aggregate row is keyed the same way but sums counts across
								// entries and operators. For example, two operators reporting 4
								// and 3 stops at limit 60 give 7.
								if (
									this.OperatorDefinition[0].ShortDownTimeList.FirstOrDefault(
										c => c.LowerTimeLimit == lowerTimeLimit) == null)
								{
									this.OperatorDefinition[0].ShortDownTimeList.Add(
										new ShortDownTime
											{
												LowerTimeLimit = lowerTimeLimit,
												NumberOfDownTimes = noOfSdh
											});
								}
								else
								{
									var index =
										this.OperatorDefinition[0].ShortDownTimeList.IndexOf(
											this.OperatorDefinition[0].ShortDownTimeList.First(
												c => c.LowerTimeLimit == lowerTimeLimit));

									this.OperatorDefinition[0].ShortDownTimeList[index].NumberOfDownTimes +=
										Convert.ToInt32(
											((FrequencyShortDownTimesType)stdTimes).NoOfShortDownTimes);
								}
							}
						}
					}
				}

				// Moves the index on for the next operator.
				i++;

				// The operator must be in OperatorDefinition before the extension lookups below,
				// because those methods find the operator by key in OperatorDefinition to put its
				// name into each extension header.
				this.OperatorDefinition.Add(operatorInfo);

				// Only this operator's extensions are collected. Null means Items exist but
				// nothing matched; an empty array means the machine has no Items.
				operatorInfo.IndividualMachineWorkTimeTypeExtensions =
					this.GetIndividualMachineWorkTimeTypeExtensions(operatorInfo.OperatorKey);

				operatorInfo.IndividualMachineDownTimeTypeExtensions =
					this.GetIndividualMachineDownTimeTypeExtensions(operatorInfo.OperatorKey);
			}

			// The view starts on the aggregate row at index 0.
			this.SelectedOperator = this.OperatorDefinition[0];

			// The assigned values are ignored. These setters only call OnPropertyChanged, so the
			// computed getters are announced as changed once the new file is in place.
			this.DistanceInKm = "";
			this.MachineEngineTimeHours = "";
		}

		/// <summary>
		/// Is used to handle a combined operational monitoring.
		/// </summary>
		/// <param name="combinedWorkTimes">
		/// The combined work times.
		/// </param>
		/// <param name="operatorReference">
		/// The operator reference for the current operator.
		/// </param>
		private void handleCombinedTimes(
			List<CombinedMachineWorkTimeType> combinedWorkTimes,
			OperatorInfoMom operatorReference)
		{
			// Each combined work record of this operator gives one registration per run-time
			// entry, one per down-time entry and one per unutilized-time entry. Each registration
			// is added to both the operator and the aggregate row.
			foreach (
				var work in
					combinedWorkTimes.Where(c => c.OperatorKey == operatorReference.OperatorKey))
			{
				// First run time categories.
				if (work.CombinedMachineRunTime != null)
				{
					foreach (var machineRunTime in work.CombinedMachineRunTime)
					{
						// Run-time entries have no start time of their own, so each takes the
						// start of its work record. Its length is parsed with the current culture.
						var newTimeRegistration = new TimeRegistrationMom();

						newTimeRegistration.StartTime = work.StartTime;

						newTimeRegistration.TimeLength =
							Convert.ToInt32(machineRunTime.TimeLength, CultureInfo.CurrentCulture);

						// A category other than the three listed leaves TimeRegistrationType as
						// the constructor set it.
						switch (machineRunTime.MachineRunTimeCategory.Value)
						{
							case MachineRunTimeCategoryListType.Processing:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
								break;
							case MachineRunTimeCategoryListType.Terraintravel:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
								break;
							case MachineRunTimeCategoryListType.Otherwork:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
								break;
						}

						// Production is read only when species groups are defined, because
						// getSpecieName searches SpeciesGroupDefinition directly.
						if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								.SpeciesGroupDefinition != null)
						{
							// Get Production special for harvester.
							if (work.OtherMachineData?.Items != null)
							{
								// Here we can collect Fuel consumption as well.
								newTimeRegistration.FuelConsumption =
									Convert.ToInt32(work.OtherMachineData.FuelConsumption);

								foreach (var otherMachData in work.OtherMachineData.Items)
								{
									// Only harvester data is read here; any other kind of machine
									// data item is skipped.
									if (otherMachData is HarvesterDataType)
									{
										var harvesterData = otherMachData as HarvesterDataType;

										// A new object is made for each harvester item, so the
										// additions below start from zero. Each item becomes its
										// own entry, even when two items share a species key.
										var prodPerSpecie = new HarvestedProductionPerSpecieInfo();

										prodPerSpecie.SpeciesGroupKey = harvesterData.SpeciesGroupKey;

										prodPerSpecie.SpecieName =
											this.getSpecieName(harvesterData.SpeciesGroupKey);

										// Stem counts are split by processing category: the CTL
										// categories add to NoStems and the bunched ones to
										// NoStemsBunched. Any other category adds no stems.
										switch (harvesterData.ProcessingCategory)
										{
											case ProcessingCategoryType.CTLTREE:
											case ProcessingCategoryType.CTLLOG:
												prodPerSpecie.NoStems +=
													Convert.ToInt32(
														harvesterData.NumberOfHarvestedStems,
														CultureInfo.CurrentCulture);
												break;
											case ProcessingCategoryType.BUNCHEDTREE:
											case ProcessingCategoryType.BUNCHEDLOG:
												prodPerSpecie.NoStemsBunched +=
													Convert.ToInt32(
														harvesterData.NumberOfHarvestedStems,
														CultureInfo.CurrentCulture);
												break;
										}

										// Loop the volume of production.
										foreach (
											var volume in harvesterData.TotalVolumeOfHarvestedLogs)
										{
											// Volumes of the same category add up. For example,
											// two m3sub entries of 1.2 and 0.8 give a VolumeSub of
											// 2.0. Unlisted categories are ignored.
											switch (volume.harvestedLogsVolumeCategory)
											{
												case HarvestedLogsVolumeCategoryType.m3sub:
													prodPerSpecie.VolumeSub += volume.Value;
													break;
												case HarvestedLogsVolumeCategoryType.m3sob:
													prodPerSpecie.VolumeSob += volume.Value;
													break;
												case HarvestedLogsVolumeCategoryType.SUBBUNCHED:
													prodPerSpecie.VolumeBunchedSub += volume.Value;
													break;
												case HarvestedLogsVolumeCategoryType.SOBBUNCHED:
													prodPerSpecie.VolumeBunchedSob += volume.Value;
													break;
												default:
													break;
											}
										}

										// Add production data to the time consumption node.
										newTimeRegistration.ProductionPerSpecieInfoList.Add(prodPerSpecie);
									}
								}
							}
						}

						operatorReference.TimeRegistrationList.Add(newTimeRegistration);
						this.OperatorDefinition[0].TimeRegistrationList.Add(newTimeRegistration);
					}
				}

				// Then down time.
				if (work.CombinedMachineDownTime != null)
				{
					foreach (var repairInfo in work.CombinedMachineDownTime)
					{
						// Unlike run-time entries, down-time entries carry their own start time,
						// which is used here.
						var newTimeRegistration =
							new TimeRegistrationMom
								{
									StartTime = repairInfo.StartTime,
									TimeLength =
										Convert.ToInt32(
											repairInfo.TimeLength, CultureInfo.CurrentCulture)
								};

						// Manufacturer code and description stay empty strings unless the reason
						// item carries a manufacturer code.
						var manufacturerCode = "";
						var descriptionCode = "";

						// Get the right description.
						if (repairInfo.Item is RepairType)
						{
							newTimeRegistration.Description =
								getRepairReasonCode(repairInfo.Item as RepairType);

							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;

							if ((repairInfo.Item as RepairType).RepairManufacturerCode != null)
							{
								manufacturerCode =
									(repairInfo.Item as RepairType).RepairManufacturerCode.Code;

								descriptionCode =
									(repairInfo.Item as RepairType).RepairManufacturerCode.CodeDescription;
							}
						}
						else if (repairInfo.Item is MaintenanceType)
						{
							newTimeRegistration.Description =
								getMaintenanceReasonCode(repairInfo.Item as MaintenanceType);

							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;

							if ((repairInfo.Item as MaintenanceType).MaintenanceManufacturerCode != null)
							{
								manufacturerCode =
									(repairInfo.Item as MaintenanceType).MaintenanceManufacturerCode.Code;

								descriptionCode =
									(repairInfo.Item as MaintenanceType)
										.MaintenanceManufacturerCode.CodeDescription;
							}
						}
						else if (repairInfo.Item is DisturbanceType)
						{
							newTimeRegistration.Description =
								getDisturbanceReasonCode(repairInfo.Item as DisturbanceType);

							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;

							if ((repairInfo.Item as DisturbanceType).DisturbanceManufacturerCode != null)
							{
								manufacturerCode =
									(repairInfo.Item as DisturbanceType).DisturbanceManufacturerCode.Code;

								descriptionCode =
									(repairInfo.Item as DisturbanceType).DisturbanceManufacturerCode
										.CodeDescription;
							}
						}
						else if (repairInfo.Item is OtherMachineDownTimeType)
						{
							var otherCode = repairInfo.Item as OtherMachineDownTimeType;

							// RER and TL use the same TextStateOfTime text but set different
							// registration types. A code not listed leaves type and description
							// unset.
							switch (otherCode.OtherMachineDownTimeStandardCode)
							{
								case OtherMachineDownTimeCodeCategoryType.RER:
									newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
									newTimeRegistration.Description =
										LanguageHandler.GetLanguageText(
											StanForD_Language.Id.TextStateOfTime,
											LanguageIndexMom.ResourceManager);

									break;
								case OtherMachineDownTimeCodeCategoryType.TL:
									newTimeRegistration.TimeRegistrationType = TimeRegistrationType.TRAILER;
									newTimeRegistration.Description =
										LanguageHandler.GetLanguageText(
											StanForD_Language.Id.TextStateOfTime,
											LanguageIndexMom.ResourceManager);

									break;
								case OtherMachineDownTimeCodeCategoryType.WT:
									newTimeRegistration.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;
									newTimeRegistration.Description =
										LanguageHandler.GetLanguageText(
											StanForD_Language.Id.TextWaitingForRepair,
											LanguageIndexMom.ResourceManager);

									break;
								case OtherMachineDownTimeCodeCategoryType.UTW:
									newTimeRegistration.TimeRegistrationType =
										TimeRegistrationType.UNPRODUCTIVE_TERRAIN_WORK;
									newTimeRegistration.Description =
										LanguageHandler.GetLanguageText(
											StanForD_Language.Id.TextUnproductiveTerrainWork,
											LanguageIndexMom.ResourceManager);

									break;
							}

							if (otherCode.OtherMachineDownTimeManufacturerCode != null)
							{
								manufacturerCode = otherCode.OtherMachineDownTimeManufacturerCode.Code;
								descriptionCode = otherCode.OtherMachineDownTimeManufacturerCode.CodeDescription;
							}
						}

						newTimeRegistration.ManufacturerCode = manufacturerCode;
						newTimeRegistration.ManufacturerCodeDescription = descriptionCode;

						operatorReference.TimeRegistrationList.Add(newTimeRegistration);
						this.OperatorDefinition[0].TimeRegistrationList.Add(newTimeRegistration);
					}
				}
				// Each unutilized entry becomes its own registration, placed at the work record's
				// start time.
				if (work.CombinedUnutilizedTime != null)
				{
					foreach (var unuTimeType in work.CombinedUnutilizedTime)
					{
						var newTimeRegistration =
							new TimeRegistrationMom { StartTime = work.StartTime };

						newTimeRegistration.TimeLength =
							(int)work.CombinedEndTime.Subtract(work.StartTime).TotalSeconds;

						// MEALTIME maps to a meal break and OUC to other unutilized time; any
						// other category leaves the type unset.
						switch (unuTimeType.UnutilizedTimeCategory)
						{
							case UnutilizedTimeCategoryType.MEALTIME:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
								break;
							case UnutilizedTimeCategoryType.OUC:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_UNUTILIZEDTIME;
								break;
						}

						newTimeRegistration.TimeLength =
							Convert.ToInt32(unuTimeType.TimeLength, CultureInfo.CurrentCulture);

						operatorReference.TimeRegistrationList.Add(newTimeRegistration);
						this.OperatorDefinition[0].TimeRegistrationList.Add(newTimeRegistration);
					}
				}
			}
		}

		/// <summary>
		/// Is used to handle an individual operational monitoring.
		/// </summary>
		/// <param name="individualWorkTimes">
		/// The individual work times.
		/// </param>
		/// <param name="operatorReference">
		/// The operator reference for the current operator.
		/// </param>
		private void handleIndividualTimes(
			List<IndividualMachineWorkTimeType> individualWorkTimes,
			OperatorInfoMom operatorReference)
		{
			// Each individual work record of this operator becomes exactly one registration,
			// keeping its own start, length and ObjectKey. It is added to both the operator and
			// the aggregate row at the end of the pass.
			foreach (var work in individualWorkTimes.Where(c => c.OperatorKey == operatorReference.OperatorKey))
			{
				var newTimeRegistration =
					new TimeRegistrationMom
						{
							StartTime = work.MonitoringStartTime,
							TimeLength =
								Convert.ToInt32(
									work.MonitoringTimeLength, CultureInfo.CurrentCulture),
							ObjectKey = work.ObjectKey
						};

				// Driven distance and engine time are parsed with the current culture. A record
				// without OtherMachineData leaves distance, fuel and engine time unset.
				if (work.OtherMachineData != null)
				{
					newTimeRegistration.Distance = Convert.ToInt32(
						work.OtherMachineData.DrivenDistance, CultureInfo.CurrentCulture);

					newTimeRegistration.FuelConsumption =
						Convert.ToInt32(work.OtherMachineData.FuelConsumption);

					newTimeRegistration.EngineTime = Convert.ToInt32(work.OtherMachineData.EngineTime, CultureInfo.CurrentCulture);
					newTimeRegistration.FuelConsumption = Convert.ToInt32(work.OtherMachineData.FuelConsumption);
				}

				// Item tells what the time was spent on: a run-time category, an unutilized
				// category or a down-time record. Each branch picks the registration type; the
				// down-time branch also fills the description and manufacturer fields.
				if (work.Item is MachineRunTimeCategoryType)
				{
					switch ((work.Item as MachineRunTimeCategoryType).Value)
					{
						case MachineRunTimeCategoryListType.Otherwork:
							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
							break;
						case MachineRunTimeCategoryListType.Processing:
							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
							break;
						case MachineRunTimeCategoryListType.Terraintravel:
							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
							break;
					}
				}
				else if (work.Item is UnutilizedTimeCategoryType)
				{
					switch ((UnutilizedTimeCategoryType)work.Item)
					{
						case UnutilizedTimeCategoryType.MEALTIME:
							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
							break;
						case UnutilizedTimeCategoryType.OUC:
							newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_UNUTILIZEDTIME;
							break;
					}
				}
				else if (work.Item is MachineDownTimeType)
				{
					// A down-time record wraps one reason item. Repair, disturbance and
					// maintenance descriptions come from the helper methods, and the manufacturer
					// fields default to empty strings when no manufacturer code is present.
					var colInfo = work.Item as MachineDownTimeType;

					if (colInfo.Item is RepairType)
					{
						newTimeRegistration.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;

						var colInfoItem = colInfo.Item as RepairType;

						var description = "";

						description = getRepairReasonCode(colInfoItem);

						var manufacturerCode = "";
						var descriptionCode = "";

						if (colInfoItem.RepairManufacturerCode != null)
						{
							manufacturerCode = colInfoItem.RepairManufacturerCode.Code;
							descriptionCode = colInfoItem.RepairManufacturerCode.CodeDescription;
						}

						newTimeRegistration.ManufacturerCode = manufacturerCode;
						newTimeRegistration.ManufacturerCodeDescription = descriptionCode;
						newTimeRegistration.Description = description;
					}
					else if (colInfo.Item is DisturbanceType)
					{
						newTimeRegistration.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;

						var colInfoItem = colInfo.Item as DisturbanceType;

						var description = getDisturbanceReasonCode(colInfoItem);

						var manufacturerCode = "";
						var descriptionCode = "";

						if (colInfoItem.DisturbanceManufacturerCode != null)
						{
							manufacturerCode = colInfoItem.DisturbanceManufacturerCode.Code;
							descriptionCode = colInfoItem.DisturbanceManufacturerCode.CodeDescription;
						}

						newTimeRegistration.ManufacturerCode = manufacturerCode;
						newTimeRegistration.ManufacturerCodeDescription = descriptionCode;
						newTimeRegistration.Description = description;
					}
					else if (colInfo.Item is MaintenanceType)
					{
						newTimeRegistration.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;

						var colInfoItem = colInfo.Item as MaintenanceType;

						var description = getMaintenanceReasonCode(colInfoItem);

						var manufacturerCode = "";
						var descriptionCode = "";

						if (colInfoItem.MaintenanceManufacturerCode != null)
						{
							manufacturerCode = colInfoItem.MaintenanceManufacturerCode.Code;
							descriptionCode = colInfoItem.MaintenanceManufacturerCode.CodeDescription;
						}

						newTimeRegistration.ManufacturerCode = manufacturerCode;
						newTimeRegistration.ManufacturerCodeDescription = descriptionCode;
						newTimeRegistration.Description = description;
					}
					else if (colInfo.Item is OtherMachineDownTimeType)
					{
						var description = "";

						var colInfoItem = colInfo.Item as OtherMachineDownTimeType;

						// Other down time is typed by its standard code. RER and TL share the
						// TextStateOfTime text, and an unlisted code leaves the type unset and the
						// description empty.
						switch (colInfoItem.OtherMachineDownTimeStandardCode)
						{
							case OtherMachineDownTimeCodeCategoryType.RER:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.OTHER_DOWNTIME;
								description =
									LanguageHandler.GetLanguageText(
										StanForD_Language.Id.TextStateOfTime,
										LanguageIndexMom.ResourceManager);

								break;
							case OtherMachineDownTimeCodeCategoryType.TL:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.TRAILER;
								description =
									LanguageHandler.GetLanguageText(
										StanForD_Language.Id.TextStateOfTime,
										LanguageIndexMom.ResourceManager);
								break;
							case OtherMachineDownTimeCodeCategoryType.WT:
								newTimeRegistration.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;
								description =
									LanguageHandler.GetLanguageText(
										StanForD_Language.Id.TextWaitingForRepair,
										LanguageIndexMom.ResourceManager);
								break;
						}

						var manufacturerCode = "";
						var descriptionCode = "";

						if (colInfoItem.OtherMachineDownTimeManufacturerCode != null)
						{
							manufacturerCode = colInfoItem.OtherMachineDownTimeManufacturerCode.Code;
							descriptionCode = colInfoItem.OtherMachineDownTimeManufacturerCode.CodeDescription;
						}

						newTimeRegistration.ManufacturerCode = manufacturerCode;
						newTimeRegistration.ManufacturerCodeDescription = descriptionCode;
						newTimeRegistration.Description = description;
					}
				}

				// Production and forwarding figures are read only when species groups are defined
				// and the record has machine data items. Each harvester item adds one per-species
				// entry to this registration; each forwarder item adds to the running summaries.
				if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.SpeciesGroupDefinition != null)
				{
					if (work.OtherMachineData != null)
					{
						if (work.OtherMachineData.Items != null)
						{
							foreach (var otherMachData in work.OtherMachineData.Items)
							{
								if (otherMachData is HarvesterDataType)
								{
									var harvesterData = otherMachData as HarvesterDataType;

									// Species name and user id are both looked up by key; an
									// unknown key gives the NotSet text for each.
									var prodPerSpecie = new HarvestedProductionPerSpecieInfo
															{
																SpeciesGroupKey = harvesterData.SpeciesGroupKey,
																SpecieName =
																	this.getSpecieName(
																		harvesterData.SpeciesGroupKey),
																SpecieGroupUserID = this.getSpecieGroupUserID(harvesterData.SpeciesGroupKey)
															};

									switch (harvesterData.ProcessingCategory)
									{
										case ProcessingCategoryType.CTLTREE:
										case ProcessingCategoryType.CTLLOG:
											prodPerSpecie.NoStems += Convert.ToInt32(
												harvesterData.NumberOfHarvestedStems);
											break;
										case ProcessingCategoryType.BUNCHEDTREE:
										case ProcessingCategoryType.BUNCHEDLOG:
											prodPerSpecie.NoStemsBunched +=
												Convert.ToInt32(
													harvesterData.NumberOfHarvestedStems);
											break;
									}

									// Loop the volume of production.
									foreach (
										var volume in harvesterData.TotalVolumeOfHarvestedLogs)
									{
										switch (volume.harvestedLogsVolumeCategory)
										{
											case HarvestedLogsVolumeCategoryType.m3sub:
												prodPerSpecie.VolumeSub += volume.Value;
												break;
											case HarvestedLogsVolumeCategoryType.m3sob:
												prodPerSpecie.VolumeSob += volume.Value;
												break;
											case HarvestedLogsVolumeCategoryType.SUBBUNCHED:
												prodPerSpecie.VolumeBunchedSub += volume.Value;
												break;
											case HarvestedLogsVolumeCategoryType.SOBBUNCHED:
												prodPerSpecie.VolumeBunchedSob += volume.Value;
												break;
											default:
												break;
										}
									}

									// Add production data to the time consumption node.
									newTimeRegistration.ProductionPerSpecieInfoList.Add(prodPerSpecie);
								}
								else if (otherMachData is ForwarderDataType)
								{
									// Forwarder figures are not kept per registration. They add to
									// running summaries on the operator and on the aggregate row,
									// and each summary is created the first time it is needed.
									var forwarderData = otherMachData as ForwarderDataType;

									// Create forwarder summarized production if not exist.
									if (operatorReference.ForwardedProductionListSummarized == null)
									{
										operatorReference.ForwardedProductionListSummarized =
											new ForwardedProduction();
									}

									if (this.OperatorDefinition[0].ForwardedProductionListSummarized == null)
									{
										this.OperatorDefinition[0].ForwardedProductionListSummarized =
											new ForwardedProduction();
									}

									// Add estimation info NOTE not prepared for forwarder per assortment per timeconsumption..
									var deliveryEstimationType = new DeliveryEstimationType();

									// The estimation method and unit labels come from the first
									// forwarder item met for this operator; later items do not
									// change them. An enum value outside the listed cases throws
									// ArgumentOutOfRangeException.
									if (string.IsNullOrEmpty(
										operatorReference.ForwarderEstimationMethod))
									{
										// Create estimation type.
										switch (forwarderData.DeliveryDefinitionEstimation.DeliveryEstimationMethod)
										{
											case DeliveryEstimationMethodType.AMOUNTBYPILECOUNT:
												deliveryEstimationType.DeliveryEstimationMethod =
													DeliveryEstimationMethodType.AMOUNTBYPILECOUNT;
												break;
											case DeliveryEstimationMethodType.AMOUNTBYTRUCKCOUNT:
												deliveryEstimationType.DeliveryEstimationMethod =
													DeliveryEstimationMethodType.AMOUNTBYTRUCKCOUNT;
												break;
											case DeliveryEstimationMethodType.TOTALESTIMATEDAMOUNT:
												deliveryEstimationType.DeliveryEstimationMethod =
													DeliveryEstimationMethodType.TOTALESTIMATEDAMOUNT;
												break;
											case DeliveryEstimationMethodType.TOTALMEASUREDAMOUNT:
												deliveryEstimationType.DeliveryEstimationMethod =
													DeliveryEstimationMethodType.TOTALMEASUREDAMOUNT;
												break;
											default:
												throw new ArgumentOutOfRangeException();
										}

										switch (
											forwarderData.DeliveryDefinitionEstimation.DeliveryEstimationUnit)
										{
											case DeliveryEstimationUnitType.ADU:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.ADU;
												break;
											case DeliveryEstimationUnitType.M3:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.M3;
												break;
											case DeliveryEstimationUnitType.M3SOB:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.M3SOB;
												break;
											case DeliveryEstimationUnitType.M3SOB_ILVB_1606:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.M3SOB_ILVB_1606;
												break;
											case DeliveryEstimationUnitType.M3SUB:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.M3SUB;
												break;
											case DeliveryEstimationUnitType.MT:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.MT;
												break;
											case DeliveryEstimationUnitType.PCS:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.PCS;
												break;
											case DeliveryEstimationUnitType.STERE:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.STERE;
												break;
											case DeliveryEstimationUnitType.UNKNOWN:
												deliveryEstimationType.DeliveryEstimationUnit =
													DeliveryEstimationUnitType.UNKNOWN;
												break;
											default:
												throw new ArgumentOutOfRangeException();
										}

										// A single chained assignment sets both rows. The
										// aggregate row therefore ends up with the labels of the
										// last operator that had forwarder data.
										this.OperatorDefinition[0].ForwarderEstimationMethod =
											operatorReference.ForwarderEstimationMethod =
												DeliveryEstimationFormatter
													.getForwarderEstimationMethodInLanguage(
														forwarderData.DeliveryDefinitionEstimation);

										this.OperatorDefinition[0].ForwarderEstimationUnit =
											operatorReference.ForwarderEstimationUnit =
												DeliveryEstimationFormatter
													.getForwarderEstimationUnitInLanguage(
														forwarderData.DeliveryDefinitionEstimation);
									}

									// One should not send all species with both estimation and measured data.
									operatorReference.ForwardedProductionListSummarized.NoLoads +=
										Convert.ToInt32(forwarderData.NumberOfLoads);

									this.OperatorDefinition[0].ForwardedProductionListSummarized
										.NoLoads += Convert.ToInt32(forwarderData.NumberOfLoads);

									// Only the MEASUREDVOLUME entry counts, and with several such
									// entries the last one wins. For example, MEASUREDVOLUME 12.5
									// followed by an estimated 10 gives 12.5. A zero volume, or no
									// measured entry at all, adds nothing.
									var volume = 0.0M;

									// Get Volume measured.
									foreach (var vol in forwarderData.TotalForwardedVolume)
									{
										if (vol.forwardedVolumeCategory ==
											ForwardedVolumeCategoryType.MEASUREDVOLUME)
										{
											volume = vol.Value;
										}
										else
										{
											continue;
										}
									}

									if (volume != 0.0M)
									{
										operatorReference.ForwardedProductionListSummarized.TotalVolume +=
											Convert.ToDecimal(volume);

										this.OperatorDefinition[0].ForwardedProductionListSummarized
											.TotalVolume += Convert.ToDecimal(volume);
									}

									// Get Weight measured.
									if (forwarderData.ForwardedGreenMassSpecified)
									{
										// Green mass is added only when its Specified flag is set,
										// so only masses actually present in the file reach the
										// totals.
										operatorReference.ForwardedProductionListSummarized.TotalWeight +=
											forwarderData.ForwardedGreenMass;

										this.OperatorDefinition[0].ForwardedProductionListSummarized
											.TotalWeight += forwarderData.ForwardedGreenMass;
									}
								}
							}

							// Add fuel consumption once per work time, for the operator and for the total
							// machine consumption as well.
							if (operatorReference.ForwardedProductionListSummarized != null)
							{
								// The operator's summary exists only after a forwarder item has
								// been met for this operator, in this record or an earlier one.
								// Until then, this record's fuel is not added to it.
								operatorReference.ForwardedProductionListSummarized
									.TotalFuel += work.OtherMachineData.FuelConsumption;
							}

							if (
								this.OperatorDefinition[0].ForwardedProductionListSummarized != null)
							{
								// The aggregate summary exists from the first forwarder item of
								// any operator, so from then on every later work record with
								// machine data items adds its fuel here.
								this.OperatorDefinition[0].ForwardedProductionListSummarized
									.TotalFuel += work.OtherMachineData.FuelConsumption;
							}
						}
					}
				}

				operatorReference.TimeRegistrationList.Add(newTimeRegistration);
				this.OperatorDefinition[0].TimeRegistrationList.Add(newTimeRegistration);
			}
		}

		/// <summary>
		/// Is used to get the disturbance reasons code.
		/// </summary>
		/// <param name="disturbanceType">
		/// The disturbance Type.
		/// </param>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		private static string getDisturbanceReasonCode(DisturbanceType disturbanceType)
		{
			// Maps the disturbance standard code to localized text. A code not listed returns an
			// empty string.
			var description = "";
			switch (disturbanceType.DisturbanceStandardCode)
			{
				case DisturbanceCodeType.ELEC:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextElectricalProblem,
							LanguageIndexMom.ResourceManager);
					break;
				case DisturbanceCodeType.HYD:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextHydraulicsProblem,
							LanguageIndexMom.ResourceManager);
					break;
				case DisturbanceCodeType.SYS:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextSoftwareProblem, LanguageIndexMom.ResourceManager);
					break;
				case DisturbanceCodeType.MECH:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextMechanicalProblem,
							LanguageIndexMom.ResourceManager);
					break;
				case DisturbanceCodeType.OTHER:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextOtherProblem, LanguageIndexMom.ResourceManager);
					break;
			}

			return description;
		}

		/// <summary>
		/// Is used to get the Maintenance reasons code.
		/// </summary>
		/// <param name="maintenanceType">
		/// The maintenance type.
		/// </param>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		private static string getMaintenanceReasonCode(MaintenanceType maintenanceType)
		{
			// Maps the maintenance standard code (COOL, GREA, OIL or REPL) to localized text; any
			// other code returns an empty string.
			var description = "";
			switch (maintenanceType.MaintenanceStandardCode)
			{
				case MaintenanceCodeType.COOL:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextCoolingSystem, LanguageIndexMom.ResourceManager);
					break;
				case MaintenanceCodeType.GREA:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextGreasing, LanguageIndexMom.ResourceManager);
					break;
				case MaintenanceCodeType.OIL:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextOilOrFuelExchange,
							LanguageIndexMom.ResourceManager);
					break;
				case MaintenanceCodeType.REPL:
					description =
						LanguageHandler.GetLanguageText(
							StanForD_Language.Id.TextPartsExchange, LanguageIndexMom.ResourceManager);
					break;
			}

			return description;
		}

		/// <summary>
		/// Is used to get the repair reasons code.
		/// </summary>
		/// <param name="repairType">
		/// The repair type.
		/// </param>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		private static string getRepairReasonCode(RepairType repairType)
		{
			// The repair item is resolved in two steps: first its group (carrier, loader linkage,
			// harvesting head or other), then that group's own Item, a boxed enum from the code
			// list for one area. Any pairing not listed leaves the description an empty string.
			var description = "";

			var carrierRepairReasonType =
				repairType.Item as CarrierRepairReasonType;

			if (carrierRepairReasonType != null)
			{
				var carrierRepair = carrierRepairReasonType;

				// Carrier repairs are split into electrical, hydraulics, mechanical and air code
				// lists, and each maps its codes to localized text.
				if (carrierRepair.Item is CarrierElectricalRepairReasonCodeType)
				{
					// The code is boxed in Item, so it is unboxed through the nullable enum; the
					// is test above ensures the value is present.
					switch (carrierRepair.Item as CarrierElectricalRepairReasonCodeType?)
					{
						case CarrierElectricalRepairReasonCodeType.BATRAN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextBatteryRangeProblems,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.EQUIPMENT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextEquipmentProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.Sensors:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextSensorProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.Starter:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithStarterBatteryOrAlternator,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.WIRING:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextDamagedWiring,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.CABIN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextCabinElectricalProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.HEADLIGHTS:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadLights,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.SWITCHES:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithOtherControlSwitches,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.TERMINAL:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithJ1939WiringEg,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.CABFAN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextElectricalProblemCabFan,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.MISSINGFUSE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextMissingFuses,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierElectricalRepairReasonCodeType.RADIO:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithRadio,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (carrierRepair.Item is CarrierHydraulicsRepairReasonCodeType)
				{
					// Several codes share a text across areas; for example, EQUIPMENT and OTHER
					// give the same wording as in the electrical list.
					switch (carrierRepair.Item as CarrierHydraulicsRepairReasonCodeType?)
					{
						case CarrierHydraulicsRepairReasonCodeType.ACCUMULATOR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithAccumulators,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.COOLINGSYSTEM:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHydraulicCoolingSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.EQUIPMENT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextEquipmentProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.MOTORDRIVE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHydraulicMotorAndDrive,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.PIPING:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextLeakOfHydraulicOilOrLeakingHoses,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.Pump:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHydraulicOilPump,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.RELIEFVALVE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemVithMaximumPressureReliefValve,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierHydraulicsRepairReasonCodeType.Valves:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemValves,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (carrierRepair.Item is CarrierMechanicalRepairReasonCodeType)
				{
					// Mechanical carrier codes: a value not listed leaves the description empty.
					switch (carrierRepair.Item as CarrierMechanicalRepairReasonCodeType?)
					{
						case CarrierMechanicalRepairReasonCodeType.BOOM:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextMechanicalProblemWithBoom,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.CONTROLLER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithBoomController,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.COOLING:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithCoolingSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.COUPLER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithCoupler,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.ENGTRAN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithEngineAndTransmission,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.EQUIPMENT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextEquipmentProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.FUEL:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithFilterOrCoolingHotAndPumpInFuelSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.LOCK:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemBoomLoadLock,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.DRIVELINE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextDrivelineProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.MOBILITY:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithSteeringBrakesTractionWheelHub,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.OUTSIDE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithGuardRailExteriorOrWindshieldWipers,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.SPEEDCONTROL:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithEngineSpeedControlSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierMechanicalRepairReasonCodeType.UPPERSTRUCTURE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithUpperstructure,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (carrierRepair.Item is CarrierAirRepairReasonCodeType)
				{
					// Air system codes: a value not listed leaves the description empty.
					switch (carrierRepair.Item as CarrierAirRepairReasonCodeType?)
					{
						case CarrierAirRepairReasonCodeType.AIRCON:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithAirCon,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierAirRepairReasonCodeType.Compressor:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemCompressor,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierAirRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case CarrierAirRepairReasonCodeType.PIPING:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextAirIsLostAndHoseIsLeaking,
									LanguageIndexMom.ResourceManager);
							break;
						case CarrierAirRepairReasonCodeType.TIRES:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextTiressLost,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
			}
			else if (repairType.Item is LoaderLinkageRepairReasonType)
			{
				var linkageRepair = repairType.Item as LoaderLinkageRepairReasonType;

				// Loader linkage repairs use their own electrical, hydraulics and mechanical code
				// lists. Some codes, such as ROTATOR, share texts across these lists.
				if (linkageRepair.Item is LoaderLinkageElectricalRepairReasonCodeType)
				{
					switch (linkageRepair.Item as LoaderLinkageElectricalRepairReasonCodeType?)
					{
						case LoaderLinkageElectricalRepairReasonCodeType.BUMP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextControlSwitchForBump,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageElectricalRepairReasonCodeType.ELECTRIC:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOtherElectricalProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageElectricalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageElectricalRepairReasonCodeType.ROTATOR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextLogRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageElectricalRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextControlSwitchForTilt,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageElectricalRepairReasonCodeType.WRIST:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextControlSwitchForWrist,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (linkageRepair.Item is LoaderLinkageHydraulicsRepairReasonCodeType)
				{
					switch (
						linkageRepair.Item as LoaderLinkageHydraulicsRepairReasonCodeType?)
					{
						case LoaderLinkageHydraulicsRepairReasonCodeType.BUMP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextHydraulicsProblemWithBump,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageHydraulicsRepairReasonCodeType.HYDRAULICS:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOtherHydraulicsProblem,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageHydraulicsRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextLogRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageHydraulicsRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextHydraulicsProblemWithTilt,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageHydraulicsRepairReasonCodeType.WRIST:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextHydraulicsFailureWithWrist,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (linkageRepair.Item is LoaderLinkageMechanicalRepairReasonCodeType)
				{
					switch (linkageRepair.Item as LoaderLinkageMechanicalRepairReasonCodeType?)
					{
						case LoaderLinkageMechanicalRepairReasonCodeType.Boom:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextBoom, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.TIP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithGripTip,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.FOLDING:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithFolding,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.LOAD:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextInLoad, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.INLO:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemInLoad,
									LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextTilt, LanguageIndexMom.ResourceManager);
							break;
						case LoaderLinkageMechanicalRepairReasonCodeType.WRIST:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextWrist, LanguageIndexMom.ResourceManager);
							break;
					}
				}
			}
			else if (repairType.Item is HarvestingHeadRepairReasonType)
			{
				var harvestingRepair = repairType.Item as HarvestingHeadRepairReasonType;

				// Harvesting head repairs have their own electrical, hydraulics and mechanical
				// code lists. TILT gives TextProblemWithHeadTiltconr in all three.
				if (harvestingRepair.Item is HarvestingHeadElectricalRepairReasonCodeType)
				{
					switch (
						harvestingRepair.Item as HarvestingHeadElectricalRepairReasonCodeType?)
					{
						case HarvestingHeadElectricalRepairReasonCodeType.CROSSCUT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextCrossCut,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadElectricalRepairReasonCodeType.REDUCER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextHeadRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadElectricalRepairReasonCodeType.ELEC:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithElectricalSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadElectricalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadElectricalRepairReasonCodeType.ROTATOR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadElectricalRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadTiltconr,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (harvestingRepair.Item is HarvestingHeadHydraulicsRepairReasonCodeType)
				{
					switch (
						harvestingRepair.Item as HarvestingHeadHydraulicsRepairReasonCodeType?)
					{
						case HarvestingHeadHydraulicsRepairReasonCodeType.HYD:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemHydraulics,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.ROTATOR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextHeadRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.FEEDERS:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithFeeders,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.CRANE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemValveInCrane,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.TIP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithGripTip,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadHydraulicsRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadTiltconr,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
				else if (harvestingRepair.Item is HarvestingHeadMechanicalRepairReasonCodeType)
				{
					switch (
						harvestingRepair.Item as HarvestingHeadMechanicalRepairReasonCodeType?)
					{
						case HarvestingHeadMechanicalRepairReasonCodeType.BLADES:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOfInsertSawBlades,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.CLOSERR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithMultichop,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.CHAIN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithChains,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.CROSS:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextCrossCut, LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.DELIMB:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextDelimbing,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.BASE:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadBase,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.OTHER:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.OPEN:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithMultipleSawOpenSystem,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.ROTATOR:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithRotator,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.TIP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithGripTip,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.TOP:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithTopknifeFellinghead,
									LanguageIndexMom.ResourceManager);
							break;
						case HarvestingHeadMechanicalRepairReasonCodeType.TILT:
							description =
								LanguageHandler.GetLanguageText(
									StanForD_Language.Id.TextProblemWithHeadTiltconr,
									LanguageIndexMom.ResourceManager);
							break;
					}
				}
			}
			else if (repairType.Item is OtherRepairReasonType)
			{
				// OtherRepairReasonType is an enum placed directly in the repair item, so there is
				// no second level. Both of its values give the generic TextOther text.
				var orRepairReason = repairType.Item as OtherRepairReasonType?;

				switch (orRepairReason)
				{
					case OtherRepairReasonType.OTHERHARVESTER:
						description =
							LanguageHandler.GetLanguageText(
								StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
						break;
					case OtherRepairReasonType.OTHERFORWARDER:
						description =
							LanguageHandler.GetLanguageText(
								StanForD_Language.Id.TextOther, LanguageIndexMom.ResourceManager);
						break;
				}
			}

			return description;
		}

		/// <summary>
		/// Is used to get the specie name from a specie key.
		/// </summary>
		/// <param name="speciesGroupKey">
		/// The species group key.
		/// </param>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		private string getSpecieName(string speciesGroupKey)
		{
			// Searches SpeciesGroupDefinition by key, once to test and once to read. The list must
			// not be null; both callers check that first. An unknown key returns the NotSet text.
			if (
				this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
					.SpeciesGroupDefinition.FirstOrDefault(c => c.SpeciesGroupKey == speciesGroupKey) != null)
			{
				return
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.SpeciesGroupDefinition.First(c => c.SpeciesGroupKey == speciesGroupKey).SpeciesGroupName;
			}

			return LanguageHandler.GetLanguageText(
				StanForD_Language.Id.NotSet, LanguageIndexMom.ResourceManager);
		}

		/// <summary>
		/// Is used to get the specie groupuserid.
		/// </summary>
		/// <param name="speciesGroupKey">
		/// The species group key.
		/// </param>
		/// <returns>
		/// The <see cref="string"/>.
		/// </returns>
		private string getSpecieGroupUserID(string speciesGroupKey)
		{
			// Same lookup as getSpecieName, but it returns the value of SpeciesGroupUserID, so a
			// matching group has to carry a user id. An unknown key returns the NotSet text.
			if (
				this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
					.SpeciesGroupDefinition.FirstOrDefault(c => c.SpeciesGroupKey == speciesGroupKey) != null)
			{
				return
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.SpeciesGroupDefinition.First(c => c.SpeciesGroupKey == speciesGroupKey).SpeciesGroupUserID
						   .Value;
			}

			return LanguageHandler.GetLanguageText(
				StanForD_Language.Id.NotSet, LanguageIndexMom.ResourceManager);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the monitoring info selected.
		/// </summary>
		public OperatorInfoMom SelectedOperator
		{
			get
			{
				return this.m_SelectedOperator;
			}

			set
			{
				// SetProperty is given the property name explicitly so the change is reported
				// under SelectedOperator.
				this.SetProperty(ref this.m_SelectedOperator, value, "SelectedOperator");
			}
		}

		/// <summary>
		/// Gets or sets the list of operators in the operational monitoring.
		/// </summary>
		public SortableObservableCollection<OperatorInfoMom> OperatorDefinition
		{
			get
			{
				// Created on first access, so handleLoadedFile can add rows without a separate
				// setup step.
				if (this.m_ListOfOperatorInOpMon == null)
				{
					this.m_ListOfOperatorInOpMon = new SortableObservableCollection<OperatorInfoMom>();
				}

				return this.m_ListOfOperatorInOpMon;
			}

			set
			{
				this.SetProperty(
					ref this.m_ListOfOperatorInOpMon, value, "OperatorDefinition");
			}
		}

		/// <summary>
		/// Gets the operation monitoring.
		/// </summary>
		public OperationalMonitoringType OperationalMonitoring
		{
			get
			{
				// Exposes the parsed model. Reading it before LoadOperationalMonitoring
				// dereferences a null field.
				return this.m_SelectedOperationalMonitoring.OperationalMonitoring;
			}
		}

		/// <summary>
		/// Gets the total report time.
		/// </summary>
		public String TotalReportTime
		{
			get
			{
				var repIntTime =
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].ReportInterval
					    .ReportEndTime;

				// The report interval's length (end minus start) is formatted by
				// DrfFileHandler.CalculateTimeConsumption.
				return
					DrfFileHandler.CalculateTimeConsumption(
						repIntTime.Subtract(
							this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
								.ReportInterval.ReportStartTime));
			}

			// Assignments are ignored; the value is always computed from the report interval.
			set
			{
			}
		}

		public SortableObservableCollection<ContactInformationType> OperatorContactInformation
		{
			get
			{
				// Built once, on the first read, from operator rows 1 onward, skipping the
				// aggregate row. From then on the cached list is returned, so rows added to
				// OperatorDefinition later do not show up in it.
				if (this.m_ListofOperatorsContactInformation == null)
				{
					this.m_ListofOperatorsContactInformation = new SortableObservableCollection<ContactInformationType>();

					// With only the aggregate row present, the list stays empty and no contact is
					// selected.
					if (this.OperatorDefinition.Count > 1)
					{
						var i = 1;

						while (i < this.OperatorDefinition.Count)
						{
							this.m_ListofOperatorsContactInformation.Add(
								this.OperatorDefinition[i].ContactInformation);
							i++;
						}

						// The first operator's contact becomes the selection when the list is
						// built.
						this.SelectedOperatorContactInformation = this.m_ListofOperatorsContactInformation[0];
					}
				}

				return this.m_ListofOperatorsContactInformation;
			}

			// Assignments are ignored; the list comes only from the operator rows.
			set
			{
			}
		}

		public ContactInformationType SelectedOperatorContactInformation
		{
			get
			{
				return this.m_SelectedOperatorContactInformation;
			}

			set
			{
				this.SetProperty(ref this.m_SelectedOperatorContactInformation, value, "SelectedOperatorContactInformation");
			}
		}

		/// <summary>
		/// Gets the distance in km.
		/// </summary>
		public String DistanceInKm
		{
			get
			{
				decimal distance;

				// MachineDrivenDistance is parsed as a decimal with the current culture and
				// divided by 1000. For example, 12345 gives 12.345, shown as "12.3". Text that
				// does not parse gives an empty string.
				if (decimal.TryParse(
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.MachineDrivenDistance, out distance))
				{
					var km = distance / 1000;

					return km.ToString("N1");
				}
				else
				{
					return "";
				}
			}

			set
			{
				// The value is ignored; the setter only raises the change for DistanceInKm so the
				// getter is read again.
				this.OnPropertyChanged("DistanceInKm");
			}
		}

		/// <summary>
		/// Gets the machine engine time hours.
		/// </summary>
		public String MachineEngineTimeHours
		{
			get
			{
				int engineTimeSeconds;

				// The parsed integer is passed as the minutes argument of TimeSpan(days, hours,
				// minutes, seconds). For example, 90 gives 1.5 total hours, shown as "1.50". Text
				// that does not parse gives an empty string.
				if (int.TryParse(
					this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0]
						.MachineEngineTime, out engineTimeSeconds))
				{
					var time = new TimeSpan(0, 0, engineTimeSeconds, 0);

					var hours = time.TotalHours;

					return hours.ToString("N2");
				}
				else
				{
					return "";
				}
			}

			set
			{
				// The value is ignored; the setter only raises the change for
				// MachineEngineTimeHours.
				this.OnPropertyChanged("MachineEngineTimeHours");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether show harvested production.
		/// </summary>
		public Visibility ShowHarvestedProduction
		{
			get
			{
				return this.m_ShowHarvestedProduction;
			}

			set
			{
				// Set by handleLoadedFile on each load, so bound panels follow the machine
				// category.
				this.SetProperty(ref this.m_ShowHarvestedProduction, value, "ShowHarvestedProduction");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether show forwarded production.
		/// </summary>
		public Visibility ShowForwardedProduction
		{
			get
			{
				return this.m_ShowForwardedProduction;
			}

			set
			{
				this.SetProperty(ref this.m_ShowForwardedProduction, value, "ShowForwardedProduction");
			}
		}

		/// <summary>
		/// Extra callback
		/// </summary>
		/// <param name="operatorKey">
		/// The operator Key.
		/// </param>
		/// <returns>
		/// The <see cref="ExtensionType[]"/>.
		/// </returns>
		public ExtensionType[] GetIndividualMachineWorkTimeTypeExtensions(String operatorKey)
		{
			// Collects the extension XML of run-time records and wraps it for display. With
			// operatorKey null, records of all operators are taken; otherwise only records with
			// that key. The result is an empty array when the machine has no Items and null when
			// Items exist but nothing matched, so callers must handle both.
			var arr = new List<ExtensionType>();

			if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items == null)
			{
				return arr.ToArray();
			}

			// Find individual machine work time type.
			foreach (object item in this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items)
			{
				if (item is IndividualMachineWorkTimeType)
				{
					var selectedMachineData = (IndividualMachineWorkTimeType)item;

					if (((MonitoringTimeType)selectedMachineData).Extension != null)
					{
						// Only individual records spent in a run-time category are taken here.
						// Down time and unutilized time go to
						// GetIndividualMachineDownTimeTypeExtensions.
						if (selectedMachineData.Item is MachineRunTimeCategoryType)
						{
							// OperatorKey is not set
							if (operatorKey != null)
							{
								if (((MonitoringTimeType)selectedMachineData).OperatorKey
									!= operatorKey)
								{
									continue;
								}
							}

							var itemNode =
								StanForD2010Helpers.CreateExtensionObject(
									((MonitoringTimeType)selectedMachineData).Extension);

							// Finds the operator row for the header by comparing keys as strings;
							// rows whose OperatorKey is null are skipped.
							var selectedOp =
								this.OperatorDefinition.FirstOrDefault(
									c => 
										(c.OperatorKey != null) &&  (c.OperatorKey.ToString() == ((MonitoringTimeType)selectedMachineData).OperatorKey.ToString()));

							// The header reads as the item's type name, then the start time, then
							// the operator name, joined by ": " and " - ".
							var header = selectedMachineData.Item.GetType().Name + ": " +
										 ((MonitoringTimeType)selectedMachineData).MonitoringStartTime + " - " +
										 selectedOp.OperatorName;

							// Elements can only be created through the owner document, so an
							// extension node without one adds nothing.
							if (itemNode.OwnerDocument != null)
							{
								var node = itemNode.OwnerDocument.CreateElement("timeConsumption");

								node.Attributes.Append(node.OwnerDocument.CreateAttribute("attribute"));
								node.Attributes["attribute"].Value = header;

								// AppendChild moves a node out of its current parent. Each pass
								// therefore takes the first child of itemNode, and the loop ends
								// once all children sit under the timeConsumption element.
								while (itemNode.HasChildNodes)
								{
									XmlNode nownode = node.AppendChild(itemNode.ChildNodes[0]);
								}

								arr.Add(new ExtensionType { Any = new[] { node } });
							}
						}
					}
				}
				else if (item is CombinedMachineWorkTimeType)
				{
					var selectedMachineData = (CombinedMachineWorkTimeType)item;

					// Combined records are taken whatever their time categories. The operator
					// filter compares the record key's string form with operatorKey.
					if (((CombinedMachineWorkTimeType)item).Extension != null)
					{
						// OperatorKey is not set
						if (operatorKey != null)
						{
							if ((((CombinedMachineWorkTimeType)item).OperatorKey.ToString())
								!= operatorKey)
							{
								continue;
							}
						}

						var itemNode =
							StanForD2010Helpers.CreateExtensionObject(
								((CombinedMachineWorkTimeType)item).Extension);

						var selectedOp =
							this.OperatorDefinition.FirstOrDefault(
								c => 
									(c.OperatorKey != null) && (c.OperatorKey.ToString() == selectedMachineData.OperatorKey.ToString()));

						// A combined record whose operator is not found in OperatorDefinition is
						// left out.
						if (selectedOp != null)
						{
							var header = item.GetType().Name + ": " + selectedMachineData.StartTime + " - " +
										 selectedOp.OperatorName;

							if (itemNode.OwnerDocument != null)
							{
								var node =
									itemNode.OwnerDocument.CreateElement("timeConsumption");

								node.Attributes.Append(node.OwnerDocument.CreateAttribute("attribute"));
								node.Attributes["attribute"].Value = header;

								while (itemNode.HasChildNodes)
								{
									XmlNode nownode = node.AppendChild(itemNode.ChildNodes[0]);
								}

								// Stop time.
								if (selectedMachineData.CombinedMachineDownTime != null)
								{
									// Each down-time entry with an extension adds a StopTime
									// child. It is labelled with the entry's type name and its
									// start time, or with the type name alone when no start time
									// is specified.
									foreach (var combMachineDownTime in
										selectedMachineData.CombinedMachineDownTime)
									{
										if (combMachineDownTime.Extension != null)
										{
											var stopElement =
												itemNode.OwnerDocument.CreateElement("StopTime");

											var header2 = combMachineDownTime.GetType().Name + ": " +
														  (combMachineDownTime.StartTimeSpecified
															   ? combMachineDownTime.StartTime.ToString()
															   : "");

											stopElement.Attributes.Append(
												node.OwnerDocument.CreateAttribute("attribute"));

											stopElement.Attributes["attribute"].Value = header2;

											while (itemNode.HasChildNodes)
											{
												XmlNode nownode = stopElement.AppendChild(itemNode.ChildNodes[0]);
											}

											XmlNode addNode = node.AppendChild(stopElement);
										}
									}
								}

								arr.Add(new ExtensionType { Any = new[] { node } });
							}
						}
					}
				}
			}

			if (arr.Count > 0)
			{
				return arr.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Extra callback
		/// </summary>
		/// <param name="operatorKey">
		/// The operator Key.
		/// </param>
		/// <returns>
		/// The <see cref="ExtensionType[]"/>.
		/// </returns>
		public ExtensionType[] GetIndividualMachineDownTimeTypeExtensions(String operatorKey)
		{
			// Works like GetIndividualMachineWorkTimeTypeExtensions, but for individual records
			// whose item is a down-time record or an unutilized category. Combined records again
			// contribute their whole extension plus StopTime children, and the same null versus
			// empty-array results apply.
			var arr = new List<ExtensionType>();

			if (this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items == null)
			{
				return arr.ToArray();
			}

			// Find individual machine work time type.
			foreach (object item in this.m_SelectedOperationalMonitoring.OperationalMonitoring.Machine[0].Items)
			{
				if (item is IndividualMachineWorkTimeType)
				{
					var selectedMachineData = (IndividualMachineWorkTimeType)item;

					if (((MonitoringTimeType)selectedMachineData).Extension != null)
					{
						// Run-time records are left to GetIndividualMachineWorkTimeTypeExtensions,
						// so one individual record never appears in both results.
						if (selectedMachineData.Item is MachineDownTimeType
							|| selectedMachineData.Item is UnutilizedTimeCategoryType)
						{
							// OperatorKey is not set
							if (operatorKey != null)
							{
								if (((MonitoringTimeType)selectedMachineData).OperatorKey
									!= operatorKey)
								{
									continue;
								}
							}

							var itemNode =
								StanForD2010Helpers.CreateExtensionObject(
									((MonitoringTimeType)selectedMachineData).Extension);

							var selectedOp =
								this.OperatorDefinition.FirstOrDefault(
									c => 
										(c.OperatorKey != null) && (c.OperatorKey.ToString() == ((MonitoringTimeType)selectedMachineData).OperatorKey.ToString()));

							var header = selectedMachineData.Item.GetType().Name + ": " +
										 ((MonitoringTimeType)selectedMachineData).MonitoringStartTime + " - " +
										 selectedOp.OperatorName;

							if (itemNode.OwnerDocument != null)
							{
								var node = itemNode.OwnerDocument.CreateElement("timeConsumption");

								node.Attributes.Append(node.OwnerDocument.CreateAttribute("attribute"));
								node.Attributes["attribute"].Value = header;

								while (itemNode.HasChildNodes)
								{
									XmlNode nownode = node.AppendChild(itemNode.ChildNodes[0]);
								}

								arr.Add(new ExtensionType { Any = new[] { node } });
							}
						}
					}
				}
				else if (item is CombinedMachineWorkTimeType)
				{
					var selectedMachineData = (CombinedMachineWorkTimeType)item;

					if (((CombinedMachineWorkTimeType)item).Extension != null)
					{
						// OperatorKey is not set
						if (operatorKey != null)
						{
							if ((((CombinedMachineWorkTimeType)item).OperatorKey.ToString())
								!= operatorKey)
							{
								continue;
							}
						}

						var itemNode =
							StanForD2010Helpers.CreateExtensionObject(
								((CombinedMachineWorkTimeType)item).Extension);

						var selectedOp =
							this.OperatorDefinition.Where(
								c => 
									(c.OperatorKey != null) && (c.OperatorKey.ToString() == selectedMachineData.OperatorKey.ToString())).FirstOrDefault();

						// The combined header here uses ": " before the operator name, not " - "
						// as in the work-time version.
						var header = item.GetType().Name + ": " + selectedMachineData.StartTime + ": " +
									 selectedOp.OperatorName;

						var node = itemNode.OwnerDocument.CreateElement("timeConsumption");

						node.Attributes.Append(node.OwnerDocument.CreateAttribute("attribute"));
						node.Attributes["attribute"].Value = header;

						while (itemNode.HasChildNodes)
						{
							XmlNode nownode = node.AppendChild(itemNode.ChildNodes[0]);
						}

						// Stop time.
						if (selectedMachineData.CombinedMachineDownTime != null)
						{
							foreach (
								var combMachineDownTime in
									selectedMachineData.CombinedMachineDownTime)
							{
								if (combMachineDownTime.Extension != null)
								{
									var combMachDownTimeNode =
										StanForD2010Helpers.CreateExtensionObject(
											combMachineDownTime.Extension);

									// StopTime elements are labelled the same way as in the
									// work-time version and appended under the record's
									// timeConsumption node.
									var stopElement = itemNode.OwnerDocument.CreateElement("StopTime");

									var header2 = combMachineDownTime.GetType().Name + ": " +
												  (combMachineDownTime.StartTimeSpecified
													   ? combMachineDownTime.StartTime.ToString()
													   : "");

									stopElement.Attributes.Append(
										node.OwnerDocument.CreateAttribute("attribute"));

									stopElement.Attributes["attribute"].Value = header2;

									while (itemNode.HasChildNodes)
									{
										XmlNode nownode = stopElement.AppendChild(itemNode.ChildNodes[0]);
									}

									XmlNode addNode = node.AppendChild(stopElement);
								}
							}
						}

						arr.Add(new ExtensionType { Any = new[] { node } });
					}
				}
			}

			if (arr.Count > 0)
			{
				return arr.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Gets a value indicating whether show root extensions tab.
		/// </summary>
		public Visibility ShowRootExtensionsTab
		{
			get
			{
				// When the ShowExtensions setting is off, the tab is hidden whatever the file
				// contains.
				if (Settings.Default.ShowExtensions == false)
				{
					return Visibility.Collapsed;
				}

				// Otherwise the tab is shown when the root or the first machine carries an
				// extension, and hidden when neither does or the model is null.
				if ((this.OperationalMonitoring == null || this.OperationalMonitoring.Extension == null)
					&& (this.OperationalMonitoring == null
						|| this.OperationalMonitoring.Machine[0].Extension == null))
				{
					return Visibility.Collapsed;
				}

				return Visibility.Visible;
			}
		}

		#endregion
	}
}
