/*
 * Converts StanForD 2010 operational-monitoring data into the V3p4 concrete types. The input
 * arrives as interface views from several schema versions (V2p1, V3p0, V3p3, V3p4, V4p0), and the
 * conversions are extension methods named To on a partial static class. Dispatcher overloads
 * type-switch on the runtime interface and forward to a version-specific overload or constructor.
 * Array overloads hand each element to StanForD2010.Transform.To through a lambda, and OneOf
 * overloads send each case to its matching To and return the result as object. Converting an array
 * of individual work times carries state across elements: V4p0 entries marked with the
 * CombinedMachineWorkTimeType extension are folded into one combined record, so the order of the
 * input matters.
 */
#pragma warning disable IDE1006
#pragma warning disable IDE0161
#pragma warning disable IDE0040

using System.Collections.Generic;
using System.Linq;
using OneOf;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Checks only for null, unlike the IsDefault checks elsewhere, so any non-null disturbance
        /// is converted with both of its codes.
        /// </summary>
        public static DisturbanceType To(this V4p0.IDisturbanceType x) => x == null ? null : new DisturbanceType {DisturbanceStandardCode = To(x.DisturbanceStandardCode), DisturbanceManufacturerCode = To(x.DisturbanceManufacturerCode)};

        /// <summary>
        /// Returns null when IsDefault reports the input as default. ForwardedGreenMass is copied
        /// together with its Specified flag, so an optional mass keeps its presence state in the
        /// output.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) => IsDefault(x) ? null : new ForwarderDataType {ForwardedGreenMass = x.ForwardedGreenMass, ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified, TotalForwardedVolume = To(x.TotalForwardedVolume), NumberOfLoads = x.NumberOfLoads, LoadNumberOfItems = To(x.LoadNumberOfItems), DeliveryDefinitionEstimation = To(x.DeliveryDefinitionEstimation)};

        /// <summary>
        /// Used as the harvester case of the OneOf forwarder/harvester conversion below.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x)
        {
            if (IsDefault(x))
                return null;

            // The V4p0 case is tested first, so an object that implements both interfaces takes
            // the V4p0 path. Any other implementation falls through and yields null.
            switch (x)
            {
                case V4p0.IHarvesterDataType v40:
                    return To(v40);

                case V2p1.IHarvesterDataType:
                    return To(x as V2p1.IHarvesterDataType);
            }

            return null;
        }

        /// <summary>
        /// The V2p1 SpeciesGroupKey is copied as it stands, with no conversion.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x) => IsDefault(x) ? null : new HarvesterDataType {TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs), NumberOfHarvestedStems = x.NumberOfHarvestedStems, ProcessingCategory = To(x.ProcessingCategory), SpeciesGroupKey = x.SpeciesGroupKey};

        /// <summary>
        /// The V4p0 SpeciesGroupKey goes through ToStr only when SpeciesGroupKeySpecified is true.
        /// An unspecified key becomes null instead of the text of a default value.
        /// </summary>
        public static HarvesterDataType To(this V4p0.IHarvesterDataType x) => IsDefault(x) ? null : new HarvesterDataType {TotalVolumeOfHarvestedLogs = To(x.TotalVolumeOfHarvestedLogs), NumberOfHarvestedStems = x.NumberOfHarvestedStems, ProcessingCategory = To(x.ProcessingCategory), SpeciesGroupKey = x.SpeciesGroupKeySpecified ? StanForD2010.Transform.ToStr(x.SpeciesGroupKey) : null};

        /// <summary>
        /// modificationDate is used only by the V2p1 branch, whose constructor needs it; the newer
        /// versions are built from the source object alone.
        /// </summary>
        public static MachineOperationalMonitoringType To(this StanForD2010.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
        {
            if (IsDefault(x))
                return null;

            // Cases are tried from newest to oldest and the first match wins. An input that
            // matches none of the five interfaces returns null.
            switch (x)
            {
                case V4p0.IMachineOperationalMonitoringType v40:

                    return new MachineOperationalMonitoringType(v40);

                case V3p4.IMachineOperationalMonitoringType:
                    return new MachineOperationalMonitoringType(x as V3p4.IMachineOperationalMonitoringType);
                case V3p3.IMachineOperationalMonitoringType:
                    return new MachineOperationalMonitoringType(x as V3p3.IMachineOperationalMonitoringType);
                case V3p0.IMachineOperationalMonitoringType:
                    return new MachineOperationalMonitoringType(x as V3p0.IMachineOperationalMonitoringType);

                case V2p1.IMachineOperationalMonitoringType:
                    return new MachineOperationalMonitoringType(x as V2p1.IMachineOperationalMonitoringType, modificationDate);
            }

            return null;
        }

        /// <summary>
        /// The same modificationDate, null by default, is passed to every element's conversion.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this StanForD2010.IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null) => StanForD2010.Transform.To(xs, x => To(x, modificationDate));

        /// <summary>
        /// There is no null check here. A null argument matches no type pattern and returns null,
        /// whereas the version overloads return MachineRunTimeCategoryType.GetDefault() for default
        /// input.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
        {
            switch (x)
            {
                case V4p0.IMachineRunTimeCategoryType:
                    return To(x as V4p0.IMachineRunTimeCategoryType);

                case V2p1.IMachineRunTimeCategoryType:
                    return To(x as V2p1.IMachineRunTimeCategoryType);
            }

            return null;
        }

        /// <summary>
        /// otherWorkCategory and its Specified flag are copied only for V2p1; the V4p0 overload
        /// below sets Value alone.
        /// </summary>
        public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x) => IsDefault(x) ? MachineRunTimeCategoryType.GetDefault() : new MachineRunTimeCategoryType {otherWorkCategory = To(x.otherWorkCategory), otherWorkCategorySpecified = x.otherWorkCategorySpecified, Value = To(x.Value)};

        public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x) => IsDefault(x) ? MachineRunTimeCategoryType.GetDefault() : new MachineRunTimeCategoryType {Value = To(x.Value)};

        /// <summary>
        /// A null argument matches no case and returns null, although both overloads below map null
        /// to MachineDownTimeType.GetDefault().
        /// </summary>
        public static MachineDownTimeType To(this StanForD2010.IMachineDownTimeType x)
        {
            switch (x)
            {
                case IMachineDownTimeType:
                    return To(x as IMachineDownTimeType);

                case V2p1.IMachineDownTimeType:
                    return To(x as V2p1.IMachineDownTimeType);
            }

            return null;
        }

        /// <summary>
        /// Item and SpareParts are converted through their own To overloads; SpareParts uses the
        /// array overload further down.
        /// </summary>
        public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x) => x == null ? MachineDownTimeType.GetDefault() : new MachineDownTimeType {Item = To(x.Item), SpareParts = To(x.SpareParts)};

        public static MachineDownTimeType To(this IMachineDownTimeType x) => x == null ? MachineDownTimeType.GetDefault() : new MachineDownTimeType {Item = To(x.Item), SpareParts = To(x.SpareParts)};

        /// <summary>
        /// The standard code's Value is parsed into MaintenanceCodeType. Text that does not parse
        /// becomes MaintenanceCodeType.NaN instead of failing.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x) => EnumHelper.TryParse(x.Value, out MaintenanceCodeType y) ? y : MaintenanceCodeType.NaN;

        public static MaintenanceType To(this IMaintenanceType x)
        {
            // Same newest-first dispatch as the other base-interface switches; an unmatched or
            // null input returns null.
            switch (x)
            {
                case V4p0.IMaintenanceType:
                    return To(x as V4p0.IMaintenanceType);

                case V2p1.IMaintenanceType:
                    return To(x as V2p1.IMaintenanceType);
            }

            return null;
        }

        public static MaintenanceType To(this V2p1.IMaintenanceType x) => x == null ? null : new MaintenanceType {MaintenanceStandardCode = To(x.MaintenanceStandardCode), MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode)};

        public static MaintenanceType To(this V4p0.IMaintenanceType x) => x == null ? null : new MaintenanceType {MaintenanceStandardCode = To(x.MaintenanceStandardCode), MaintenanceManufacturerCode = To(x.MaintenanceManufacturerCode)};

        /// <summary>
        /// Code and CodeDescription are copied unchanged, and null gives null.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x) => x == null ? null : new ManufacturerCodeType {Code = x.Code, CodeDescription = x.CodeDescription};

        public static MonitoringSettingsType To(this IMonitoringSettingsType x)
        {
            switch (x)
            {
                case V4p0.IMonitoringSettingsType:
                    return To(x as V4p0.IMonitoringSettingsType);

                case V2p1.IMonitoringSettingsType:
                    return To(x as V2p1.IMonitoringSettingsType);
            }

            return null;
        }

        /// <summary>
        /// The V2p1 settings key is copied as is.
        /// </summary>
        public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x) => IsDefault(x) ? null : new MonitoringSettingsType {MonitoringFilterTimeDown = x.MonitoringFilterTimeDown, MonitoringFilterTimeRun = x.MonitoringFilterTimeRun, MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum, MonitoringSettingsKey = x.MonitoringSettingsKey};

        /// <summary>
        /// The V4p0 MonitoringSettingsKey is passed through ToStr, unlike the V2p1 overload, which
        /// copies it directly. The three filter times are copied unchanged in both overloads.
        /// </summary>
        public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x) => IsDefault(x) ? null : new MonitoringSettingsType {MonitoringFilterTimeDown = x.MonitoringFilterTimeDown, MonitoringFilterTimeRun = x.MonitoringFilterTimeRun, MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum, MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey)};

        public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Each Match branch calls the To overload for that case's static type. The result is typed
        /// object, so callers must type-test it to learn which repair reason it holds.
        /// </summary>
        public static object To(this OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => (object)To(y));

        /// <summary>
        /// Every branch is cast to object so all four lambdas return object for
        /// Match&lt;object&gt;.
        /// </summary>
        public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x) => x.Match<object>(y => (object)To(y), y => (object)To(y), y => (object)To(y), y => (object)To(y));

        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => (object)To(y));

        /// <summary>
        /// A combined entry goes to the combined-work-time conversion and an individual one to the
        /// single-entry overload, which never folds entries together.
        /// </summary>
        public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x) => x.Match<object>(y => To(y), y => To(y));

        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Routes each down-time kind to its own conversion; disturbance, maintenance, other down
        /// time and repair each produce their own V3p4 type.
        /// </summary>
        public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x) => x.Match<object>(y => To(y), y => To(y), y => To(y), y => To(y));

        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x) => x.Match<object>(y => To(y), y => To(y));

        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x) => x.Match<object>(y => (object)To(y), y => (object)To(y), y => (object)To(y));

        /// <summary>
        /// Converts a mixed array of forwarder and harvester data element by element through the
        /// OneOf overload above.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        public static object[] To(this IIndividualMachineWorkTimeType[] xs)
        {
            // A null or empty array returns null instead of an empty array.
            if (xs.IsNullOrEmpty())
                return null;

            var r = new List<object>(xs.Length);
            // Holds the combined record currently open for folding. It lives across loop
            // iterations and is only replaced when another opening entry appears.
            CombinedMachineWorkTimeType CombinedMachineWorkTime = null;

            foreach (var x in xs)
            {
                // Default entries are skipped and neither open nor extend a combined record.
                if (IsDefault(x))
                    continue;

                switch (x)
                {
                    case V4p0.IIndividualMachineWorkTimeType:
                        // An entry joins combined handling only when its Extension carries the
                        // marker and either a record is already open or the entry is itself an
                        // opening run-time entry with OtherMachineData. A marked down-time or
                        // unutilized entry seen before any opening entry therefore goes to the
                        // else branch and stays individual.
                        if (V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (CombinedMachineWorkTime != null || ((x as V4p0.IIndividualMachineWorkTimeType).Item.IsT1 && x.OtherMachineData != null)))
                        {
                            if ((x as V4p0.IIndividualMachineWorkTimeType).Item.IsT1)
                            {
                                // A run-time entry that carries OtherMachineData opens a new
                                // combined record. Later marked entries without it are folded into
                                // that record; marked entries before any opening entry stay
                                // individual (the check above).
                                if (x.OtherMachineData != null)
                                {
                                    // Keys and start time come from the opening entry, and its
                                    // Extension is kept with the marker removed. CombinedEndTime
                                    // is the start time plus MonitoringTimeLength in seconds; for
                                    // example, a start of 08:00:00 with a length of 3600 gives
                                    // 09:00:00.
                                    CombinedMachineWorkTime = new CombinedMachineWorkTimeType
                                    {
                                        OperatorKey = StanForD2010.Transform.ToStr((x as V4p0.IIndividualMachineWorkTimeType).OperatorKey),
                                        StartTime = (x as V4p0.IIndividualMachineWorkTimeType).MonitoringStartTime,
                                        ObjectKey = StanForD2010.Transform.ToStr((x as V4p0.IIndividualMachineWorkTimeType).ObjectKey),
                                        SubObjectKey = StanForD2010.Transform.ToStr((x as V4p0.IIndividualMachineWorkTimeType).SubObjectKey),
                                        MonitoringSettingsKey = StanForD2010.Transform.ToStr((x as V4p0.IIndividualMachineWorkTimeType).MonitoringSettingsKey),
                                        OtherMachineData = To(x.OtherMachineData),
                                        CombinedEndTime = StanForD2010.Transform.AddSeconds((x as V4p0.IIndividualMachineWorkTimeType).MonitoringStartTime, (x as V4p0.IIndividualMachineWorkTimeType).MonitoringTimeLength),
                                        Extension = V4p0.MonitoringTimeTypeExtension.Remove(To(x.Extension), "CombinedMachineWorkTimeType")
                                    };

                                    // The record is added as soon as it is created. Later folded
                                    // entries change it in place, so it keeps the position of its
                                    // opening entry in the output.
                                    r.Add(CombinedMachineWorkTime);
                                }
                                else
                                    CombinedMachineWorkTime.CombinedMachineRunTime = StanForD2010.Transform.Add(CombinedMachineWorkTime.CombinedMachineRunTime, ToCombined(To((x as V4p0.IIndividualMachineWorkTimeType).Item.AsT1), (x as V4p0.IIndividualMachineWorkTimeType).MonitoringTimeLength));
                            }

                            // A marked down-time item (case T0) is appended to the open record's
                            // combined down-time list.
                            if ((x as V4p0.IIndividualMachineWorkTimeType).Item.IsT0)
                                CombinedMachineWorkTime.CombinedMachineDownTime = StanForD2010.Transform.Add(CombinedMachineWorkTime.CombinedMachineDownTime, new CombinedMachineDownTimeType(x as V4p0.IIndividualMachineWorkTimeType));

                            // A marked unutilized item (case T2) becomes a combined unutilized
                            // entry that keeps its own start time, with StartTimeSpecified set to
                            // true, and its own length. The category is parsed from the item's
                            // Value.
                            if ((x as V4p0.IIndividualMachineWorkTimeType).Item.IsT2)
                                CombinedMachineWorkTime.CombinedUnutilizedTime = StanForD2010.Transform.Add(CombinedMachineWorkTime.CombinedUnutilizedTime, new CombinedUnutilizedTimeType
                                {
                                    StartTime = (x as V4p0.IIndividualMachineWorkTimeType).MonitoringStartTime,
                                    StartTimeSpecified = true,
                                    TimeLength = (x as V4p0.IIndividualMachineWorkTimeType).MonitoringTimeLength,
                                    UnutilizedTimeCategory = EnumHelper.To<UnutilizedTimeCategoryType>((x as V4p0.IIndividualMachineWorkTimeType).Item.AsT2?.Value),
                                    Extension = V4p0.MonitoringTimeTypeExtension.Remove(To(x.Extension), "CombinedMachineWorkTimeType")
                                });
                        }
                        else
                            r.Add(new IndividualMachineWorkTimeType(x as V4p0.IIndividualMachineWorkTimeType));

                        break;

                    // V3p3 and V2p1 entries are never combined; each one becomes an
                    // IndividualMachineWorkTimeType in input order. For example, with V4p0 entries
                    // A (marked, run time, with OtherMachineData), B (marked, run time), C
                    // (marked, down time) and D (unmarked), the result is the combined record A,
                    // holding B's run time and C's down time, followed by individual D.
                    case V3p3.IIndividualMachineWorkTimeType:
                        r.Add(new IndividualMachineWorkTimeType(x as V3p3.IIndividualMachineWorkTimeType));
                        break;

                    case V2p1.IIndividualMachineWorkTimeType:
                        r.Add(new IndividualMachineWorkTimeType(x as V2p1.IIndividualMachineWorkTimeType));
                        break;
                }
            }

            // If every entry was default, the result is null, not an empty array.
            return r.Count == 0 ? null : r.ToArray();
        }

        /// <summary>
        /// The header's ModificationDate is passed down to the machine conversion, where only V2p1
        /// machines use it. The null-conditional access gives a null date when the header is
        /// missing.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x) => IsDefault(x) ? null : new OperationalMonitoringType {OperationalMonitoringHeader = To(x.OperationalMonitoringHeader), Machine = To(x.Machine, x.OperationalMonitoringHeader?.ModificationDate), Extension = To(x.Extension)};

        /// <summary>
        /// ys is used only for V4p0. The as-cast succeeds only when the runtime array is a V4p0
        /// interface array or has an element type derived from it; otherwise the V4p0 constructor
        /// receives null.
        /// </summary>
        public static OperatorWorkTimeType To(this IOperatorWorkTimeType x, IIndividualMachineWorkTimeType[] ys)
        {
            if (IsDefault(x))
                return null;

            switch (x)
            {
                case V4p0.IOperatorWorkTimeType:
                    return new OperatorWorkTimeType(x as V4p0.IOperatorWorkTimeType, ys as V4p0.IIndividualMachineWorkTimeType[]);
                case V3p3.IOperatorWorkTimeType:
                    return new OperatorWorkTimeType(x as V3p3.IOperatorWorkTimeType);
                case V2p1.IOperatorWorkTimeType:
                    return new OperatorWorkTimeType(x as V2p1.IOperatorWorkTimeType);
            }

            return null;
        }

        /// <summary>
        /// Every operator entry receives the same ys array, which defaults to null.
        /// </summary>
        public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IIndividualMachineWorkTimeType[] ys = null) => StanForD2010.Transform.To(xs, x => To(x, ys));

        /// <summary>
        /// EngineTime, DrivenDistance and FuelConsumption are copied unchanged; Items goes through
        /// its own To conversion.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x) => IsDefault(x) ? null : new OtherMachineDataType {EngineTime = x.EngineTime, DrivenDistance = x.DrivenDistance, FuelConsumption = x.FuelConsumption, Items = To(x.Items)};

        /// <summary>
        /// Without a null check, a null argument matches no type pattern and returns null, the same
        /// as an unmatched type.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IOtherMachineDownTimeType:
                    return To(x as V4p0.IOtherMachineDownTimeType);

                case V2p1.IOtherMachineDownTimeType:
                    return To(x as V2p1.IOtherMachineDownTimeType);
            }

            return null;
        }

        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x) => x == null ? null : new OtherMachineDownTimeType {OtherMachineDownTimeStandardCode = To(x.OtherMachineDownTimeStandardCode), OtherMachineDownTimeManufacturerCode = To(x.OtherMachineDownTimeManufacturerCode)};

        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x) => x == null ? null : new OtherMachineDownTimeType {OtherMachineDownTimeStandardCode = To(x.OtherMachineDownTimeStandardCode), OtherMachineDownTimeManufacturerCode = To(x.OtherMachineDownTimeManufacturerCode)};

        /// <summary>
        /// Parsing is left to EnumHelper.To, unlike the maintenance code conversion, which uses
        /// TryParse with an explicit NaN fallback.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x) => EnumHelper.To<OtherMachineDownTimeCodeCategoryType>(x.Value);

        /// <summary>
        /// The identity, description and item count are copied unchanged. IsDefault input returns
        /// null.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x) => IsDefault(x) ? null : new SparePartsType {SparePartIdentity = x.SparePartIdentity, SparePartDescription = x.SparePartDescription, SparePartsNoOfItems = x.SparePartsNoOfItems};

        public static SparePartsType[] To(this ISparePartsType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Unlike the array overload, this single-entry conversion never folds entries: every V4p0,
        /// V3p3 or V2p1 entry becomes an IndividualMachineWorkTimeType, marker or not.
        /// </summary>
        public static object To(this IIndividualMachineWorkTimeType x)
        {
            if (IsDefault(x))
                return null;

            switch (x)
            {
                case V4p0.IIndividualMachineWorkTimeType:
                    return new IndividualMachineWorkTimeType(x as V4p0.IIndividualMachineWorkTimeType);
                case V3p3.IIndividualMachineWorkTimeType:
                    return new IndividualMachineWorkTimeType(x as V3p3.IIndividualMachineWorkTimeType);
                case V2p1.IIndividualMachineWorkTimeType:
                    return new IndividualMachineWorkTimeType(x as V2p1.IIndividualMachineWorkTimeType);
            }

            return null;
        }

        /// <summary>
        /// Used for the single item of a work-time entry: down time, run-time category or
        /// unutilized category, each routed to its dispatcher.
        /// </summary>
        public static object To(this OneOf<StanForD2010.IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x) => x.Match<object>(y => To(y), y => To(y), y => (object)To(y));
    }
}
