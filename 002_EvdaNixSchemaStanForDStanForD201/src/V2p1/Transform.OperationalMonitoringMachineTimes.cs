using System.Diagnostics.CodeAnalysis;
using T1 = EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType;
using T2 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType;
using T4 = EvdaNix.Schema.StanForD.StanForD2010.ICarrierRepairReasonType;
using T5 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICarrierRepairReasonType;
using T7 = EvdaNix.Schema.StanForD.StanForD2010.ICombinedMachineDownTimeType;
using T8 = EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType;
using T12 = EvdaNix.Schema.StanForD.StanForD2010.ICombinedUnutilizedTimeType;
using T13 = EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType;
using T16 = EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupOperationalMonitoringType;
using T17 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupOperationalMonitoringType;
using T27 = EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType;
using T28 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDisturbanceType;
using T34 = EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType;
using T35 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHarvesterDataType;
using T46 = EvdaNix.Schema.StanForD.StanForD2010.IMachineOperationalMonitoringType;
using T47 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineOperationalMonitoringType;
using T48 = EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineOperationalMonitoringType;
using T49 = EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineOperationalMonitoringType;
using T50 = EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineOperationalMonitoringType;
using T52 = EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType;
using T53 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineRunTimeCategoryType;
using T55 = EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType;
using T56 = EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType;
using T58 = EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType;
using T59 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMaintenanceType;
using T63 = EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType;
using T64 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMonitoringSettingsType;
using T76 = EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType;
using T100 = EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    public static partial class Transform {
		[return: NotNull]
		public static SubObjectDefinitionObjectInstructionType ToSubObjectDefinitionObjectInstructionType([NotNull] this T2 x) {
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

		[return: NotNullIfNotNull("xs")]
		public static SubObjectDefinitionObjectInstructionType[] ToSubObjectDefinitionObjectInstructionType(this T1[] xs) => StanForD2010.Transform.To<T1, SubObjectDefinitionObjectInstructionType>(xs, x => ToSubObjectDefinitionObjectInstructionType(x));
		/// <summary>
		/// A null wrapper or a null ProductUserID array gives null. A null entry inside the array
		/// becomes a null element, so positions are kept.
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
		/// The V4p0 interface is tested first, so an object implementing both interfaces goes
		/// through the V4p0 mapping. Input matching neither interface, or null, gives null.
		/// </summary>
		public static CarrierRepairReasonType To(this T4 x) {
			var v5 = x as T5;
			if (v5 != null) return To(v5);
			var v0 = x as ICarrierRepairReasonType;
			return v0 != null ? To(v0) : null;
		}

		[return: NotNull]
		public static CarrierRepairReasonType To([NotNull] this ICarrierRepairReasonType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CarrierRepairReasonType() {
					Item = To(x.Item),
				}
				: default;
		}

		/// <summary>
		/// Each alternative of the V4p0 Item becomes the older code enum of the same repair area,
		/// converted by value. A null input returns null despite the NotNull annotation.
		/// </summary>
		[return: NotNull]
		public static CarrierRepairReasonType To([NotNull] this T5 x) => (x == null) ? null : x.Item.Match<CarrierRepairReasonType>(
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
					y => new CarrierRepairReasonType() { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) }
				);
		[return: NotNullIfNotNull("xs")]
		public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) => StanForD2010.Transform.To<ICombinedMachineRunTimeType, CombinedMachineRunTimeType>(xs, x => To(x));
		/// <summary>
		/// Newest version first: V3p4, then the V2p1 interface. Anything else, or null, gives null.
		/// </summary>
		public static CombinedMachineDownTimeType To(this T7 x) {
			var v8 = x as T8;
			if (v8 != null) return new CombinedMachineDownTimeType(v8);
			var v0 = x as ICombinedMachineDownTimeType;
			return v0 != null ? new CombinedMachineDownTimeType(v0) : null;
		}

		[return: NotNullIfNotNull("xs")]
		public static CombinedMachineDownTimeType[] To(this T7[] xs) => StanForD2010.Transform.To<T7, CombinedMachineDownTimeType>(xs, x => To(x));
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
		/// There is no default check. A category that matches neither interface maps to a null
		/// MachineRunTimeCategory while timeLength is still kept.
		/// </summary>
		[return: NotNull]
		public static CombinedMachineRunTimeType ToCombined([NotNull] this T52 x, string timeLength) => new CombinedMachineRunTimeType() {
			MachineRunTimeCategory = To(x),
			TimeLength = timeLength,
		};
		/// <summary>
		/// Both versions carry the same two fields. The V3p3 branch is checked first, and input
		/// matching neither gives null.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static CombinedUnutilizedTimeType To(this T12 x) {
			var v13 = x as T13;
			if (v13 != null) return To(v13);
			var v0 = x as ICombinedUnutilizedTimeType;
			return v0 != null ? To(v0) : null;
		}

		[return: NotNull]
		public static CombinedUnutilizedTimeType To([NotNull] this ICombinedUnutilizedTimeType x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedUnutilizedTimeType() {
					UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
					TimeLength = x.TimeLength,
				}
				: default;
		}

		[return: NotNull]
		public static CombinedUnutilizedTimeType To([NotNull] this T13 x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new CombinedUnutilizedTimeType() {
					UnutilizedTimeCategory = To(x.UnutilizedTimeCategory),
					TimeLength = x.TimeLength,
				}
				: default;
		}

		[return: NotNullIfNotNull("xs")]
		public static CombinedUnutilizedTimeType[] To(this T12[] xs) => StanForD2010.Transform.To<T12, CombinedUnutilizedTimeType>(xs, x => To(x));
		/// <summary>
		/// Unlike the other dispatchers, this one tests the V2p1 interface before V4p0, so an
		/// object implementing both takes the V2p1 constructor.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static DataTableGroupOperationalMonitoringType To(this T16 x) {
			var v0 = x as IDataTableGroupOperationalMonitoringType;
			if (v0 != null) return new DataTableGroupOperationalMonitoringType(v0);
			var v17 = x as T17;
			return v17 != null ? new DataTableGroupOperationalMonitoringType(v17) : null;
		}

		[return: NotNullIfNotNull("xs")]
		public static DataTableGroupOperationalMonitoringType[] To(this T16[] xs) => StanForD2010.Transform.To<T16, DataTableGroupOperationalMonitoringType>(xs, x => To(x));
		/// <summary>
		/// A standard code with no matching older enum member becomes Miscellaneousother instead of
		/// failing.
		/// </summary>
		public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) => EnumHelper.To<DisturbanceCodeType>(x.Value, DisturbanceCodeType.Miscellaneousother);
		public static DisturbanceType To(this T27 x) {
			var v28 = x as T28;
			if (v28 != null) return To(v28);
			var v0 = x as IDisturbanceType;
			return v0 != null ? To(v0) : null;
		}

		[return: NotNullIfNotNull("x")]
		public static DisturbanceType To(this IDisturbanceType x) => x != null ? new DisturbanceType() {
					DisturbanceStandardCode = To(x.DisturbanceStandardCode),
					DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
				} : null;

		[return: NotNullIfNotNull("x")]
		public static DisturbanceType To(this T28 x) => x != null ? new DisturbanceType() {
					DisturbanceStandardCode = To(x.DisturbanceStandardCode),
					DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode),
				} : null;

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
		/// A default or null input returns null before any type test, so neither mapping sees it.
		/// </summary>
		public static HarvesterDataType To(this T34 x) {
			if (StanForD2010.Transform.IsDefault(x)) return null;
			var v35 = x as T35;
			if (v35 != null) return To(v35);
			var v0 = x as IHarvesterDataType;
			return v0 != null ? To(v0) : null;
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

		[return: NotNull]
		public static HarvesterDataType To([NotNull] this T35 x) {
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
		/// Tested from newest to oldest version (V4p0, V3p4, V3p3, V3p0, then V2p1). The first
		/// match wins, so a type implementing several versions is read as its newest one.
		/// </summary>
		public static MachineOperationalMonitoringType To(this T46 x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) {
			if (StanForD2010.Transform.IsDefault(x)) return null;
			var v47 = x as T47;
			if (v47 != null) return new MachineOperationalMonitoringType(v47);
			var v48 = x as T48;
			if (v48 != null) return new MachineOperationalMonitoringType(v48);
			var v49 = x as T49;
			if (v49 != null) return new MachineOperationalMonitoringType(v49);
			var v50 = x as T50;
			if (v50 != null) return new MachineOperationalMonitoringType(v50);
			var v0 = x as IMachineOperationalMonitoringType;
			return v0 != null ? new MachineOperationalMonitoringType(v0) : null;
		}

		/// <summary>
		/// The same modificationDate is passed to every element. A null array gives null.
		/// </summary>
		[return: NotNullIfNotNull("xs")]
		public static MachineOperationalMonitoringType[] To(this T46[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null) => StanForD2010.Transform.To<T46, MachineOperationalMonitoringType>(xs, x => To(x, modificationDate));
		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this T52 x) {
			var v53 = x as T53;
			if (v53 != null) return To(v53);
			var v0 = x as IMachineRunTimeCategoryType;
			return v0 != null ? To(v0) : null;
		}

		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x) {
			// A default input yields MachineRunTimeCategoryType.GetDefault() instead of null,
			// despite the NotNullIfNotNull annotation.
			return !(StanForD2010.Transform.IsDefault(x))
				? new MachineRunTimeCategoryType() {
					otherWorkCategory = To(x.otherWorkCategory),
					otherWorkCategorySpecified = x.otherWorkCategorySpecified,
					Value = To(x.Value),
				}
				: MachineRunTimeCategoryType.GetDefault();
		}

		/// <summary>
		/// Only Value is mapped from V4p0. otherWorkCategory and its Specified flag are not set
		/// here.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MachineRunTimeCategoryType To(this T53 x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MachineRunTimeCategoryType() {
					Value = To(x.Value),
				}
				: MachineRunTimeCategoryType.GetDefault();
		}
		public static MachineDownTimeType To(this T55 x) {
			var v56 = x as T56;
			if (v56 != null) return To(v56);
			var v0 = x as IMachineDownTimeType;
			return v0 != null ? To(v0) : null;
		}

		/// <summary>
		/// A null input yields MachineDownTimeType.GetDefault() instead of null.
		/// </summary>
		[return: NotNull]
		public static MachineDownTimeType To([NotNull] this IMachineDownTimeType x) => x != null ? new MachineDownTimeType() {
					Item = To(x.Item),
					SpareParts = To(x.SpareParts),
				} : MachineDownTimeType.GetDefault();

		[return: NotNull]
		public static MachineDownTimeType To([NotNull] this T56 x) => x != null ? new MachineDownTimeType() {
					Item = To(x.Item),
					SpareParts = To(x.SpareParts),
				} : MachineDownTimeType.GetDefault();
		/// <summary>
		/// An unparseable maintenance code becomes default(MaintenanceCodeType), the enum's zero
		/// value, rather than throwing.
		/// </summary>
		public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) => EnumHelper.TryParse(x.Value, out MaintenanceCodeType v) ? v : default;
		public static MaintenanceType To(this T58 x) {
			var v59 = x as T59;
			if (v59 != null) return To(v59);
			var v0 = x as IMaintenanceType;
			return v0 != null ? To(v0) : null;
		}

		[return: NotNullIfNotNull("x")]
		public static MaintenanceType To(this IMaintenanceType x) => x != null ? new MaintenanceType() {
					MaintenanceStandardCode = To(x.MaintenanceStandardCode),
					MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode),
				} : null;

		[return: NotNullIfNotNull("x")]
		public static MaintenanceType To(this T59 x) => x != null ? new MaintenanceType() {
					MaintenanceStandardCode = To(x.MaintenanceStandardCode),
					MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode),
				} : null;

		[return: NotNullIfNotNull("x")]
		public static ManufacturerCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.IManufacturerCodeType x) => x != null ? new ManufacturerCodeType() {
					Code = x.Code,
					CodeDescription = x.CodeDescription,
				} : null;
		/// <summary>
		/// V4p0 is tested before the V2p1 interface. Its key is converted to a string in the V4p0
		/// overload.
		/// </summary>
		[return: NotNullIfNotNull("x")]
		public static MonitoringSettingsType To(this T63 x) {
			var v64 = x as T64;
			if (v64 != null) return To(v64);
			var v0 = x as IMonitoringSettingsType;
			return v0 != null ? To(v0) : null;
		}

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

		[return: NotNullIfNotNull("x")]
		public static MonitoringSettingsType To(this T64 x) {
			return !(StanForD2010.Transform.IsDefault(x))
				? new MonitoringSettingsType() {
					MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
					MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
					MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
					MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey),
				}
				: default;
		}

		[return: NotNullIfNotNull("xs")]
		public static MonitoringSettingsType[] To(this T63[] xs) => StanForD2010.Transform.To<T63, MonitoringSettingsType>(xs, x => To(x));
		/// <summary>
		/// The result is typed object so it can fill an untyped choice field. Each alternative goes
		/// to its own To overload.
		/// </summary>
		public static object To(this OneOf<IAttachmentRepairReasonType, T4, T76, IRepairTypeOtherRepairReason> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		public static object To(this OneOf<T4, EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType, T76, IOtherRepairReasonType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));
		public static object To(this OneOf<ICombinedMachineWorkTimeType, T100> x) => x.Match<object>(y => To(y), y => To(y));	}
}
