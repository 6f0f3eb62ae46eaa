/*
 * Converts StanForD 2010 operational-monitoring data from several schema versions (V2p1 through
 * V4p0) into V3p6 objects, as extension methods on the shared Transform class. Most methods
 * dispatch with a type switch on the source interface, test V4p0 first, and return null for
 * default or unmatched input. Several array overloads pass each element through a shared
 * To(selector) helper. Two conversions carry state across a sequence: machine work times are
 * folded into combined entries by arrival order, and login and logout events are paired per
 * operator into login-time spans. Code wrappers are mapped through their Value with a generic
 * To<T>() conversion.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Merges V4p0 records tagged with the "CombinedMachineWorkTimeType" extension into
        /// CombinedMachineWorkTimeType entries. Every other record becomes its own
        /// IndividualMachineWorkTimeType. Order matters: each tagged part attaches to the most
        /// recently opened combined entry. A tagged part before any opening record stays an
        /// individual record.
        /// </summary>
        public static object[] To(this IIndividualMachineWorkTimeType[] xs)
        {
            // Null or empty input gives null rather than an empty array.
            if (xs.IsNullOrEmpty()) return null;
            // Sizing the list to the input length means no reallocation, because each input adds
            // at most one output item.
            var inds = new System.Collections.Generic.List<object>(xs.Length);
            // The currently open combined entry. It is not cleared by untagged records, so a later
            // tagged part still attaches to the entry opened before them.
            StanForD2010.V3p6.CombinedMachineWorkTimeType combined = null;
            foreach (var x in xs)
            {
                // Default records are dropped without affecting the open combined entry.
                if (x.IsDefault()) continue;
                switch (x)

                {
                    case StanForD2010.V4p0.IIndividualMachineWorkTimeType r:
                        {
                            // A tagged record is merged only if there is an open combined entry,
                            // or if it can open one (run-time item with OtherMachineData). A T0 or
                            // T2 part therefore reaches the inner code only when combined is
                            // non-null, and so does a T1 part without OtherMachineData.
                            if (StanForD2010.V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (combined != null || (r.Item.IsT1 && x.OtherMachineData != null)))
                            {
                                // A T1 record with OtherMachineData always opens a fresh combined
                                // entry, even when one is already open. A T1 record without
                                // OtherMachineData instead adds its run time to the open entry,
                                // using its MonitoringTimeLength.
                                if (r.Item.IsT1)
                                {
                                    if (x.OtherMachineData != null)
                                    {
                                        // Example: start 10:00:00 with MonitoringTimeLength 600
                                        // gives CombinedEndTime 10:10:00. The tag is removed from
                                        // the copied extension so it does not travel into the V3p6
                                        // output.
                                        combined = new StanForD2010.V3p6.CombinedMachineWorkTimeType
                                        {
                                            OperatorKey = r.OperatorKey.ToStr(),
                                            StartTime = r.MonitoringStartTime,
                                            ObjectKey = r.ObjectKey.ToStr(),
                                            SubObjectKey = r.SubObjectKey.ToStr(),
                                            MonitoringSettingsKey = r.MonitoringSettingsKey.ToStr(),
                                            OtherMachineData = x.OtherMachineData.To(),
                                            CombinedEndTime = r.MonitoringStartTime.AddSeconds(r.MonitoringTimeLength),
                                            Extension = StanForD2010.V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), "CombinedMachineWorkTimeType")
                                        };
                                        // The combined entry takes its place in the output at the
                                        // position of its opening record. Later parts mutate this
                                        // same object rather than adding new items. Example: A
                                        // (tagged opener), B (tagged T0), C (untagged), D (tagged
                                        // T2) yields [combined A+B+D, individual C].
                                        inds.Add(combined);
                                    }
                                    else
                                        combined.CombinedMachineRunTime = combined.CombinedMachineRunTime.Add(r.Item.AsT1.To().ToCombined(r.MonitoringTimeLength));
                                }
                                // Item is a three-way union, so only one of the IsT0, IsT1 and
                                // IsT2 tests can be true for a record, even though the tests are
                                // separate ifs.
                                if (r.Item.IsT0)
                                    combined.CombinedMachineDownTime = combined.CombinedMachineDownTime.Add(new StanForD2010.V3p6.CombinedMachineDownTimeType(r));
                                // Unutilized parts keep their own start time and length, and
                                // StartTimeSpecified is set so the start is emitted. The category
                                // is converted from the union's third value.
                                if (r.Item.IsT2)
                                    combined.CombinedUnutilizedTime = combined.CombinedUnutilizedTime.Add(new CombinedUnutilizedTimeType { StartTime = r.MonitoringStartTime, StartTimeSpecified = true, TimeLength = r.MonitoringTimeLength, Extension = StanForD2010.V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), "CombinedMachineWorkTimeType"), UnutilizedTimeCategory = (r.Item.AsT2?.Value).To<UnutilizedTimeCategoryType>() });
                            }
                            else inds.Add(new V3p6.IndividualMachineWorkTimeType(r));
                            // Untagged V4p0 records, and tagged ones that can neither join nor
                            // open a combined entry, become individual records.
                            break;
                        }
                    // Older record versions carry no combine tag and always map one-to-one.
                    case StanForD2010.V3p3.IIndividualMachineWorkTimeType r:
                        inds.Add(new V3p6.IndividualMachineWorkTimeType(r));
                        break;
                    case StanForD2010.V2p1.IIndividualMachineWorkTimeType r:
                        inds.Add(new V3p6.IndividualMachineWorkTimeType(r));
                        break;
                }
            }
            // Null is also returned when every record was default, keeping empty output consistent
            // with empty input.
            return inds.Count == 0 ? null : inds.ToArray();
        }

        /// <summary>
        /// The header's ModificationDate is passed to the machine conversion. A null header yields
        /// a null date through the ?. operator instead of throwing.
        /// </summary>
        public static StanForD2010.V3p6.OperationalMonitoringType To(this IOperationalMonitoringType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.OperationalMonitoringType
            {
                OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                Extension = x.Extension.To()
            };

        /// <summary>
        /// The work-time array is only forwarded for V4p0 operator records. The `as` cast gives
        /// null unless the array's runtime type is a V4p0 array; V3p3 and V2p1 records ignore it.
        /// </summary>
        public static V3p6.OperatorWorkTimeType To(this IOperatorWorkTimeType x, IIndividualMachineWorkTimeType[] ys)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case StanForD2010.V4p0.IOperatorWorkTimeType r: return new V3p6.OperatorWorkTimeType(r, ys as V4p0.IIndividualMachineWorkTimeType[]);
                case StanForD2010.V3p3.IOperatorWorkTimeType r: return new V3p6.OperatorWorkTimeType(r);
                case StanForD2010.V2p1.IOperatorWorkTimeType r: return new V3p6.OperatorWorkTimeType(r);
                default: return null;
            }
        }

        /// <summary>
        /// The optional work-time array is shared unchanged by every element's conversion.
        /// </summary>
        public static StanForD2010.V3p6.OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IIndividualMachineWorkTimeType[] ys = null)
            => xs.To(x => x.To(ys));

        /// <summary>
        /// Scalar readings are copied as they are; only Items goes through its own conversion.
        /// </summary>
        public static StanForD2010.V3p6.OtherMachineDataType To(this IOtherMachineDataType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.OtherMachineDataType
            {
                EngineTime = x.EngineTime,
                DrivenDistance = x.DrivenDistance,
                FuelConsumption = x.FuelConsumption,
                Items = x.Items.To()
            };

        /// <summary>
        /// A type switch never matches null, so null input falls to the default and yields null.
        /// With V4p0 tested first, an object implementing both interfaces takes the V4p0 path.
        /// </summary>
        public static StanForD2010.V3p6.OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IOtherMachineDownTimeType r: return r.To();
                case StanForD2010.V2p1.IOtherMachineDownTimeType r: return r.To();
                default: return null;
            }
        }

        /// <summary>
        /// Identical field mapping to the V4p0 overload below; the two overloads differ only in
        /// their source interface.
        /// </summary>
        public static StanForD2010.V3p6.OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x)
        => x == null ? null :
            new StanForD2010.V3p6.OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };

        public static StanForD2010.V3p6.OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x)
        => x == null ? null :
            new StanForD2010.V3p6.OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };

        /// <summary>
        /// Maps a standard down-time code to the V3p6 category enumeration through its Value.
        /// </summary>
        public static StanForD2010.V3p6.OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x) => x.Value.To<StanForD2010.V3p6.OtherMachineDownTimeCodeCategoryType>();

        public static StanForD2010.V3p6.SparePartsType To(this ISparePartsType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.SparePartsType
            {
                SparePartIdentity = x.SparePartIdentity,
                SparePartDescription = x.SparePartDescription,
                SparePartsNoOfItems = x.SparePartsNoOfItems
            };

        public static StanForD2010.V3p6.SparePartsType[] To(this ISparePartsType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Converts a single record with no combining; unlike the array overload, tagged V4p0
        /// records stay individual here.
        /// </summary>
        public static object To(this IIndividualMachineWorkTimeType x)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case StanForD2010.V4p0.IIndividualMachineWorkTimeType r: return new V3p6.IndividualMachineWorkTimeType(r);
                case StanForD2010.V3p3.IIndividualMachineWorkTimeType r: return new V3p6.IndividualMachineWorkTimeType(r);
                case V2p1.IIndividualMachineWorkTimeType r: return new V3p6.IndividualMachineWorkTimeType(r);
                default: return null;
            }
        }

        /// <summary>
        /// Match runs the conversion for whichever union branch is set. The final cast to object
        /// gives the three differently typed results a common return type.
        /// </summary>
        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
            => x.Match(
                y => y.To(),
                y => y.To(),
                y => y.To() as object);

        /// <summary>
        /// Same as the overload above, but for the V4p0 union whose down-time and unutilized
        /// branches use V4p0 interfaces.
        /// </summary>
        public static object To(this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x)
            => x.Match(
                y => y.To(),
                y => y.To(),
                y => y.To() as object);

        /// <summary>
        /// Pairs login and logout events per operator key: the first event for an operator opens an
        /// entry, and the next one closes it. A third event opens a new entry. Entries still open
        /// at the end are not returned, so an operator with an odd number of events loses the last
        /// one.
        /// </summary>
        public static StanForD2010.V3p6.OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            // Null or empty input gives null. Input whose events never pair gives an empty array.
            if (xs.IsNullOrEmpty()) return null;
            // Holds only entries that are waiting for their second event. An operator is removed
            // as soon as its pair completes, so a later event starts a new span.
            var combs = new System.Collections.Generic.Dictionary<string, StanForD2010.V3p6.OperatorLoginTimeType>();
            var ys = new System.Collections.Generic.List<StanForD2010.V3p6.OperatorLoginTimeType>();
            foreach (var x in xs)
            {
                var op = x.OperatorKey.ToStr();
                if (!combs.TryGetValue(op, out var comb))
                {
                    comb = new StanForD2010.V3p6.OperatorLoginTimeType { OperatorKey = op };
                    combs.Add(op, comb);
                }
                else
                {
                    // The entry is emitted and removed before the closing event is applied. Since
                    // the list holds the same object, the updates below still reach the output.
                    // The output is therefore ordered by each pair's closing event.
                    ys.Add(comb);
                    combs.Remove(op);
                }

                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // default(DateTime) serves as the not-yet-set marker for the start time; an
                    // event at DateTime.MinValue would be read as unset. For a logout-then-login
                    // pair, the length is taken between the two events before the start moves to
                    // the login time.
                    if (comb.MonitoringStartTime != default(System.DateTime))
                        comb.MonitoringTimeLength = x.EventTime.ToTimeSpanInSecondsAsString(comb.MonitoringStartTime);
                    // For a second login in a row, the start time and login coordinates are
                    // overwritten with the later login.
                    comb.MonitoringStartTime = x.EventTime;
                    comb.OperatorLogInCoordinates = x.EventCoordinates.To();
                }
                else
                {
                    if (comb.MonitoringStartTime != default(System.DateTime))
                    {
                        // For a login-then-logout pair, e.g. 08:00 then 16:00, the length is
                        // computed from the login start to the logout event time.
                        comb.MonitoringTimeLength = comb.MonitoringStartTime.ToTimeSpanInSecondsAsString(x.EventTime);
                    }
                    else
                    {
                        // If the logout comes first, its time becomes the start. The pair's login
                        // then computes the length from it.
                        comb.MonitoringStartTime = x.EventTime;
                    }
                    comb.OperatorLogOutCoordinates = x.EventCoordinates.To();
                }
            }
            return ys.ToArray();
        }

        /// <summary>
        /// Copies an already paired login-time record field by field, converting only the
        /// coordinates.
        /// </summary>
        public static StanForD2010.V3p6.OperatorLoginTimeType To(this IOperatorLoginTimeType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.OperatorLoginTimeType
            {
                OperatorKey = x.OperatorKey,
                MonitoringStartTime = x.MonitoringStartTime,
                MonitoringTimeLength = x.MonitoringTimeLength,
                OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To()
            };

        public static StanForD2010.V3p6.OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Only V4p0 and V2p1 shapes convert, with V4p0 tested first; null and any other shape
        /// yield null.
        /// </summary>
        public static StanForD2010.V3p6.OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IOperatorShiftDefinitionType r: return r.To();
                case StanForD2010.V2p1.IOperatorShiftDefinitionType r: return r.To();
                default: return null;
            }
        }

        public static StanForD2010.V3p6.OperatorShiftDefinitionType To(this StanForD2010.V2p1.IOperatorShiftDefinitionType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.OperatorShiftDefinitionType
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
                Extension = x.Extension.To()
            };

        /// <summary>
        /// V4p0 keys are typed values converted to strings. Object and sub-object keys are kept
        /// only when their Specified flags are set, and are null otherwise.
        /// </summary>
        public static StanForD2010.V3p6.OperatorShiftDefinitionType To(this StanForD2010.V4p0.IOperatorShiftDefinitionType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.OperatorShiftDefinitionType
            {
                ShifKey = x.ShiftKey.ToStr(),
                OperatorKey = x.OperatorKey.ToStr(),
                ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null,
                SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                ShiftOrder = x.ShiftOrder,
                ShiftCategory = x.ShiftCategory.To(),
                ShiftCategorySpecified = x.ShiftCategorySpecified,
                ShiftDescription = x.ShiftDescription,
                ShiftStartTime = x.ShiftStartTime,
                ShiftEndTime = x.ShiftEndTime,
                ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
                Extension = x.Extension.To()
            };

        public static StanForD2010.V3p6.OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs)
            => xs.To(x => x.To());
        /// <summary>
        /// The ?. operator lets a null reason pass a null value into the enum conversion instead of
        /// throwing.
        /// </summary>
        public static StanForD2010.V3p6.OtherRepairReasonType To(this IRepairTypeOtherRepairReason x) => (x?.Value).To<StanForD2010.V3p6.OtherRepairReasonType>();

        /// <summary>
        /// Dispatches on version, V4p0 first; null or other shapes give null.
        /// </summary>
        public static StanForD2010.V3p6.RepairType To(this IRepairType x)
        {
            switch (x)
            {
                    case StanForD2010.V4p0.IRepairType r: return r.To();
                    case V2p1.IRepairType r: return r.To();
                    default: return null;
            }
        }

        public static StanForD2010.V3p6.RepairType To(this StanForD2010.V2p1.IRepairType x)
        => x == null ? null : new StanForD2010.V3p6.RepairType
        {
            Item = x.Item.To(),
            RepairManufacturerCode = x.RepairManufacturerCode.To()
        };

        public static StanForD2010.V3p6.RepairType To(this StanForD2010.V4p0.IRepairType x)
        => x==null ? null: new StanForD2010.V3p6.RepairType
        {
            Item = x.Item.To(),
            RepairManufacturerCode = x.RepairManufacturerCode.To()
        };

        public static StanForD2010.V3p6.HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode x) => x.Value.To<StanForD2010.V3p6.HarvestingHeadElectricalRepairReasonCodeType>();

        public static StanForD2010.V3p6.HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode x) => x.Value.To<StanForD2010.V3p6.HarvestingHeadHydraulicsRepairReasonCodeType>();

        public static StanForD2010.V3p6.HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode x) => x.Value.To<StanForD2010.V3p6.HarvestingHeadMechanicalRepairReasonCodeType>();

        /// <summary>
        /// Only the V4p0 attachment shape converts; every other input, including default, gives
        /// null.
        /// </summary>
        public static StanForD2010.V3p6.HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            if (x.IsDefault()) return null;
            switch (x)
            {
                case StanForD2010.V4p0.IAttachmentRepairReasonType r: return r.To();
                default: return null;
            }
        }

        /// <summary>
        /// Each union branch builds its own V3p6 object, because each lambda needs its own typed
        /// y.To() call to pick the matching code conversion.
        /// </summary>
        public static StanForD2010.V3p6.HarvestingHeadRepairReasonType To(this StanForD2010.V4p0.IAttachmentRepairReasonType x)
        => x.IsDefault() ? null : x.Item.Match(
            y => new StanForD2010.V3p6.HarvestingHeadRepairReasonType
            {
                Item = y.To()
            },
            y => new StanForD2010.V3p6.HarvestingHeadRepairReasonType
            {
                Item = y.To()
            },
            y => new StanForD2010.V3p6.HarvestingHeadRepairReasonType
            {
                Item = y.To()
            });

        /// <summary>
        /// Only the first code in the array is used. The array must be non-empty, since First
        /// throws on an empty sequence; a null first element passes a null value to the conversion.
        /// </summary>
        public static StanForD2010.V3p6.HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode[] xs) => (xs.First()?.Value).To<StanForD2010.V3p6.HarvestingHeadElectricalRepairReasonCodeType>();

        public static StanForD2010.V3p6.HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode[] xs) => (xs.First()?.Value).To<StanForD2010.V3p6.HarvestingHeadHydraulicsRepairReasonCodeType>();

        public static StanForD2010.V3p6.HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode[] xs) => (xs.First()?.Value).To<StanForD2010.V3p6.HarvestingHeadMechanicalRepairReasonCodeType>();

        /// <summary>
        /// No null check is made here, so x must be non-null before its Item is read.
        /// </summary>
        public static StanForD2010.V3p6.HarvestingHeadRepairReasonType To(this IHarvestingHeadRepairReasonType x)
            => new StanForD2010.V3p6.HarvestingHeadRepairReasonType { Item = x.Item.To() };
        /// <summary>
        /// Casting the first branch to object fixes Match's result type, letting the other two
        /// branches return their own code types.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match(
                electrical => electrical.To() as object,
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        public static StanForD2010.V3p6.LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
        {
            switch (x)
            {
                    case StanForD2010.V4p0.ILoaderLinkageRepairReasonType r: return r.To();
                    case StanForD2010.V2p1.ILoaderLinkageRepairReasonType r: return r.To();
                    default: return null;
            }
        }

        /// <summary>
        /// The V2p1 and V4p0 overloads map the same way; Item resolves to the union conversion
        /// below for V4p0.
        /// </summary>
        public static StanForD2010.V3p6.LoaderLinkageRepairReasonType To(this StanForD2010.V2p1.ILoaderLinkageRepairReasonType x)
        => x.IsDefault() ? null : new StanForD2010.V3p6.LoaderLinkageRepairReasonType
        {
            Item = x.Item.To()
        };

        public static StanForD2010.V3p6.LoaderLinkageRepairReasonType To(this StanForD2010.V4p0.ILoaderLinkageRepairReasonType x)
        => x.IsDefault() ? null : new StanForD2010.V3p6.LoaderLinkageRepairReasonType
        {
            Item = x.Item.To()
        };

        /// <summary>
        /// Each branch is cast to object so the three different code enumerations share one return
        /// type.
        /// </summary>
        public static object To(this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match(
                electrical => electrical.To() as object,
                hydraulics => hydraulics.To() as object,
                mechanical => mechanical.To() as object);
        /// <summary>
        /// Maps a loader-linkage code to its V3p6 enumeration through Value; the hydraulic and
        /// mechanical overloads below follow the same pattern.
        /// </summary>
        public static StanForD2010.V3p6.LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeElectricalCode x) => x.Value.To<StanForD2010.V3p6.LoaderLinkageElectricalRepairReasonCodeType>();

        public static StanForD2010.V3p6.LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x) => x.Value.To<StanForD2010.V3p6.LoaderLinkageHydraulicsRepairReasonCodeType>();

        public static StanForD2010.V3p6.LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeMechanicalCode x) => x.Value.To<StanForD2010.V3p6.LoaderLinkageMechanicalRepairReasonCodeType>();

        /// <summary>
        /// Report times are copied; only the filter category is converted.
        /// </summary>
        public static StanForD2010.V3p6.ReportIntervalType To(this IReportIntervalType x)
            => x.IsDefault() ? null : new StanForD2010.V3p6.ReportIntervalType
            {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = x.ReportFilterCategory.To()
            };

        /// <summary>
        /// Case order decides the target type: V4p0 individual records may still become frequency
        /// records through their own overload. V3p2 and V2p1 individual records stay individual,
        /// and V3p1 and V2p1 frequency records stay frequency. Null never matches a type pattern
        /// and gives null.
        /// </summary>
        public static StanForD2010.V3p6.ShortDownTimeType To(this IShortDownTimeType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IIndividualShortDownTimeType r: return r.To();
                case StanForD2010.V3p2.IIndividualShortDownTimeType r: return new V3p6.IndividualShortDownTimeType(r);
                case V2p1.IIndividualShortDownTimeType r: return new V3p6.IndividualShortDownTimeType(r);
                case StanForD2010.V3p1.IFrequencyShortDownTimesType r: return new V3p6.FrequencyShortDownTimesType(r);
                case StanForD2010.V2p1.IFrequencyShortDownTimesType r: return new V3p6.FrequencyShortDownTimesType(r);
                default: return null;
            }
        }

        /// <summary>
        /// A V4p0 individual record whose extension yields frequency data through TryGet becomes a
        /// frequency record built from both the record and that data. Otherwise it stays an
        /// individual record. x must be non-null, as the dispatcher above ensures.
        /// </summary>
        public static StanForD2010.V3p6.ShortDownTimeType To(this StanForD2010.V4p0.IIndividualShortDownTimeType x)
            => StanForD2010.V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out var e)
                ? new V3p6.FrequencyShortDownTimesType(x, e)
                : new V3p6.IndividualShortDownTimeType(x);
    }
}
