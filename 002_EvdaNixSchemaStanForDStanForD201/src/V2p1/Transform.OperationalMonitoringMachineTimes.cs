/*
 * Converts StanForD 2010 operational-monitoring objects into the concrete types of the V2p1
 * namespace. The input interfaces come from the V2p1, V3p0, V3p3, V3p4 and V4p0 namespaces.
 * Dispatchers that take a StanForD2010 base interface try the namespaced interfaces with `as`
 * casts in a fixed order and forward to the first overload that matches; that overload either
 * copies scalars and converts nested members through further To overloads, or hands the object to
 * a constructor. Array overloads pass each element through the shared StanForD2010.Transform.To
 * helper with a per-item lambda, and OneOf overloads use Match to route each alternative to its
 * own overload.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    public static partial class Transform {
		/// <summary>
		/// Returns null when StanForD2010.Transform.IsDefault reports the input as default;
		/// otherwise builds a new instruction. The user ID, logging form, real-estate ID and
		/// extension are converted, and name and area are copied. SubObjectAreaSpecified is copied
		/// together with SubObjectArea so the area keeps its presence flag.
		/// </summary>
		[return: NotNull]
		public static SubObjectDefinitionObjectInstructionType ToSubObjectDefinitionObjectInstructionType([NotNull] this V4p0.ISubObjectDefinitionType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new SubObjectDefinitionObjectInstructionType() {
					SubObjectUserID = To<UserIDType>(x.SubObjectUserID),
					SubObjectName = x.SubObjectName,
					SubObjectArea = x.SubObjectArea,
					SubObjectAreaSpecified = x.SubObjectAreaSpecified,
					LoggingForm = To(x.LoggingForm),
					RealEstateIDSubObject = To<RealEstateIDObjectType>(x.RealEstateIDSubObject),
					Extension = To(x.Extension),
				}
				: default;
		}

		/// <summary>
		/// The attribute declares a non-null result whenever xs is non-null. Iterating the array
		/// and mapping each element is left to the shared helper.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static SubObjectDefinitionObjectInstructionType[] ToSubObjectDefinitionObjectInstructionType(this StanForD2010.ISubObjectDefinitionType[] xs) => StanForD2010.Transform.To<StanForD2010.ISubObjectDefinitionType, SubObjectDefinitionObjectInstructionType>(xs, x => ToSubObjectDefinitionObjectInstructionType(x));
		/// <summary>
		/// A null wrapper and a wrapper whose ProductUserID is null both yield null, not an empty
		/// array. Null entries stay null in the result, and every other entry is converted from its
		/// Value through To&lt;UserIDType&gt;.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static UserIDType[] To(this IProductUserIDsType xs)
		{
			if (xs == null)
			{
				return default;
			}
			else
			{
				var a = xs.ProductUserID;
				if (a == null)
				{
					return default;
				}
				else
				{
					return StanForD2010.Transform.To<IProductUserIDType, UserIDType>(a, x => x != null ? To<UserIDType>(x.Value) : null);
				}
			}
		}
		/// <summary>
		/// The V4p0 interface is tested before the V2p1 one, so an object implementing both takes
		/// the V4p0 path. Null input, or input implementing neither interface, returns null.
		/// </summary>
		public static CarrierRepairReasonType To(this StanForD2010.ICarrierRepairReasonType x) {
			var v4p0 = x as V4p0.ICarrierRepairReasonType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as ICarrierRepairReasonType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Returns null for default input; otherwise Item goes through the To overload for its
		/// type.
		/// </summary>
		[return: NotNull]
		public static CarrierRepairReasonType To([NotNull] this ICarrierRepairReasonType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CarrierRepairReasonType() {
					Item = To(x.Item),
				}
				: default;
		}

		/// <summary>
		/// Returns null for null input. Match calls the lambda for whichever alternative Item
		/// holds, and each lambda parses y.Value into the matching V2p1 enum: electrical,
		/// hydraulics, mechanical, then air. The lambda order must follow the OneOf type
		/// parameters, so reordering either side mislabels the codes.
		/// </summary>
		[return: NotNull]
		public static CarrierRepairReasonType To([NotNull] this V4p0.ICarrierRepairReasonType x) => (x == null) ? null : x.Item.Match<CarrierRepairReasonType>(
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) }
				);
		/// <summary>
		/// Each element goes through the single-item run-time overload below.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) => StanForD2010.Transform.To<ICombinedMachineRunTimeType, CombinedMachineRunTimeType>(xs, x => To(x));
		/// <summary>
		/// V3p4 is tested before V2p1. Unlike most overloads here, the field mapping happens inside
		/// the CombinedMachineDownTimeType constructors, so changes to the copied fields belong
		/// there.
		/// </summary>
		public static CombinedMachineDownTimeType To(this StanForD2010.ICombinedMachineDownTimeType x) {
			var v3p4 = x as V3p4.ICombinedMachineDownTimeType;
			if (v3p4 != null) return new CombinedMachineDownTimeType(v3p4);
			var v2p1 = x as ICombinedMachineDownTimeType;
			return v2p1 != null ? new CombinedMachineDownTimeType(v2p1) : null;
		}

		[return: NotNullIfNotNull("xs")]
		public static CombinedMachineDownTimeType[] To(this StanForD2010.ICombinedMachineDownTimeType[] xs) => StanForD2010.Transform.To<StanForD2010.ICombinedMachineDownTimeType, CombinedMachineDownTimeType>(xs, x => To(x));
		/// <summary>
		/// Returns null for default input. Keys, StartTime and CombinedEndTime are copied
		/// unchanged, while other machine data, run, down and unutilized times and the extension go
		/// through their matching To overloads.
		/// </summary>
		[return: NotNull]
		public static CombinedMachineWorkTimeType To([NotNull] this ICombinedMachineWorkTimeType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedMachineWorkTimeType() {
					OperatorKey = x.OperatorKey,
					StartTime = x.StartTime,
					ObjectKey = x.ObjectKey,
					SubObjectKey = x.SubObjectKey,
					MonitoringSettingsKey = x.MonitoringSettingsKey,
					OtherMachineData = To(x.OtherMachineData),
					CombinedMachineRunTime = To(x.CombinedMachineRunTime),
					CombinedMachineDownTime = To(x.CombinedMachineDownTime),
					CombinedUnutilizedTime = To(x.CombinedUnutilizedTime),
					CombinedEndTime = x.CombinedEndTime,
					Extension = To(x.Extension),
				}
				: default;
		}

		/// <summary>
		/// Returns null for default input. The category is converted and TimeLength is copied
		/// as-is.
		/// </summary>
		[return: NotNull]
		public static CombinedMachineRunTimeType To([NotNull] this ICombinedMachineRunTimeType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedMachineRunTimeType() {
					MachineRunTimeCategory = To(x.MachineRunTimeCategory),
					TimeLength = x.TimeLength,
				}
				: default;
		}

		/// <summary>
		/// Builds a run-time entry from a category plus a time length supplied by the caller, with
		/// no IsDefault check. The category passes through the dispatcher, so an object
		/// implementing neither V4p0 nor V2p1 gives a null category inside a non-null entry.
		/// </summary>
		[return: NotNull]
		public static CombinedMachineRunTimeType ToCombined([NotNull] this StanForD2010.IMachineRunTimeCategoryType x, string timeLength) => new CombinedMachineRunTimeType() {
			MachineRunTimeCategory = To(x),
			TimeLength = timeLength,
		};
		/// <summary>
		/// V3p3 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static CombinedUnutilizedTimeType To(this StanForD2010.ICombinedUnutilizedTimeType x) {
			var v3p3 = x as V3p3.ICombinedUnutilizedTimeType;
			if (v3p3 != null) return To(v3p3);
			var v2p1 = x as ICombinedUnutilizedTimeType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Same copy as the V3p3 overload below, but for the V2p1 interface: the category is
		/// converted and TimeLength is copied.
		/// </summary>
		[return: NotNull]
		public static CombinedUnutilizedTimeType To([NotNull] this ICombinedUnutilizedTimeType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedUnutilizedTimeType() {
					UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
					TimeLength = x.TimeLength,
				}
				: default;
		}

		/// <summary>
		/// Returns null for default input; otherwise the category is converted and TimeLength is
		/// copied.
		/// </summary>
		[return: NotNull]
		public static CombinedUnutilizedTimeType To([NotNull] this V3p3.ICombinedUnutilizedTimeType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedUnutilizedTimeType() {
					UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
					TimeLength = x.TimeLength,
				}
				: default;
		}

		/// <summary>
		/// Each element is routed through the dispatcher above, so elements matching no interface
		/// become null entries.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static CombinedUnutilizedTimeType[] To(this StanForD2010.ICombinedUnutilizedTimeType[] xs) => StanForD2010.Transform.To<StanForD2010.ICombinedUnutilizedTimeType, CombinedUnutilizedTimeType>(xs, x => To(x));
		/// <summary>
		/// Unlike the other dispatchers in this class, V2p1 is tested before V4p0 here. Both paths
		/// delegate the field mapping to DataTableGroupOperationalMonitoringType constructors.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static DataTableGroupOperationalMonitoringType To(this StanForD2010.IDataTableGroupOperationalMonitoringType x) {
			var v2p1 = x as IDataTableGroupOperationalMonitoringType;
			if (v2p1 != null) return new DataTableGroupOperationalMonitoringType(v2p1);
			var v4p0 = x as V4p0.IDataTableGroupOperationalMonitoringType;
			return v4p0 != null ? new DataTableGroupOperationalMonitoringType(v4p0) : null;
		}

		/// <summary>
		/// Each element goes through the dispatcher above.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static DataTableGroupOperationalMonitoringType[] To(this StanForD2010.IDataTableGroupOperationalMonitoringType[] xs) => StanForD2010.Transform.To<StanForD2010.IDataTableGroupOperationalMonitoringType, DataTableGroupOperationalMonitoringType>(xs, x => To(x));
		/// <summary>
		/// Maps the code text through EnumHelper.To, passing DisturbanceCodeType.Miscellaneousother
		/// as the second argument.
		/// </summary>
		public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) => EnumHelper.To<DisturbanceCodeType>(x.Value, DisturbanceCodeType.Miscellaneousother);
		/// <summary>
		/// V4p0 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		public static DisturbanceType To(this StanForD2010.IDisturbanceType x) {
			var v4p0 = x as V4p0.IDisturbanceType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as IDisturbanceType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Null in gives null out. The standard code goes through the enum mapping above and the
		/// manufacturer code through the ManufacturerCodeType overload.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static DisturbanceType To(this IDisturbanceType x) => x != null ? new DisturbanceType() {
					DisturbanceStandardCode = To(x.DisturbanceStandardCode),
					DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
				} : null;

		[return: NotNullIfNotNull("x")]
		public static DisturbanceType To(this V4p0.IDisturbanceType x) => x != null ? new DisturbanceType() {
					DisturbanceStandardCode = To(x.DisturbanceStandardCode),
					DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
				} : null;

		/// <summary>
		/// Returns null for default input. ForwardedGreenMassSpecified travels with
		/// ForwardedGreenMass; volume, load item counts and delivery estimation are converted, and
		/// NumberOfLoads is copied.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static ForwarderDataType To(this IForwarderDataType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new ForwarderDataType() {
					ForwardedGreenMass = x.ForwardedGreenMass,
					ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
					TotalForwardedVolume = To(x.TotalForwardedVolume),
					NumberOfLoads = x.NumberOfLoads,
					LoadNumberOfItems = To(x.LoadNumberOfItems),
					DeliveryDefinitionEstimation = To(x.DeliveryDefinitionEstimation),
				}
				: default;
		}
		/// <summary>
		/// The IsDefault check runs before any type test, so default input returns null without
		/// reaching either overload. V4p0 is tested before V2p1.
		/// </summary>
		public static HarvesterDataType To(this StanForD2010.IHarvesterDataType x) {
			if (StanForD2010.Transform.IsDefault(x)) return null;
			var v4p0 = x as V4p0.IHarvesterDataType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as IHarvesterDataType;
			return v2p1 != null ? To(v2p1) : null;
		}

		[return: NotNullIfNotNull("x")]
		public static HarvesterDataType To(this IHarvesterDataType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new HarvesterDataType() {
					TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs),
					NumberOfHarvestedStems = x.NumberOfHarvestedStems,
					ProcessingCategory = To(x.ProcessingCategory),
					SpeciesGroupKey = x.SpeciesGroupKey,
				}
				: default;
		}

		/// <summary>
		/// SpeciesGroupKey becomes a string through ToStr only when SpeciesGroupKeySpecified is
		/// true; otherwise it stays null.
		/// </summary>
		[return: NotNull]
		public static HarvesterDataType To([NotNull] this V4p0.IHarvesterDataType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new HarvesterDataType() {
					TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs),
					NumberOfHarvestedStems = x.NumberOfHarvestedStems,
					ProcessingCategory = To(x.ProcessingCategory),
					SpeciesGroupKey = x.SpeciesGroupKeySpecified ? StanForD2010.Transform.ToStr(x.SpeciesGroupKey) : default,
				}
				: default;
		}

		/// <summary>
		/// Returns null for default input, then tests V4p0, V3p4, V3p3, V3p0 and V2p1 in that
		/// order, using the first match. The field mapping lives in the
		/// MachineOperationalMonitoringType constructors.
		/// </summary>
		public static MachineOperationalMonitoringType To(this StanForD2010.IMachineOperationalMonitoringType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) {
			if (StanForD2010.Transform.IsDefault(x)) return null;
			var v4p0 = x as V4p0.IMachineOperationalMonitoringType;
			if (v4p0 != null) return new MachineOperationalMonitoringType(v4p0);
			var v3p4 = x as V3p4.IMachineOperationalMonitoringType;
			if (v3p4 != null) return new MachineOperationalMonitoringType(v3p4);
			var v3p3 = x as V3p3.IMachineOperationalMonitoringType;
			if (v3p3 != null) return new MachineOperationalMonitoringType(v3p3);
			var v3p0 = x as V3p0.IMachineOperationalMonitoringType;
			if (v3p0 != null) return new MachineOperationalMonitoringType(v3p0);
			var v2p1 = x as IMachineOperationalMonitoringType;
			return v2p1 != null ? new MachineOperationalMonitoringType(v2p1) : null;
		}

		/// <summary>
		/// The same modificationDate, null when omitted, is passed along with every element.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static MachineOperationalMonitoringType[] To(this StanForD2010.IMachineOperationalMonitoringType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null) => StanForD2010.Transform.To<StanForD2010.IMachineOperationalMonitoringType, MachineOperationalMonitoringType>(xs, x => To(x, modificationDate));
		/// <summary>
		/// V4p0 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this StanForD2010.IMachineRunTimeCategoryType x) {
			var v4p0 = x as V4p0.IMachineRunTimeCategoryType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as IMachineRunTimeCategoryType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Default input yields MachineRunTimeCategoryType.GetDefault() rather than null.
		/// otherWorkCategory is converted and its Specified flag copied beside it, and Value is
		/// converted.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MachineRunTimeCategoryType() {
					otherWorkCategory = To(x.otherWorkCategory),
					otherWorkCategorySpecified = x.otherWorkCategorySpecified,
					Value = To(x.Value),
				}
				: MachineRunTimeCategoryType.GetDefault();
		}

		/// <summary>
		/// Default input yields MachineRunTimeCategoryType.GetDefault(). Only Value is mapped, so
		/// otherWorkCategory and its flag stay unset.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MachineRunTimeCategoryType() {
					Value = To(x.Value),
				}
				: MachineRunTimeCategoryType.GetDefault();
		}
		/// <summary>
		/// V3p4 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		public static MachineDownTimeType To(this StanForD2010.IMachineDownTimeType x) {
			var v3p4 = x as V3p4.IMachineDownTimeType;
			if (v3p4 != null) return To(v3p4);
			var v2p1 = x as IMachineDownTimeType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Null input yields MachineDownTimeType.GetDefault() instead of null. Item and SpareParts
		/// go through their own To overloads.
		/// </summary>
		[return: NotNull]
		public static MachineDownTimeType To([NotNull] this IMachineDownTimeType x) => x != null ? new MachineDownTimeType() {
					Item = To(x.Item),
					SpareParts = To(x.SpareParts),
				} : MachineDownTimeType.GetDefault();

		/// <summary>
		/// Same shape as the V2p1 overload: null input yields GetDefault(), and Item and SpareParts
		/// are converted.
		/// </summary>
		[return: NotNull]
		public static MachineDownTimeType To([NotNull] this V3p4.IMachineDownTimeType x) => x != null ? new MachineDownTimeType() {
					Item = To(x.Item),
					SpareParts = To(x.SpareParts),
				} : MachineDownTimeType.GetDefault();
		/// <summary>
		/// If TryParse fails, the result is default(MaintenanceCodeType), the enum's zero value,
		/// not a distinct error value.
		/// </summary>
		public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) => EnumHelper.TryParse(x.Value, out MaintenanceCodeType v) ? v : default;
		/// <summary>
		/// V4p0 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		public static MaintenanceType To(this StanForD2010.IMaintenanceType x) {
			var v4p0 = x as V4p0.IMaintenanceType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as IMaintenanceType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Null in gives null out. The standard code is parsed into the enum and the manufacturer
		/// code is copied into a new ManufacturerCodeType.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MaintenanceType To(this IMaintenanceType x) => x != null ? new MaintenanceType() {
					MaintenanceStandardCode = To(x.MaintenanceStandardCode),
					MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode),
				} : null;

		/// <summary>
		/// Same mapping as the V2p1 overload, applied to the V4p0 interface.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MaintenanceType To(this V4p0.IMaintenanceType x) => x != null ? new MaintenanceType() {
					MaintenanceStandardCode = To(x.MaintenanceStandardCode),
					MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode),
				} : null;

		/// <summary>
		/// Null in gives null out; Code and CodeDescription are copied unchanged.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static ManufacturerCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType x) => x != null ? new ManufacturerCodeType() {
					Code = x.Code,
					CodeDescription = x.CodeDescription,
				} : null;
		/// <summary>
		/// V4p0 is tested before V2p1; null or unmatched input returns null.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MonitoringSettingsType To(this StanForD2010.IMonitoringSettingsType x) {
			var v4p0 = x as V4p0.IMonitoringSettingsType;
			if (v4p0 != null) return To(v4p0);
			var v2p1 = x as IMonitoringSettingsType;
			return v2p1 != null ? To(v2p1) : null;
		}

		/// <summary>
		/// Returns null for default input; the three filter times and the key are copied directly.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MonitoringSettingsType To(this IMonitoringSettingsType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MonitoringSettingsType() {
					MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
					MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
					MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
					MonitoringSettingsKey = x.MonitoringSettingsKey,
				}
				: default;
		}

		/// <summary>
		/// Differs from the V2p1 overload only in that MonitoringSettingsKey is turned into a
		/// string through ToStr.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MonitoringSettingsType() {
					MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
					MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
					MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
					MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey),
				}
				: default;
		}

		/// <summary>
		/// Each element goes through the dispatcher above.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static MonitoringSettingsType[] To(this StanForD2010.IMonitoringSettingsType[] xs) => StanForD2010.Transform.To<StanForD2010.IMonitoringSettingsType, MonitoringSettingsType>(xs, x => To(x));
		/// <summary>
		/// Match routes each repair-reason alternative to its own To overload. The result is typed
		/// object, so callers must test its runtime type.
		/// </summary>
		public static object To(this OneOf<IAttachmentRepairReasonType, StanForD2010.ICarrierRepairReasonType, StanForD2010.ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		/// <summary>
		/// Each carrier code alternative goes to its own To overload, and the result is returned as
		/// object.
		/// </summary>
		public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		/// <summary>
		/// The lambdas follow the order of the OneOf type parameters, and each converted
		/// alternative comes back as object.
		/// </summary>
		public static object To(this OneOf<StanForD2010.ICarrierRepairReasonType, EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType, StanForD2010.ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		/// <summary>
		/// A combined work time goes to the CombinedMachineWorkTimeType overload and an individual
		/// one to its own overload; either is returned as object.
		/// </summary>
		public static object To(this OneOf<ICombinedMachineWorkTimeType, StanForD2010.IIndividualMachineWorkTimeType> x) => x.Match<object>(y => To(y), y => To(y));	}
}
