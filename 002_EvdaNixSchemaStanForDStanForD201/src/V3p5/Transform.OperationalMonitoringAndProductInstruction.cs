/*
 * Extension methods that convert StanForD 2010 interface values, which may come from the V2p1,
 * V3p0–V3p3 or V4p0 schemas, into the concrete V3p5 operational monitoring and product instruction
 * types. Version-neutral overloads test the incoming object against each version interface, newest
 * first, and hand it to a version-specific overload or constructor; an unrecognised version yields
 * null. Array overloads pass each element through the single-value overload by way of the generic
 * StanForD2010.Transform.To helper. Code lists map to V3p5 enums through EnumHelper, and operator
 * login events are paired per operator into login-time records.
 */
using System;
using System.Collections.Generic;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts the standard down-time code to the V3p5 enum by passing its raw Value to
        /// EnumHelper.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
            => EnumHelper.To<OtherMachineDownTimeCodeCategoryType>(x.Value);

        /// <summary>
        /// Copies the three spare-part fields unchanged, or returns null when IsDefault reports x
        /// as default.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x)
        {
            return IsDefault(x) ? null : new SparePartsType
            {
                SparePartIdentity = x.SparePartIdentity,
                SparePartDescription = x.SparePartDescription,
                SparePartsNoOfItems = x.SparePartsNoOfItems,
            };
        }

        /// <summary>
        /// Element conversion goes through the single-value overload, so each element gets the same
        /// IsDefault handling.
        /// </summary>
        public static SparePartsType[] To(this ISparePartsType[] xs)
            => StanForD2010.Transform.To<ISparePartsType, SparePartsType>(xs, x => x.To());

        /// <summary>
        /// The result is typed object because the converted value is assigned to a slot that can
        /// hold more than one time category. IndividualMachineWorkTimeType has one constructor per
        /// source version. The V4p0 test comes first, so an object that implements several version
        /// interfaces is built from the newest one.
        /// </summary>
        public static object To(this IIndividualMachineWorkTimeType x)
        {
            return IsDefault(x) ? null
                : x is V4p0.IIndividualMachineWorkTimeType v4 ? (object)new IndividualMachineWorkTimeType(v4)
                : x is V3p3.IIndividualMachineWorkTimeType v3 ? (object)new IndividualMachineWorkTimeType(v3)
                : x is V2p1.IIndividualMachineWorkTimeType v2 ? (object)new IndividualMachineWorkTimeType(v2)
                : null;
        }

        /// <summary>
        /// Match runs only the lambda for the case the OneOf holds, so exactly one of the three To
        /// overloads converts the value.
        /// </summary>
        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
            => x.Match<object>(
                MachineDownTimeType => MachineDownTimeType.To(),
                MachineRunTimeCategory => MachineRunTimeCategory.To(),
                UnutilizedTimeCategory => UnutilizedTimeCategory.To());

        /// <summary>
        /// Same three-way dispatch as the overload above, but its down-time and unutilized-time
        /// cases take the V4p0 interfaces, so those cases resolve to the V4p0 conversions.
        /// </summary>
        public static object To(this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x)
            => x.Match<object>(
                MachineDownTimeType => MachineDownTimeType.To(),
                MachineRunTimeCategory => MachineRunTimeCategory.To(),
                UnutilizedTimeCategory => UnutilizedTimeCategory.To());

        /// <summary>
        /// Pairs login and logout events, in array order, into one record per pair. A null or empty
        /// array gives null rather than an empty array.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (StanForD2010.Transform.IsNullOrEmpty(xs))
                return null;

            // Operators whose pair is still open, keyed by the string form of OperatorKey.
            var logins = new Dictionary<string, OperatorLoginTimeType>();
            // Closed pairs, in the order their second event arrived; only these are returned.
            var done = new List<OperatorLoginTimeType>();

            foreach (var ev in xs)
            {
                // The key is compared with the dictionary's default string comparer, so keys that
                // differ only by letter case stay separate.
                var key = StanForD2010.Transform.ToStr(ev.OperatorKey);
                // The first event for a key opens a record. The second event closes it: the record
                // moves to done and leaves the dictionary, and this event's data is still written
                // to it below. A third event for the same key opens a fresh record. A record that
                // never receives a second event is dropped.
                if (!logins.TryGetValue(key, out var o))
                {
                    o = new OperatorLoginTimeType {OperatorKey = key};
                    logins.Add(key, o);
                }
                else
                {
                    done.Add(o);
                    logins.Remove(key);
                }

                // Example for key "7": a login at 08:00 opens a record with start 08:00; a logout
                // at 10:00 closes it, and because start is set the logout branch stores the span
                // from 08:00 to 10:00 as the length.
                if (ev.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // A start time is already present only when this record was opened by a
                    // logout. In that case the length is computed from the two times before the
                    // start is replaced by the login time.
                    if (o.MonitoringStartTime != default(DateTime))
                        o.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(ev.EventTime, o.MonitoringStartTime);

                    o.MonitoringStartTime = ev.EventTime;
                    o.OperatorLogInCoordinates = ev.EventCoordinates.To();
                }
                else
                {
                    // An unset start means the logout is the first event for this record. Its time
                    // becomes the start, and no length is computed until the matching login
                    // arrives.
                    if (o.MonitoringStartTime != default(DateTime))
                    {
                        o.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(o.MonitoringStartTime, ev.EventTime);
                    }
                    else
                    {
                        o.MonitoringStartTime = ev.EventTime;
                    }

                    o.OperatorLogOutCoordinates = ev.EventCoordinates.To();
                }
            }

            return done.ToArray();
        }

        /// <summary>
        /// Copies an already-paired login record. Only the two coordinate fields need conversion.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x)
        {
            return IsDefault(x) ? null : new OperatorLoginTimeType
            {
                OperatorKey = x.OperatorKey,
                MonitoringStartTime = x.MonitoringStartTime,
                MonitoringTimeLength = x.MonitoringTimeLength,
                OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To(),
            };
        }

        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs)
            => StanForD2010.Transform.To<IOperatorLoginTimeType, OperatorLoginTimeType>(xs, x => x.To());

        /// <summary>
        /// Version dispatch. V4p0 is tested before V2p1, so an object that implements both takes
        /// the V4p0 path. Other versions give null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorShiftDefinitionType v4: return v4.To();
                case V2p1.IOperatorShiftDefinitionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keys are plain values and are copied as they are, including the ShifKey field name
        /// used by both schemas.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x)
        {
            return IsDefault(x) ? null : new OperatorShiftDefinitionType
            {
                ShifKey = x.ShifKey,
                OperatorKey = x.OperatorKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = x.ShiftCategory.To(),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = x.Extension.To(),
            };
        }

        /// <summary>
        /// V4p0 keys go through ToStr. The object and sub-object keys are kept only when their
        /// Specified flags are set; otherwise the V3p5 fields stay null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x)
        {
            return IsDefault(x) ? null : new OperatorShiftDefinitionType
            {
                ShifKey = StanForD2010.Transform.ToStr(x.ShiftKey),
                OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey),
                ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null,
                SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = x.ShiftCategory.To(),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = x.Extension.To(),
            };
        }

        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs)
            => StanForD2010.Transform.To<IOperatorShiftDefinitionType, OperatorShiftDefinitionType>(xs, x => x.To());

        /// <summary>
        /// The null-conditional passes null to EnumHelper when there is no reason element, instead
        /// of dereferencing x.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x)
            => EnumHelper.To<OtherRepairReasonType>(x?.Value);

        /// <summary>
        /// Only V4p0 and V2p1 repair types are recognised. Any other implementation converts to
        /// null.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            switch (x)
            {
                case V4p0.IRepairType v4: return v4.To();
                case V2p1.IRepairType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// Here only a null reference yields null, unlike the IsDefault checks elsewhere. Item is
        /// converted through whichever overload matches its static type.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x)
        {
            return x == null ? null : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To(),
            };
        }

        /// <summary>
        /// Same shape as the V2p1 overload, but Item and the manufacturer code resolve to their
        /// V4p0-typed overloads.
        /// </summary>
        public static RepairType To(this V4p0.IRepairType x)
        {
            return x == null ? null : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To(),
            };
        }

        /// <summary>
        /// The three V4p0 attachment code converters map the code's Value onto the matching
        /// harvesting-head enum.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode x)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(x.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(x.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Only V4p0 attachment repair reasons are converted. Any other implementation yields null,
        /// even when it is not default.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            if (IsDefault(x))
                return null;

            switch (x)
            {
                case V4p0.IAttachmentRepairReasonType v4: return v4.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V4p0 reason holds exactly one of electrical, hydraulics or mechanical. Whichever
        /// case is present is wrapped in a new HarvestingHeadRepairReasonType whose Item holds the
        /// converted code.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this V4p0.IAttachmentRepairReasonType x)
        {
            return IsDefault(x) ? null : x.Item.Match(
                electrical => new HarvestingHeadRepairReasonType {Item = electrical.To()},
                hydraulics => new HarvestingHeadRepairReasonType {Item = hydraulics.To()},
                mechanical => new HarvestingHeadRepairReasonType {Item = mechanical.To()});
        }

        /// <summary>
        /// These array forms keep only the code that StanForD2010.Transform.First selects; when
        /// First yields null, null is handed to EnumHelper.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode[] xs)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode[] xs)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode[] xs)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(StanForD2010.Transform.First(xs)?.Value);

        /// <summary>
        /// Unlike its neighbours, this overload has no default check and always builds a new object
        /// around the converted Item.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IHarvestingHeadRepairReasonType x)
            => new HarvestingHeadRepairReasonType {Item = x.Item.To()};

        /// <summary>
        /// Exactly one lambda runs, and the enum it returns is boxed into the object-typed Item.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match<object>(
                electrical => electrical.To(),
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        /// <summary>
        /// V4p0 is tested before V2p1. Unrecognised versions give null.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
        {
            switch (x)
            {
                case V4p0.ILoaderLinkageRepairReasonType v4: return v4.To();
                case V2p1.ILoaderLinkageRepairReasonType v2: return v2.To();
                default: return null;
            }
        }

        public static LoaderLinkageRepairReasonType To(this V2p1.ILoaderLinkageRepairReasonType x)
        {
            return IsDefault(x) ? null : new LoaderLinkageRepairReasonType
            {
                Item = x.Item.To(),
            };
        }

        public static LoaderLinkageRepairReasonType To(this V4p0.ILoaderLinkageRepairReasonType x)
        {
            return IsDefault(x) ? null : new LoaderLinkageRepairReasonType
            {
                Item = x.Item.To(),
            };
        }

        /// <summary>
        /// Each case converts through its own enum overload below, and the result is boxed into the
        /// Item slot.
        /// </summary>
        public static object To(this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match<object>(
                electrical => electrical.To(),
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeElectricalCode x)
            => EnumHelper.To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// The interval times are copied, and only the filter category needs an enum conversion.
        /// </summary>
        public static ReportIntervalType To(this IReportIntervalType x)
        {
            return IsDefault(x) ? null : new ReportIntervalType
            {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = x.ReportFilterCategory.To(),
            };
        }

        /// <summary>
        /// Individual and frequency short down times share the ShortDownTimeType base. V4p0 is
        /// routed through its own overload because its frequency form is detected from the
        /// extension; the older versions are matched directly by interface, newest first within
        /// each kind.
        /// </summary>
        public static ShortDownTimeType To(this IShortDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IIndividualShortDownTimeType v4: return v4.To();
                case V3p2.IIndividualShortDownTimeType v3: return new IndividualShortDownTimeType(v3);
                case V2p1.IIndividualShortDownTimeType v2: return new IndividualShortDownTimeType(v2);

                case V3p1.IFrequencyShortDownTimesType v3: return new FrequencyShortDownTimesType(v3);
                case V2p1.IFrequencyShortDownTimesType v2: return new FrequencyShortDownTimesType(v2);

                default: return null;
            }
        }

        /// <summary>
        /// V4p0 offers only the individual interface. When FrequencyShortDownTimesExtension.TryGet
        /// finds frequency data in Extension, a frequency record is built from x plus that data;
        /// otherwise an individual record is built.
        /// </summary>
        public static ShortDownTimeType To(this V4p0.IIndividualShortDownTimeType x)
        {
            if (V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out var frequencyShortDownTimesExtension))
                return new FrequencyShortDownTimesType(x, frequencyShortDownTimesExtension);
            else
                return new IndividualShortDownTimeType(x);
        }

        public static ShortDownTimeType[] To(this IShortDownTimeType[] xs)
            => StanForD2010.Transform.To<IShortDownTimeType, ShortDownTimeType>(xs, x => x.To());

        /// <summary>
        /// Each version has its own constructor overload. For V2p1 the accepted interface is the
        /// species group definition with details and key.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType To(this ISpeciesGroupDefinitionOperationalMonitoringType x)
        {
            return IsDefault(x) ? null
                : x is V4p0.ISpeciesGroupDefinitionOperationalMonitoringType v4 ? new SpeciesGroupDefinitionOperationalMonitoringType(v4)
                : x is V3p0.ISpeciesGroupDefinitionOperationalMonitoringType v3 ? new SpeciesGroupDefinitionOperationalMonitoringType(v3)
                : x is V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2 ? new SpeciesGroupDefinitionOperationalMonitoringType(v2)
                : null;
        }

        public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this ISpeciesGroupDefinitionOperationalMonitoringType[] xs)
            => StanForD2010.Transform.To<ISpeciesGroupDefinitionOperationalMonitoringType, SpeciesGroupDefinitionOperationalMonitoringType>(xs, x => x.To());

        public static UnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x)
            => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);

        /// <summary>
        /// Converts the category enum and copies the numeric Value unchanged. The harvested-logs
        /// overload below follows the same pattern.
        /// </summary>
        public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x)
        {
            return IsDefault(x) ? null : new TotalForwardedVolumeType
            {
                forwardedVolumeCategory = x.forwardedVolumeCategory.To(),
                Value = x.Value,
            };
        }

        public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs)
            => StanForD2010.Transform.To<ITotalForwardedVolumeType, TotalForwardedVolumeType>(xs, x => x.To());

        public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x)
        {
            return IsDefault(x) ? null : new TotalVolumeOfHarvestedLogsType
            {
                harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(),
                Value = x.Value,
            };
        }

        public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs)
            => StanForD2010.Transform.To<ITotalVolumeOfHarvestedLogsType, TotalVolumeOfHarvestedLogsType>(xs, x => x.To());

        /// <summary>
        /// V3p1 is tested before V3p0, so the more specific minor version wins when an object
        /// implements both. Anything after V2p1 that does not match gives null.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType v4: return v4.To();
                case V3p1.IClassifiedProductDefinitionProductInstructionType v3: return v3.To();
                case V3p0.IClassifiedProductDefinitionProductInstructionType v3: return v3.To();
                case V2p1.IClassifiedProductDefinitionProductInstructionType v2: return v2.To();
                default: return null;
            }
        }

        /// <summary>
        /// Nested definitions each go through their own To overload, while names, flags and
        /// creation date are copied as they are. StemTypeCode is converted through the shared
        /// StanForD2010.Transform.To.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return IsDefault(x) ? null : new ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
        }
    }
}
