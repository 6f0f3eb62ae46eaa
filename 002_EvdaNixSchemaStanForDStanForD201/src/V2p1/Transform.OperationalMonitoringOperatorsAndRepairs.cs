/*
 * Converts StanForD 2010 operational monitoring data from several schema versions (base interfaces
 * in this namespace, V3p3 and V4p0) into the V2p1 record types. Version dispatchers use type
 * switches that test V4p0 first, then V3p3, then the base interface, so the first matching case
 * picks the conversion, and unmatched input gives null. OneOf overloads call Match so each
 * alternative reaches its own To overload, and the result is returned as object. Most single-item
 * converters return null for null or default input. The work time and login event array converters
 * keep state across elements, so input order affects how records are grouped.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using OneOf;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        #region OneOf

        /// <summary>
        /// Delegates to the shared array helper in the base StanForD2010 Transform, passing a
        /// per-element converter for each OneOf entry.
        /// </summary>
        public static Object[] To(this OneOf<ICombinedMachineWorkTimeType, Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType>[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Each of the four alternatives goes to its own To overload; the results are unrelated
        /// types, so the return type is object.
        /// </summary>
        public static Object To(this OneOf<Schema.StanForD.StanForD2010.IDisturbanceType, Schema.StanForD.StanForD2010.IMaintenanceType, Schema.StanForD.StanForD2010.IOtherMachineDownTimeType, Schema.StanForD.StanForD2010.IRepairType> x)
            => x.Match<object>(
                (dist) => dist.To(),
                (maint) => maint.To(),
                (omdt) => omdt.To(),
                (repair) => repair.To());

        /// <summary>
        /// Forwarder and harvester data go to separate converters, and the result is returned as
        /// object.
        /// </summary>
        public static Object To(this OneOf<IForwarderDataType, Schema.StanForD.StanForD2010.IHarvesterDataType> x) => x.Match<Object>(
            (fwd) => fwd.To(),
            (hvst) => hvst.To());

        /// <summary>
        /// Routes each loader linkage reason code alternative (electrical, hydraulics, mechanical)
        /// to its matching To overload.
        /// </summary>
        public static Object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x)
            => x.Match<object>(electrical => To(electrical), hydraulics => To(hydraulics), mechanical => To(mechanical));

        /// <summary>
        /// Uses the same shared array helper, converting each element with the OneOf overload
        /// above.
        /// </summary>
        public static Object[] To(this OneOf<IForwarderDataType, Schema.StanForD.StanForD2010.IHarvesterDataType>[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, x => To(x));
        /// <summary>
        /// Converts newer individual work time entries to 2.1 records. V4p0 entries whose extension
        /// carries the CombinedMachineWorkTimeType marker are folded into combined records, so
        /// array order matters: each run of marked entries begins with a run time entry that has
        /// OtherMachineData, and a marked entry before any such entry stays an individual record.
        /// </summary>
        public static Object[] To(this Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] xs)
        {
            // A null or empty input gives null rather than an empty array.
            if (xs.IsNullOrEmpty()) return null;

            var res = new List<object>(xs.Length);
            // cb is the combined record being filled. It persists across iterations and is never
            // reset, so a marked entry joins the most recently opened combined record even if
            // unmarked entries came between them.
            CombinedMachineWorkTimeType cb = null;

            foreach (var x in xs)
            {
                // Default entries are skipped and leave cb unchanged.
                if (x.IsDefault()) continue;

                switch (x)
                {
                case (Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType v4):
                    // An entry is folded only when its extension carries the marker and either a
                    // combined record is already open or the entry is a run time item (T1) with
                    // OtherMachineData. For example, [A: marked run time with OtherMachineData, B:
                    // marked down time, C: marked run time without it, D: unmarked] gives two
                    // output records: one combined record built from A, B and C, and one
                    // individual record for D.
                    if (Schema.StanForD.StanForD2010.V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (cb != null || (v4.Item.IsT1 && x.OtherMachineData != null)))
                    {
                        if (v4.Item.IsT1)
                        {
                            // A run time entry with OtherMachineData always opens a new combined
                            // record, even when one is already open. The earlier record is already
                            // in res, so it keeps what it has collected.
                            if (x.OtherMachineData != null)
                            {
                                // CombinedEndTime is the start plus MonitoringTimeLength seconds,
                                // so a start of 08:00:00 with a length of 3600 gives 09:00:00. The
                                // opening entry's own run time is not added to
                                // CombinedMachineRunTime; its span shows only through StartTime
                                // and CombinedEndTime. The marker is removed from the copied
                                // extension.
                                cb = new CombinedMachineWorkTimeType
                                {
                                    OperatorKey = v4.OperatorKey.ToStr(),
                                    StartTime = v4.MonitoringStartTime,
                                    ObjectKey = v4.ObjectKey.ToStr(),
                                    SubObjectKey = v4.SubObjectKey.ToStr(),
                                    MonitoringSettingsKey = v4.MonitoringSettingsKey.ToStr(),
                                    OtherMachineData = x.OtherMachineData.To(),
                                    CombinedEndTime = v4.MonitoringStartTime.AddSeconds(v4.MonitoringTimeLength),
                                    Extension = Schema.StanForD.StanForD2010.V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(To(x.Extension), "CombinedMachineWorkTimeType")
                                };

                                // The record is added at creation. Later entries change the same
                                // object, so res reflects what they add.
                                res.Add(cb);
                            }
                            else
                            {
                                // This run time entry has no OtherMachineData, so the condition
                                // above required cb to be non-null. Its run time is appended to
                                // the open combined record.
                                cb.CombinedMachineRunTime = cb.CombinedMachineRunTime.Add(v4.Item.AsT1.To().ToCombined(v4.MonitoringTimeLength));
                            }
                        }

                        // Down time (T0) and unutilized time (T2) pass the condition only when cb
                        // is already open, so cb is non-null here.
                        if (v4.Item.IsT0) cb.CombinedMachineDownTime = cb.CombinedMachineDownTime.Add(new CombinedMachineDownTimeType(v4));
                        if (v4.Item.IsT2) cb.CombinedUnutilizedTime = cb.CombinedUnutilizedTime.Add(new CombinedUnutilizedTimeType
                        {
                            TimeLength = v4.MonitoringTimeLength,
                            UnutilizedTimeCategory = (v4.Item.AsT2?.Value).To<UnutilizedTimeCategoryType>()
                        });
                    }
                    else res.Add(new IndividualMachineWorkTimeType(v4));
                    break;

                // V3p3 and base entries are never folded; each becomes its own individual record.
                case (Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType v3):
                    res.Add(new IndividualMachineWorkTimeType(v3));
                    break;

                case (IIndividualMachineWorkTimeType v2):
                    res.Add(new IndividualMachineWorkTimeType(v2)); 
                    break;
                }
            }

            // If every entry was skipped, the result is null, matching the empty-input case.
            return res.Count == 0 ? null : res.ToArray();
        }

        #endregion OneOf


        /// <summary>
        /// Returns null for default input. The header's ModificationDate is passed to the machine
        /// conversion, and it is null when the header is null.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x)
        {
            OperationalMonitoringType res;

            if (!x.IsDefault())
            {
                res = new OperationalMonitoringType();

                res.OperationalMonitoringHeader = x.OperationalMonitoringHeader.To();
                res.Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate);
                res.Extension = x.Extension.To();
            }

            else res = null;
            return res;
        }

        /// <summary>
        /// Returns null for default input; otherwise the case order picks the first matching
        /// version.
        /// </summary>
        public static OperatorWorkTimeType To(this Schema.StanForD.StanForD2010.IOperatorWorkTimeType x, Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] ys)
        {
            if (x.IsDefault()) return null;

            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IOperatorWorkTimeType v4):
                // Only V4p0 operators receive the work time entries. The as cast depends on the
                // array's runtime element type, so an array created with a less specific element
                // type yields null even if every element is V4p0.
                return new OperatorWorkTimeType(v4, ys as Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType[]);
            case (Schema.StanForD.StanForD2010.V3p3.IOperatorWorkTimeType v3):
                return new OperatorWorkTimeType(v3);
            case (IOperatorWorkTimeType v2):
                return new OperatorWorkTimeType(v2);
            default:
                return null;
            }
        }
        /// <summary>
        /// ys defaults to null, and the same array is passed to the conversion of every operator.
        /// </summary>
        public static OperatorWorkTimeType[] To(this Schema.StanForD.StanForD2010.IOperatorWorkTimeType[] xs, Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] ys = null) => Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(ys));

        /// <summary>
        /// Copies the scalar readings directly and converts Items through its own overload; default
        /// input gives null.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x)
        {
            OtherMachineDataType res;

            if (!x.IsDefault())
            {
                res = new OtherMachineDataType();

                res.EngineTime = x.EngineTime;
                res.DrivenDistance = x.DrivenDistance;
                res.FuelConsumption = x.FuelConsumption;
                res.Items = x.Items.To();
            }

            else res = null;
            return res;
        }

        /// <summary>
        /// Type patterns never match null, so null input falls through to default and returns null.
        /// </summary>
        public static OtherMachineDownTimeType To(this Schema.StanForD.StanForD2010.IOtherMachineDownTimeType x)
        {
            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IOtherMachineDownTimeType v4):
                return v4.To();
            case (IOtherMachineDownTimeType v2):
                return v2.To();
            default:
                return null;
            }
        }
        /// <summary>
        /// Checks only for null, not IsDefault, so a default but non-null instance still produces a
        /// record.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            OtherMachineDownTimeType res;

            if (x != null)
            {
                res = new OtherMachineDownTimeType();

                res.OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To();
                res.OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To();
            }

            else res = null;
            return res;
        }
        /// <summary>
        /// Same mapping as the base overload, reached through the V4p0 interface's own code
        /// members.
        /// </summary>
        public static OtherMachineDownTimeType To(this Schema.StanForD.StanForD2010.V4p0.IOtherMachineDownTimeType x)
        {
            OtherMachineDownTimeType res;

            if (x != null)
            {
                res = new OtherMachineDownTimeType();

                res.OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To();
                res.OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To();
            }

            else res = null;
            return res;
        }

        /// <summary>
        /// Converts the wrapped standard code value to the category enum.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
            => x.Value.To<OtherMachineDownTimeCodeCategoryType>();

        /// <summary>
        /// Copies the spare part fields unchanged; default input gives null.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x)
        {
            SparePartsType res;

            if (!x.IsDefault())
            {
                res = new SparePartsType();

                res.SparePartIdentity = x.SparePartIdentity;
                res.SparePartDescription = x.SparePartDescription;
                res.SparePartsNoOfItems = x.SparePartsNoOfItems;
            }

            else res = null;
            return res;
        }
        /// <summary>
        /// Converts each element through the shared array helper.
        /// </summary>
        public static SparePartsType[] To(this ISparePartsType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Converts a single entry without any folding, so a marked V4p0 entry becomes an
        /// individual record here.
        /// </summary>
        public static object To(this Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType x)
        {
            if (x.IsDefault()) return null;

            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType v4):
                return new IndividualMachineWorkTimeType(v4);
            case (Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType v3):
                return new IndividualMachineWorkTimeType(v3);
            case (IIndividualMachineWorkTimeType v2):
                return new IndividualMachineWorkTimeType(v2);
            default:
                return null;
            }
        }

        /// <summary>
        /// Returns down time, run time category or unutilized category as object, depending on
        /// which alternative is set.
        /// </summary>
        public static object To(this OneOf<Schema.StanForD.StanForD2010.IMachineDownTimeType, Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
            => x.Match<object>(
                (mdt) => mdt.To(),
                (mrct) => mrct.To(),
                (uc) => uc.To());
        /// <summary>
        /// The V4p0 form of the item union; each alternative goes to its own overload.
        /// </summary>
        public static object To(this OneOf<Schema.StanForD.StanForD2010.V4p0.IMachineDownTimeType, Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, Schema.StanForD.StanForD2010.V4p0.IIndividualUnutilizedTimeCategoryType> x)
            => x.Match<object>(
                (mdt) => mdt.To(),
                (mrct) => mrct.To(),
                (uc) => uc.To());

        /// <summary>
        /// Pairs login events per operator key in input order. The first event for a key opens a
        /// record. The next event for that key adds the record to the result, removes the key, and
        /// then applies itself, so a third event opens a new record. Event category does not decide
        /// the pairing, so two logins in a row also form a pair. An operator left with one event at
        /// the end is not returned, so the result can be an empty array.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginEventType[] xs)
        {
            if (xs.IsNullOrEmpty()) return null;

            var operators = new Dictionary<string, OperatorLoginTimeType>();
            var res = new List<OperatorLoginTimeType>();

            foreach (var v in xs)
            {
                // Operators are matched by the string form of OperatorKey.
                var key = v.OperatorKey.ToStr();
                if (!operators.TryGetValue(key, out var op))
                {
                    op = new OperatorLoginTimeType { OperatorKey = key };
                    operators.Add(key, op);
                }
                else 
                {
                    res.Add(op);
                    operators.Remove(key);
                }

                // Example: operator 7 logs in at 08:00 and out at 16:00. The login opens the
                // record, sets the start to 08:00 and stores the login coordinates. The logout
                // closes the pair, computes the length from 08:00 and 16:00, and stores the logout
                // coordinates.
                if (v.operatorLoginEventCategory == IOperatorLoginEventCategoryType.Login)
                {
                    // A start that is already set, as when a logout came first, is used to compute
                    // the length before the login time replaces it as the start. A start equal to
                    // default(DateTime) counts as unset.
                    if (op.MonitoringStartTime != default(DateTime)) op.MonitoringTimeLength = v.EventTime.ToTimeSpanInSecondsAsString(op.MonitoringStartTime);
                    op.MonitoringStartTime = v.EventTime;

                    op.OperatorLogInCoordinates = v.EventCoordinates.To();
                }
                else
                {
                    if (op.MonitoringStartTime != default(DateTime))
                    {
                        op.MonitoringTimeLength = op.MonitoringStartTime.ToTimeSpanInSecondsAsString(v.EventTime);
                    }
                    else
                    {
                        // With no start yet, a logout's time becomes the start, so a logout-first
                        // pair still has a start time.
                        op.MonitoringStartTime = v.EventTime;
                    }

                    op.OperatorLogOutCoordinates = v.EventCoordinates.To();
                }
            }

            return res.ToArray();
        }
        /// <summary>
        /// Copies the key and times and converts both coordinate sets; default input gives null.
        /// </summary>
        public static OperatorLoginTimeType To(this IOperatorLoginTimeType x)
        {
            OperatorLoginTimeType res;

            if (!x.IsDefault())
            {
                res = new OperatorLoginTimeType();

                res.OperatorKey = x.OperatorKey;
                res.MonitoringStartTime = x.MonitoringStartTime;
                res.MonitoringTimeLength = x.MonitoringTimeLength;
                res.OperatorLogInCoordinates = x.OperatorLogInCoordinates.To();
                res.OperatorLogOutCoordinates = x.OperatorLogOutCoordinates.To();
            }

            else res = null;
            return res;
        }
        /// <summary>
        /// Converts each element through the shared array helper.
        /// </summary>
        public static OperatorLoginTimeType[] To(this IOperatorLoginTimeType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatches by version; null or unmatched input gives null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this Schema.StanForD.StanForD2010.IOperatorShiftDefinitionType x)
        {
            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IOperatorShiftDefinitionType v4):
                return v4.To();
            case (IOperatorShiftDefinitionType v2):
                return v2.To();
            default:
                return null;
            }
        }

        /// <summary>
        /// Base shift definitions already use string keys, so they are copied unchanged, as is the
        /// ShiftCategorySpecified flag.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x)
        {
            OperatorShiftDefinitionType res;

            if (!x.IsDefault())
            {
                res = new OperatorShiftDefinitionType();

                res.ShifKey = x.ShifKey;
                res.OperatorKey = x.OperatorKey;
                res.ObjectKey = x.ObjectKey;
                res.SubObjectKey = x.SubObjectKey;
                res.ShiftOrder = x.ShiftOrder;
                res.ShiftCategory = x.ShiftCategory.To();
                res.ShiftCategorySpecified = x.ShiftCategorySpecified;
                res.ShiftDescription = x.ShiftDescription;
                res.ShiftStartTime = x.ShiftStartTime;
                res.ShiftEndTime = x.ShiftEndTime;
                res.ShiftEndTimeSpecified = x.ShiftEndTimeSpecified;
                res.Extension = x.Extension.To();
            }

            else res = null;
            return res;
        }
        public static OperatorShiftDefinitionType To(this Schema.StanForD.StanForD2010.V4p0.IOperatorShiftDefinitionType x)
        {
            OperatorShiftDefinitionType res;

            if (!x.IsDefault())
            {
                res = new OperatorShiftDefinitionType();

                // V4p0 keys are converted with ToStr.
                res.ShifKey = x.ShiftKey.ToStr();
                res.OperatorKey = x.OperatorKey.ToStr();
                // ObjectKey and SubObjectKey are set only when their Specified flags are true;
                // otherwise they stay null.
                res.ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null;
                res.SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null;
                res.ShiftOrder = x.ShiftOrder;
                res.ShiftCategory = x.ShiftCategory.To();
                res.ShiftCategorySpecified = x.ShiftCategorySpecified;
                res.ShiftDescription = x.ShiftDescription;
                res.ShiftStartTime = x.ShiftStartTime;
                res.ShiftEndTime = x.ShiftEndTime;
                res.ShiftEndTimeSpecified = x.ShiftEndTimeSpecified;
                res.Extension = x.Extension.To();
            }

            else res = null;
            return res;
        }
        /// <summary>
        /// Converts each element through the version-dispatching single-item overload.
        /// </summary>
        public static OperatorShiftDefinitionType[] To(this Schema.StanForD.StanForD2010.IOperatorShiftDefinitionType[] xs) => Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Null input passes a null value to the enum conversion instead of dereferencing x.
        /// </summary>
        public static OtherRepairReasonType To(this IRepairTypeOtherRepairReason x) => (x?.Value).To<OtherRepairReasonType>();

        /// <summary>
        /// Dispatches by version; null or unmatched input gives null.
        /// </summary>
        public static RepairType To(this Schema.StanForD.StanForD2010.IRepairType x)
        {
            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IRepairType v4):
                return v4.To();
            case (IRepairType v2):
                return v2.To();
            default:
                return null;
            }
        }
        /// <summary>
        /// Checks only for null; the Item union and the manufacturer code are converted by their
        /// own overloads.
        /// </summary>
        public static RepairType To(this IRepairType x)
        {
            RepairType res;

            if (x != null)
            {
                res = new RepairType();
                res.Item = x.Item.To();
                res.RepairManufacturerCode = x.RepairManufacturerCode.To();
            }

            else res = null;
            return res;
        }
        /// <summary>
        /// Same mapping as the base overload, reached through the V4p0 interface.
        /// </summary>
        public static RepairType To(this Schema.StanForD.StanForD2010.V4p0.IRepairType x)
        {
            RepairType res;

            if (x != null)
            {
                res = new RepairType();
                res.Item = x.Item.To();
                res.RepairManufacturerCode = x.RepairManufacturerCode.To();
            }

            else res = null;
            return res;
        }

        /// <summary>
        /// These three overloads convert a single wrapped V4p0 attachment code value to the
        /// matching harvesting head enum.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeElectricalCode x) => x.Value.To<HarvestingHeadElectricalRepairReasonCodeType>();
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeHydraulicsCode x) => x.Value.To<HarvestingHeadHydraulicsRepairReasonCodeType>();
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeMechanicalCode x) => x.Value.To<HarvestingHeadMechanicalRepairReasonCodeType>();

        /// <summary>
        /// Only V4p0 attachment reasons are converted; any other implementation, and default input,
        /// give null.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            if (x.IsDefault()) return null;

            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonType v4):
                return v4.To();
            }

            return null;
        }
        
        public static HarvestingHeadRepairReasonType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonType x)
        {
            HarvestingHeadRepairReasonType res;

            if (!x.IsDefault())
            {
                // Whichever of the three code alternatives is set becomes the Item of a new
                // harvesting head repair reason.
                res = x.Item.Match<HarvestingHeadRepairReasonType>(
                    electrical => new HarvestingHeadRepairReasonType { Item = electrical.To() },
                    hydraulics => new HarvestingHeadRepairReasonType { Item = hydraulics.To() },
                    mechanical => new HarvestingHeadRepairReasonType { Item = mechanical.To() });
            }

            else res = null;
            return res;
        }

        /// <summary>
        /// These three overloads use only the first code of the array, so it must not be empty,
        /// because First throws on an empty sequence. A null first element passes a null value to
        /// the enum conversion.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeElectricalCode[] xs) => (xs.First()?.Value).To<HarvestingHeadElectricalRepairReasonCodeType>();
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeHydraulicsCode[] xs) => (xs.First()?.Value).To<HarvestingHeadHydraulicsRepairReasonCodeType>();
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this Schema.StanForD.StanForD2010.V4p0.IAttachmentRepairReasonTypeMechanicalCode[] xs) => (xs.First()?.Value).To<HarvestingHeadMechanicalRepairReasonCodeType>();
        /// <summary>
        /// Wraps the converted item union without a null or default check.
        /// </summary>
        public static HarvestingHeadRepairReasonType To(this EvdaNix.Schema.StanForD.StanForD2010.IHarvestingHeadRepairReasonType x) => new HarvestingHeadRepairReasonType { Item = x.Item.To() };
        /// <summary>
        /// Converts the set harvesting head code alternative and returns it as object.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match<object>(electrical => electrical.To(), hydraulics => hydraulics.To(), mechanical => mechanical.To());

        /// <summary>
        /// Dispatches by version; null or unmatched input gives null.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonType x)
        {
            switch (x)
            {
            case (Schema.StanForD.StanForD2010.V4p0.ILoaderLinkageRepairReasonType v4):
                return v4.To();
            case (ILoaderLinkageRepairReasonType v2):
                return v2.To();
            default:
                return null;
            }
        }
        /// <summary>
        /// Returns null for default input; otherwise only Item is converted.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x)
        {
            LoaderLinkageRepairReasonType res;

            if (!x.IsDefault())
            {
                res = new LoaderLinkageRepairReasonType();
                res.Item = x.Item.To();
            }

            else res = null;
            return res;
        }
    }
}
