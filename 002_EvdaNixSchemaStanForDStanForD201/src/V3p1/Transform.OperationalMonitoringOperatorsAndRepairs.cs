/*
 * Extension methods that convert operational monitoring data (work times, operator logins and
 * shifts, repairs, down time, spare parts) from the interface types of the V2p1, V3p3, V4p0 and
 * V3p1 schemas into the concrete V3p1 types. Version-specific overloads are picked with type
 * switches. OneOf unions go through Match to the overload of the case they hold, and arrays are
 * converted element by element through the single-value overloads. Most converters return null for
 * null or default input. Only two methods do more than copy fields: the work-time array overload
 * folds marked V4p0 entries into combined records, and the login-event overload pairs events per
 * operator into timed login spans.
 */
using System.Collections.Generic;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;
using static EvdaNix.Schema.StanForD.StanForD2010.V4p0.MonitoringTimeTypeExtension;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// The four cases convert to different types, so Match returns object; each lambda binds to
        /// the To overload of the case it receives.
        /// </summary>
        public static object To(this OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x)
            => x.Match<object>(y => y.To(), y => y.To(), y => y.To(), y => y.To());

        public static object To(this OneOf<ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x)
            => x.Match<object>(y => y.To(), y => y.To());
        /// <summary>
        /// Each element goes through the single-value union overload above, so each result is
        /// whichever converted case the element held.
        /// </summary>
        public static object[] To(this OneOf<ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs)
            => xs.To(x => x.To());
        public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x)
            => x.Match<object>(y => y.To(), y => y.To());
        public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs)
            => xs.To(x => x.To());

        public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x)
            => x.Match<object>(y => y.To(), y => y.To(), y => y.To(), y => y.To());

        public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x)
            => x.Match<object>(y => y.To(), y => y.To());

        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x)
            => x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Unlike the single-entry overload further down, this one can merge several V4p0 entries
        /// into one CombinedMachineWorkTimeType, so the output may be shorter than the input and
        /// may mix individual and combined records.
        /// </summary>
        public static object[] To(this IIndividualMachineWorkTimeType[] xs)
        {
            if (StanForD2010.Transform.IsNullOrEmpty(xs))
                return null;
            // The input length is only an upper bound, because merged entries produce one record
            // between them.
            var list = new List<object>(xs.Length);
            // Holds the combined record opened last and persists across iterations. Later marked
            // entries are appended to it, and a default entry in between neither closes nor resets
            // it.
            CombinedMachineWorkTimeType combined = null;
            foreach (var x in xs)
            {
                if (IsDefault(x))
                    continue;

                // An entry whose runtime type matches none of the three cases falls through the
                // switch and is dropped without output.
                switch (x)
                {
                    // V4.0
                    case V4p0.IIndividualMachineWorkTimeType y:
                        // Example: marked run entry with OtherMachineData, marked down entry,
                        // marked run entry, unmarked entry. The first opens record A, the second
                        // joins A's down time, the third joins A's run time, and the fourth
                        // becomes an individual entry, giving [A, individual].
                        if (V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (combined != null || (y.Item.IsT1 && x.OtherMachineData is not null)))
                        {
                            if (y.Item.IsT1)
                            {
                                // A marked run-time entry with OtherMachineData opens a new
                                // combined record. A marked entry without it, and any marked
                                // down-time or unutilized entry, is added to the record opened
                                // last. A marked entry before any such opening entry stays an
                                // individual entry (the check above).
                                if (x.OtherMachineData is not null)
                                {
                                    // CombinedEndTime is computed by AddSeconds from this opening
                                    // entry's start and length only. Entries merged later don't
                                    // change it.
                                    combined = new CombinedMachineWorkTimeType
                                    {
                                        OperatorKey = StanForD2010.Transform.ToStr(y.OperatorKey),
                                        StartTime = y.MonitoringStartTime,
                                        ObjectKey = StanForD2010.Transform.ToStr(y.ObjectKey),
                                        SubObjectKey = StanForD2010.Transform.ToStr(y.SubObjectKey),
                                        MonitoringSettingsKey = StanForD2010.Transform.ToStr(y.MonitoringSettingsKey),
                                        OtherMachineData = x.OtherMachineData.To(),
                                        CombinedEndTime = StanForD2010.Transform.AddSeconds(y.MonitoringStartTime, y.MonitoringTimeLength),
                                        Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(x.Extension.To(), "CombinedMachineWorkTimeType"),
                                    };
                                    // The record goes into the list at once. Later entries change
                                    // it through the combined reference, which points to the same
                                    // object, so the listed entry sees those changes.
                                    list.Add(combined);
                                }
                                else
                                {
                                    // The opening entry's own run time is not added here; only
                                    // marked run entries without OtherMachineData extend
                                    // CombinedMachineRunTime, each converted with ToCombined using
                                    // its own length.
                                    combined.CombinedMachineRunTime = combined.CombinedMachineRunTime.Add(y.Item.AsT1.To().ToCombined(y.MonitoringTimeLength));
                                }
                            }
                            if (y.Item.IsT0)
                            {
                                combined.CombinedMachineDownTime = combined.CombinedMachineDownTime.Add(new CombinedMachineDownTimeType(y));
                            }
                            if (y.Item.IsT2)
                            {
                                // The unutilized category is mapped from the entry's Value by
                                // EnumHelper, and AsT2 is null-checked before reading it.
                                combined.CombinedUnutilizedTime = combined.CombinedUnutilizedTime.Add(new CombinedUnutilizedTimeType { TimeLength = y.MonitoringTimeLength, UnutilizedTimeCategory = EnumHelper.To<UnutilizedTimeCategoryType>(y.Item.AsT2?.Value) });
                            }
                        }
                        else
                            list.Add(new IndividualMachineWorkTimeType(y));
                        break;
                    // V3.3
                    case V3p3.IIndividualMachineWorkTimeType y:
                        // V3.3 and V2.1 entries are always copied as individual entries; the
                        // combined marker is checked for V4p0 entries only.
                        list.Add(new IndividualMachineWorkTimeType(y));
                        break;
                    // V2.1
                    case V2p1.IIndividualMachineWorkTimeType y:
                        list.Add(new IndividualMachineWorkTimeType(y));
                        break;
                }
            }
            return list.Count == 0 ? null : list.ToArray();
        }

        /// <summary>
        /// The machine converter receives the header's ModificationDate, or null when there is no
        /// header.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x)
            => IsDefault(x) ? null : new OperationalMonitoringType
            {
                OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
                Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
                Extension = x.Extension.To(),
            };

        /// <summary>
        /// ys is only used for V4p0 operators. The as cast yields null when ys is null or when the
        /// array's runtime element type isn't the V4p0 interface, and the constructor then gets
        /// null.
        /// </summary>
        public static OperatorWorkTimeType To(this IOperatorWorkTimeType x, IIndividualMachineWorkTimeType[] ys)
        {
            if (IsDefault(x))
                return null;
            switch (x)
            {
                case V4p0.IOperatorWorkTimeType y:
                    return new OperatorWorkTimeType(y, ys as V4p0.IIndividualMachineWorkTimeType[]);
                case V3p3.IOperatorWorkTimeType y:
                    return new OperatorWorkTimeType(y);
                case V2p1.IOperatorWorkTimeType y:
                    return new OperatorWorkTimeType(y);
            }
            // An implementation of another version that matches no case converts to null.
            return null;
        }
        /// <summary>
        /// ys defaults to null and the same array is passed with every operator in xs.
        /// </summary>
        public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IIndividualMachineWorkTimeType[] ys = null)
            => xs.To(x => x.To(ys));

        /// <summary>
        /// The scalar measures are copied as they are, and Items goes through its own converter.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x)
            => IsDefault(x) ? null : new OtherMachineDataType
            {
                EngineTime = x.EngineTime,
                DrivenDistance = x.DrivenDistance,
                FuelConsumption = x.FuelConsumption,
                Items = x.Items.To(),
            };

        /// <summary>
        /// Only V4p0 and V2p1 implementations are converted. Null matches no type pattern, so null
        /// or any other implementation returns null.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case V4p0.IOtherMachineDownTimeType y:
                    return y.To();
                case V2p1.IOtherMachineDownTimeType y:
                    return y.To();
            }
            return null;
        }
        /// <summary>
        /// The V2p1 and V4p0 overloads build the same two fields, each mapping both codes through
        /// the To overload of the code's own type.
        /// </summary>
        public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x)
            => x is null ? null : new OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To(),
            };
        public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x)
            => x is null ? null : new OtherMachineDownTimeType
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To(),
            };
        /// <summary>
        /// The standard code's Value is mapped to the enum by EnumHelper.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
            => EnumHelper.To<OtherMachineDownTimeCodeCategoryType>(x.Value);

        public static SparePartsType To(this ISparePartsType x)
            => IsDefault(x) ? null : new SparePartsType
            {
                SparePartIdentity = x.SparePartIdentity,
                SparePartDescription = x.SparePartDescription,
                SparePartsNoOfItems = x.SparePartsNoOfItems,
            };

        public static SparePartsType[] To(this ISparePartsType[] xs)
            => xs.To(x => x.To());

        public static object To(this IIndividualMachineWorkTimeType x)
        {
            if (IsDefault(x))
                return null;
            switch (x)
            {
                case V4p0.IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y);
                case V3p3.IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y);
                case V2p1.IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y);
            }
            return null;
        }

        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
            => x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        public static object To(this OneOf<V4p0.IMachineDownTimeType, IMachineRunTimeCategoryType, V4p0.IIndividualUnutilizedTimeCategoryType> x)
            => x.Match<object>(y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// Pairs login and logout events per operator in input order. The first event for a key
        /// opens a record, and the second moves that record to the output and completes it. A third
        /// event opens a new record, so events are paired in twos per operator regardless of their
        /// category.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (StanForD2010.Transform.IsNullOrEmpty(xs))
                return null;

            // dict holds only records still waiting for their second event. list receives each
            // record once its pair is complete.
            var dict = new Dictionary<string, OperatorLoginTimeType>();
            var list = new List<OperatorLoginTimeType>();
            foreach (var x in xs)
            {
                // Keys are compared in their ToStr form, so events whose keys convert to the same
                // string are grouped together.
                var key = StanForD2010.Transform.ToStr(x.OperatorKey);
                if (!dict.TryGetValue(key, out var y))
                {
                    y = new OperatorLoginTimeType { OperatorKey = key };
                    dict.Add(key, y);
                }
                else
                {
                    // The record is moved to the output before this event is applied to it, and
                    // the key is removed so the operator's next event opens a fresh record.
                    list.Add(y);
                    dict.Remove(key);
                }
                // On a login that follows an earlier event, the length is computed from the login
                // time and the stored start. The start and the login coordinates are then replaced
                // with this event's values.
                if (x.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    if (y.MonitoringStartTime != default)
                        y.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.EventTime, y.MonitoringStartTime);
                    y.MonitoringStartTime = x.EventTime;
                    y.OperatorLogInCoordinates = x.EventCoordinates.To();
                }
                else
                {
                    // On a logout that follows a start, the length runs from the stored start to
                    // the logout time. A logout with no stored start sets the start to its own
                    // time instead.
                    if (y.MonitoringStartTime != default)
                    {
                        y.MonitoringTimeLength = StanForD2010.Transform.ToTimeSpanInSecondsAsString(y.MonitoringStartTime, x.EventTime);
                    }
                    else
                    {
                        y.MonitoringStartTime = x.EventTime;
                    }
                    y.OperatorLogOutCoordinates = x.EventCoordinates.To();
                }
            }
            // Records whose second event never arrives stay in dict and are not returned, so an
            // input with only unpaired events gives an empty array rather than null.
            return list.ToArray();
        }

        /// <summary>
        /// A direct copy; only the two coordinate fields are converted.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x)
            => IsDefault(x) ? null : new OperatorLoginTimeType
            {
                OperatorKey = x.OperatorKey,
                MonitoringStartTime = x.MonitoringStartTime,
                MonitoringTimeLength = x.MonitoringTimeLength,
                OperatorLogInCoordinates = x.OperatorLogInCoordinates.To(),
                OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To(),
            };

        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Only V4p0 and V2p1 implementations are converted; null or any other implementation
        /// returns null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
                case V4p0.IOperatorShiftDefinitionType y:
                    return y.To();
                case V2p1.IOperatorShiftDefinitionType y:
                    return y.To();
            }
            return null;
        }
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x)
            => IsDefault(x) ? null : new OperatorShiftDefinitionType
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
        /// <summary>
        /// V4p0 keys are turned into strings with ToStr. ObjectKey and SubObjectKey are kept only
        /// when their Specified flags are set and are null otherwise.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V4p0.IOperatorShiftDefinitionType x)
            => IsDefault(x) ? null : new OperatorShiftDefinitionType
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

        public static OperatorShiftDefinitionType[] To(this IOperatorShiftDefinitionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// The null-conditional passes a null Value to EnumHelper when the reason itself is null.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x)
            => EnumHelper.To<OtherRepairReasonType>(x?.Value);

        /// <summary>
        /// Dispatches by version like the other repair converters, returning null for null or any
        /// other implementation.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            switch (x)
            {
                case V4p0.IRepairType y:
                    return y.To();
                case V2p1.IRepairType y:
                    return y.To();
            }
            return null;
        }

        public static RepairType To(this V2p1.IRepairType x)
            => x is null ? null : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To(),
            };

        public static RepairType To(this V4p0.IRepairType x)
            => x is null ? null : new RepairType
            {
                Item = x.Item.To(),
                RepairManufacturerCode = x.RepairManufacturerCode.To(),
            };

        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode x)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(x.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(x.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode x)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Only the V4p0 implementation is converted, after the default check; any other
        /// implementation yields null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            if (IsDefault(x))
                return null;
            switch (x)
            {
                case V4p0.IAttachmentRepairReasonType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// The item holds one of three code kinds, and each is wrapped in a
        /// HarvestingHeadRepairReasonType whose Item is that code's mapped enum.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this V4p0.IAttachmentRepairReasonType x)
            => IsDefault(x) ? null : x.Item.Match<HarvestingHeadRepairReasonType>(
                electrical => new HarvestingHeadRepairReasonType { Item = electrical.To() },
                hydraulics => new HarvestingHeadRepairReasonType { Item = hydraulics.To() },
                mechanical => new HarvestingHeadRepairReasonType { Item = mechanical.To() });

        /// <summary>
        /// Only the first element's Value is mapped; a null array passes a null value to
        /// EnumHelper. The two overloads below do the same.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeElectricalCode[] xs)
            => EnumHelper.To<HarvestingHeadElectricalRepairReasonCodeType>(xs?.First()?.Value);

        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode[] xs)
            => EnumHelper.To<HarvestingHeadHydraulicsRepairReasonCodeType>(xs?.First()?.Value);

        public static HarvestingHeadMechanicalRepairReasonCodeType To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode[] xs)
            => EnumHelper.To<HarvestingHeadMechanicalRepairReasonCodeType>(xs?.First()?.Value);

        /// <summary>
        /// The item union is converted by the three-case overload below and stored as object.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IHarvestingHeadRepairReasonType x)
            => new HarvestingHeadRepairReasonType
            {
                Item = x.Item.To(),
            };

        /// <summary>
        /// Each case maps to its own reason-code type, so the result is typed object.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match<object>(
                electrical => electrical.To(),
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        /// <summary>
        /// Only V4p0 and V2p1 implementations are converted; null or any other implementation
        /// returns null.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
        {
            switch (x)
            {
                case V4p0.ILoaderLinkageRepairReasonType y:
                    return y.To();
                case V2p1.ILoaderLinkageRepairReasonType y:
                    return y.To();
            }
            return null;
        }

        public static LoaderLinkageRepairReasonType To(this V2p1.ILoaderLinkageRepairReasonType x)
            => IsDefault(x) ? null : new LoaderLinkageRepairReasonType
            {
                Item = x.Item.To(),
            };

        public static LoaderLinkageRepairReasonType To(this V4p0.ILoaderLinkageRepairReasonType x)
            => IsDefault(x) ? null : new LoaderLinkageRepairReasonType
            {
                Item = x.Item.To(),
            };

        /// <summary>
        /// Used by the V4p0 loader linkage overload above; each code kind maps through its own To
        /// overload, so the result is typed object.
        /// </summary>
        public static object To(this OneOf<V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x)
            => x.Match<object>(
                electrical => electrical.To(),
                hydraulics => hydraulics.To(),
                mechanical => mechanical.To());

        /// <summary>
        /// The code's Value is mapped to the matching enum by EnumHelper, as in the hydraulics
        /// overload below.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeElectricalCode x)
            => EnumHelper.To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x)
            => EnumHelper.To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);
    }
}
