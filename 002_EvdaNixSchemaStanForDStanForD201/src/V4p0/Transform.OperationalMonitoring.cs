/*
 * Converts operational-monitoring data from several schema generations (the V2p1, V3p0, V3p3, V3p4
 * and V4p0 interfaces) into the concrete V4p0 classes, through overloaded extension methods that
 * are all named To. Conversion starts at the OperationalMonitoringType overload, which converts
 * the header and hands the header's modification date down to the machine conversion. Overloads
 * that take a StanForD2010 base interface test the runtime interface and forward to a
 * version-specific overload or constructor. Array overloads map each element through the shared
 * xs.To(selector) helper, and OneOf overloads convert whichever branch is present and return it as
 * object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        #region select

        /// <summary>
        /// Cases are tested top to bottom, newest version first, so an object that implements more
        /// than one of these interfaces takes the first match. Only the V2p1 branch receives
        /// modificationDate; every other branch ignores it.
        /// </summary>
        public static MachineOperationalMonitoringType To(this StanForD2010.IMachineOperationalMonitoringType x, StanForD2010.IModificationDateType modificationDate)
        {
            // A default-valued input returns default, which is null for this class type, before
            // any constructor runs.
            if (x.IsDefault()) return default;
            switch (x)
            {
                // A null input breaks out of the switch, and so does an implementation that
                // matches none of the five interfaces; both reach the final return null.
                case null: break;
                case V4p0.IMachineOperationalMonitoringType a: return new MachineOperationalMonitoringType(a);
                case V3p4.IMachineOperationalMonitoringType a: return new MachineOperationalMonitoringType(a);
                case V3p3.IMachineOperationalMonitoringType a: return new MachineOperationalMonitoringType(a);
                case V3p0.IMachineOperationalMonitoringType a: return new MachineOperationalMonitoringType(a);
                case V2p1.IMachineOperationalMonitoringType a: return new MachineOperationalMonitoringType(a, modificationDate);
            }
            return null;
        }

        /// <summary>
        /// modificationDate is optional, so an array converted without a header date passes null to
        /// every V2p1 element.
        /// </summary>
        public static MachineOperationalMonitoringType[] To(this StanForD2010.IMachineOperationalMonitoringType[] xs, StanForD2010.IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// The local function reads its fields from y but tests IsDefault on the captured outer x.
        /// Because y is x after the type pattern below, both refer to the same object.
        /// </summary>
        public static MachineOperationalMonitoringTypeIndividualEngineTime To(this IMachineOperationalMonitoringTypeIndividualEngineTime x)
        {
            MachineOperationalMonitoringTypeIndividualEngineTime To(IMachineOperationalMonitoringTypeIndividualEngineTime y) => !x.IsDefault() ? new MachineOperationalMonitoringTypeIndividualEngineTime
            {
                EngineStartTime = y.EngineStartTime,
                EngineTimeLength = y.EngineTimeLength,
                Extension = y.Extension.To()
            } : null;

            // A type pattern fails on null, so a null input returns null here without reaching
            // IsDefault.
            return x is IMachineOperationalMonitoringTypeIndividualEngineTime _x ? To(_x) : null;
        }

        public static MachineOperationalMonitoringTypeIndividualEngineTime[] To(this IMachineOperationalMonitoringTypeIndividualEngineTime[] xs) => xs.To(x => x.To());

        #endregion

        #region base

        /// <summary>
        /// The header is converted once, and the raw header is read a second time for its
        /// ModificationDate. The null-conditional operator passes a null date to the machine
        /// conversion when there is no header, rather than throwing.
        /// </summary>
        public static OperationalMonitoringType To(this IOperationalMonitoringType x) => !x.IsDefault() ? new OperationalMonitoringType
        {
            OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
            Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
            Extension = x.Extension.To()
        } : null;

        #endregion

        #region base.1

        /// <summary>
        /// The current-version interface is tried first and the V2p1 interface second. Any other
        /// implementation, and null, fall to the discard arm and return null.
        /// </summary>
        public static OperatorShiftDefinitionType To(this StanForD2010.IOperatorShiftDefinitionType x)
        {
            return x switch
            {
                IOperatorShiftDefinitionType _x => To(_x),
                V2p1.IOperatorShiftDefinitionType _x => To(_x),
                _ => null
            };
        }

        /// <summary>
        /// The V2p1 keys are strings (the property name ShifKey is used as it stands), and each one
        /// is converted with To&lt;ulong&gt;. The two Specified flags are recomputed from whether
        /// the string parses as a ulong. For example, ObjectKey "42" sets ObjectKeySpecified to
        /// true, while "abc" or an empty string sets it to false. ShiftKey and OperatorKey have no
        /// Specified flag to set.
        /// </summary>
        public static OperatorShiftDefinitionType To(this V2p1.IOperatorShiftDefinitionType x) => !x.IsDefault() ? new OperatorShiftDefinitionType
        {
            ShiftKey = To<ulong>(x.ShifKey),
            OperatorKey = To<ulong>(x.OperatorKey),
            ObjectKey = To<ulong>(x.ObjectKey),
            ObjectKeySpecified = ulong.TryParse(x.ObjectKey, out var _),
            SubObjectKey = To<ulong>(x.SubObjectKey),
            SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var _),
            ShiftOrder = x.ShiftOrder,
            ShiftCategory = x.ShiftCategory.To(),
            ShiftCategorySpecified = x.ShiftCategorySpecified,
            ShiftDescription = x.ShiftDescription,
            ShiftStartTime = x.ShiftStartTime,
            ShiftEndTime = x.ShiftEndTime,
            ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
            Extension = x.Extension.To()
        } : null;

        /// <summary>
        /// Fields are copied one to one, including the Specified flags. Only ShiftCategory and
        /// Extension go through further conversion.
        /// </summary>
        public static OperatorShiftDefinitionType To(this IOperatorShiftDefinitionType x) => !x.IsDefault() ? new OperatorShiftDefinitionType
        {
            ShiftKey = x.ShiftKey,
            OperatorKey = x.OperatorKey,
            ObjectKey = x.ObjectKey,
            ObjectKeySpecified = x.ObjectKeySpecified,
            SubObjectKey = x.SubObjectKey,
            SubObjectKeySpecified = x.SubObjectKeySpecified,
            ShiftOrder = x.ShiftOrder,
            ShiftCategory = x.ShiftCategory.To(),
            ShiftCategorySpecified = x.ShiftCategorySpecified,
            ShiftDescription = x.ShiftDescription,
            ShiftStartTime = x.ShiftStartTime,
            ShiftEndTime = x.ShiftEndTime,
            ShiftEndTimeSpecified = x.ShiftEndTimeSpecified,
            Extension = x.Extension.To()
        } : null;

        public static OperatorShiftDefinitionType[] To(this StanForD2010.IOperatorShiftDefinitionType[] xs) => xs.To(x => x.To());

        #endregion

        #region base.1.1

        /// <summary>
        /// The ys work-time array is needed only for the V3p3 and V2p1 constructors. The
        /// current-version type is built from the interface alone. Default, null and unmatched
        /// inputs follow the same path as the machine conversion above.
        /// </summary>
        public static OperatorWorkTimeType To(this StanForD2010.IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys)
        {
            if (x.IsDefault()) return default;
            switch (x)
            {
                case null: break;
                case IOperatorWorkTimeType a: return new OperatorWorkTimeType(a);
                case V3p3.IOperatorWorkTimeType a: return new OperatorWorkTimeType(a, ys);
                case V2p1.IOperatorWorkTimeType a: return new OperatorWorkTimeType(a, ys);
            }
            return null;
        }

        /// <summary>
        /// The same ys array is shared by every element rather than split between them.
        /// </summary>
        public static OperatorWorkTimeType[] To(this StanForD2010.IOperatorWorkTimeType[] xs, IndividualMachineWorkTimeType[] ys) => xs.To(x => x.To(ys));

        #endregion

        #region base.2

        /// <summary>
        /// The three totals are copied as they are, and the Items collection goes through its own
        /// To overload.
        /// </summary>
        public static OtherMachineDataType To(this IOtherMachineDataType x) => !x.IsDefault() ? new OtherMachineDataType
        {
            EngineTime = x.EngineTime,
            DrivenDistance = x.DrivenDistance,
            FuelConsumption = x.FuelConsumption,
            Items = x.Items.To()
        } : null;

        #endregion

        #region base.3

        /// <summary>
        /// Dispatches on the runtime interface, current version first and V2p1 second, and returns
        /// null for anything else.
        /// </summary>
        public static RepairType To(this StanForD2010.IRepairType x)
        {
            return x switch
            {
                IRepairType _x     => To(_x),
                V2p1.IRepairType _x => To(_x),
                _                  => null
            };
        }

        /// <summary>
        /// This overload guards with a plain null check rather than IsDefault, so a non-null input
        /// with default values still produces a RepairType.
        /// </summary>
        public static RepairType To(this V2p1.IRepairType x) => x != null ? new RepairType
        {
            Item = x.Item.To(),
            RepairManufacturerCode = x.RepairManufacturerCode.To()
        } : null;

        public static RepairType To(this IRepairType x) => x != null ? new RepairType
        {
            Item = x.Item.To(),
            RepairManufacturerCode = x.RepairManufacturerCode.To()
        } : null;

        #endregion

        #region base.3.1

        /// <summary>
        /// Match calls only the lambda for the branch that is present. The compiler binds each
        /// lambda to the To overload for that branch's type. The result is typed object because the
        /// branches convert to unrelated classes.
        /// </summary>
        public static object To(this OneOf<StanForD2010.IAttachmentRepairReasonType, StanForD2010.ICarrierRepairReasonType, StanForD2010.ILoaderLinkageRepairReasonType, IRepairTypeOtherRepairReason> x) => x.Match<object>(
            y => y.To(), y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// Only Value is filled, taken from the code's name through GetName. otherRepairReasonName
        /// stays unset.
        /// </summary>
        public static RepairTypeOtherRepairReason To(this IOtherRepairReasonType x) => new RepairTypeOtherRepairReason { Value = x.GetName() };

        /// <summary>
        /// Both the name attribute and the text value are copied from the source element.
        /// </summary>
        public static RepairTypeOtherRepairReason To(this IRepairTypeOtherRepairReason x) => new RepairTypeOtherRepairReason
        {
            otherRepairReasonName = x.otherRepairReasonName,
            Value = x.Value
        };

        public static RepairTypeOtherRepairReason[] To(this IRepairTypeOtherRepairReason[] xs) => xs.To(x => x.To());

        #endregion

        #region base.3.1.1

        /// <summary>
        /// Same shape as the four-way choice above, except that the harvesting-head branch converts
        /// to AttachmentRepairReasonType through the overload further down.
        /// </summary>
        public static object To(this OneOf<StanForD2010.ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, StanForD2010.ILoaderLinkageRepairReasonType, IOtherRepairReasonType> x) => x.Match<object>(
            y => y.To(),
            y => y.To(),
            y => y.To(),
            y => y.To());

        /// <summary>
        /// Dispatches to the current or V2p1 overload and returns null for any other implementation
        /// or for null.
        /// </summary>
        public static CarrierRepairReasonType To(this StanForD2010.ICarrierRepairReasonType x)
        {
            return x switch
            {
                ICarrierRepairReasonType _x     => To(_x),
                V2p1.ICarrierRepairReasonType _x => To(_x),
                _                              => null
            };
        }

        /// <summary>
        /// Both versions build the result only from Item, converted by its own To overload, and
        /// return null for default input.
        /// </summary>
        public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x) => !x.IsDefault() ? new CarrierRepairReasonType { Item = x.Item.To() } : null;

        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x) => !x.IsDefault() ? new CarrierRepairReasonType { Item = x.Item.To() } : null;

        #region 1

        /// <summary>
        /// Picks the branch of the carrier code choice that is present and converts it to its
        /// matching code class.
        /// </summary>
        public static object To(this OneOf<ICarrierRepairReasonTypeElectricalCode, ICarrierRepairReasonTypeHydraulicsCode, ICarrierRepairReasonTypeMechanicalCode, ICarrierRepairReasonTypeAirCode> x) => x.Match<object>(
            y => y.To(), y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// A bare air code becomes an element whose Value is the code name; airName is left unset.
        /// The overload below instead copies airName and Value from an existing element.
        /// </summary>
        public static CarrierRepairReasonTypeAirCode To(this ICarrierAirRepairReasonCodeType x) => new CarrierRepairReasonTypeAirCode { Value = x.GetName() };

        public static CarrierRepairReasonTypeAirCode To(this StanForD2010.ICarrierRepairReasonTypeAirCode x) => new CarrierRepairReasonTypeAirCode
        {
            airName = x.airName,
            Value = x.Value
        };

        public static CarrierRepairReasonTypeAirCode[] To(this StanForD2010.ICarrierRepairReasonTypeAirCode[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Same pattern as the air codes: from a bare code type only Value is set, and from an
        /// existing element both electricalName and Value are copied.
        /// </summary>
        public static CarrierRepairReasonTypeElectricalCode To(this ICarrierElectricalRepairReasonCodeType x) => new CarrierRepairReasonTypeElectricalCode { Value = x.GetName() };

        public static CarrierRepairReasonTypeElectricalCode To(this StanForD2010.ICarrierRepairReasonTypeElectricalCode x) => new CarrierRepairReasonTypeElectricalCode
        {
            electricalName = x.electricalName,
            Value = x.Value
        };

        public static CarrierRepairReasonTypeElectricalCode[] To(this StanForD2010.ICarrierRepairReasonTypeElectricalCode[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Hydraulics codes follow the same pattern: GetName fills only Value, while copying an
        /// element keeps hydraulicsName as well.
        /// </summary>
        public static CarrierRepairReasonTypeHydraulicsCode To(this ICarrierHydraulicsRepairReasonCodeType x) => new CarrierRepairReasonTypeHydraulicsCode { Value = x.GetName() };

        public static CarrierRepairReasonTypeHydraulicsCode To(this StanForD2010.ICarrierRepairReasonTypeHydraulicsCode x) => new CarrierRepairReasonTypeHydraulicsCode
        {
            hydraulicsName = x.hydraulicsName,
            Value = x.Value
        };

        public static CarrierRepairReasonTypeHydraulicsCode[] To(this StanForD2010.ICarrierRepairReasonTypeHydraulicsCode[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Mechanical codes follow the same pattern: GetName fills only Value, while copying an
        /// element keeps mechanicalName as well.
        /// </summary>
        public static CarrierRepairReasonTypeMechanicalCode To(this ICarrierMechanicalRepairReasonCodeType x) => new CarrierRepairReasonTypeMechanicalCode { Value = x.GetName() };

        public static CarrierRepairReasonTypeMechanicalCode To(this StanForD2010.ICarrierRepairReasonTypeMechanicalCode x) => new CarrierRepairReasonTypeMechanicalCode
        {
            mechanicalName = x.mechanicalName,
            Value = x.Value
        };

        public static CarrierRepairReasonTypeMechanicalCode[] To(this StanForD2010.ICarrierRepairReasonTypeMechanicalCode[] xs) => xs.To(x => x.To());

        #endregion

        #endregion

        #region base.3.1.2

        #region 1

        /// <summary>
        /// Converts a choice among the bare carrier code types. Each branch becomes a code element
        /// whose Value is the code name.
        /// </summary>
        public static object To(this OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType, ICarrierMechanicalRepairReasonCodeType> x)
            => x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To(),
                y => y.To());

        #endregion

        #endregion

        #region base.3.1.3

        /// <summary>
        /// Harvesting-head reasons become the general AttachmentRepairReasonType, wrapping the
        /// converted Item. This overload has no null or default guard.
        /// </summary>
        public static AttachmentRepairReasonType To(this IHarvestingHeadRepairReasonType x) => new AttachmentRepairReasonType { Item = x.Item.To() };

        #region 1

        /// <summary>
        /// Each harvesting-head code branch maps to the attachment code class of the same category.
        /// </summary>
        public static object To(this OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> x)
            => x.Match<object>(
                y => y.To(),
                y => y.To(),
                y => y.To());

        /// <summary>
        /// Each of the three attachment code conversions fills only Value, using the code's name.
        /// </summary>
        public static AttachmentRepairReasonTypeElectricalCode To(this IHarvestingHeadElectricalRepairReasonCodeType x) => new AttachmentRepairReasonTypeElectricalCode { Value = x.GetName() };

        public static AttachmentRepairReasonTypeHydraulicsCode To(this IHarvestingHeadHydraulicsRepairReasonCodeType x) => new AttachmentRepairReasonTypeHydraulicsCode { Value = x.GetName() };

        public static AttachmentRepairReasonTypeMechanicalCode To(this IHarvestingHeadMechanicalRepairReasonCodeType x) => new AttachmentRepairReasonTypeMechanicalCode { Value = x.GetName() };

        #endregion

        #endregion

        #region base.3.1.4

        /// <summary>
        /// Dispatches loader-linkage reasons to the current or V2p1 overload and returns null for
        /// anything else.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this StanForD2010.ILoaderLinkageRepairReasonType x)
        {
            return x switch
            {
                ILoaderLinkageRepairReasonType _x     => To(_x),
                V2p1.ILoaderLinkageRepairReasonType _x => To(_x),
                _                                    => null
            };
        }

        /// <summary>
        /// Both versions wrap the converted Item and return null for default input.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this V2p1.ILoaderLinkageRepairReasonType x) => !x.IsDefault() ? new LoaderLinkageRepairReasonType { Item = x.Item.To() } : null;

        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x) => !x.IsDefault() ? new LoaderLinkageRepairReasonType { Item = x.Item.To() } : null;

        #region 1

        /// <summary>
        /// This overload converts the bare loader-linkage code types, and the next one converts
        /// existing code elements. Both return the branch result as object.
        /// </summary>
        public static object To(this OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> x) => x.Match<object>(
            y => y.To(),
            y => y.To(),
            y => y.To());

        public static object To(this OneOf<ILoaderLinkageRepairReasonTypeElectricalCode, ILoaderLinkageRepairReasonTypeHydraulicsCode, ILoaderLinkageRepairReasonTypeMechanicalCode> x) => x.Match<object>(
            y => y.To(), y => y.To(), y => y.To());

        /// <summary>
        /// The three element-to-element conversions copy the name attribute and Value unchanged.
        /// </summary>
        public static LoaderLinkageRepairReasonTypeElectricalCode To(this StanForD2010.ILoaderLinkageRepairReasonTypeElectricalCode x) => new LoaderLinkageRepairReasonTypeElectricalCode
        {
            electricalName = x.electricalName,
            Value = x.Value
        };

        public static LoaderLinkageRepairReasonTypeHydraulicsCode To(this StanForD2010.ILoaderLinkageRepairReasonTypeHydraulicsCode x) => new LoaderLinkageRepairReasonTypeHydraulicsCode
        {
            hydraulicsName = x.hydraulicsName,
            Value = x.Value
        };

        public static LoaderLinkageRepairReasonTypeMechanicalCode To(this StanForD2010.ILoaderLinkageRepairReasonTypeMechanicalCode x) => new LoaderLinkageRepairReasonTypeMechanicalCode
        {
            mechanicalName = x.mechanicalName,
            Value = x.Value
        };

        /// <summary>
        /// Unlike the carrier code conversions, these bare-code overloads set the name attribute as
        /// well as Value, both from the same GetName result.
        /// </summary>
        public static LoaderLinkageRepairReasonTypeElectricalCode To(this ILoaderLinkageElectricalRepairReasonCodeType x) => new LoaderLinkageRepairReasonTypeElectricalCode
        {
            electricalName = x.GetName(),
            Value = x.GetName()
        };

        public static LoaderLinkageRepairReasonTypeHydraulicsCode To(this ILoaderLinkageHydraulicsRepairReasonCodeType x) => new LoaderLinkageRepairReasonTypeHydraulicsCode
        {
            hydraulicsName = x.GetName(),
            Value = x.GetName()
        };

        public static LoaderLinkageRepairReasonTypeMechanicalCode To(this ILoaderLinkageMechanicalRepairReasonCodeType x) => new LoaderLinkageRepairReasonTypeMechanicalCode
        {
            mechanicalName = x.GetName(),
            Value = x.GetName()
        };

        #endregion

        #endregion

        #region base.4

        /// <summary>
        /// The start and end times are copied, and the filter category goes through its own To
        /// overload.
        /// </summary>
        public static ReportIntervalType To(this IReportIntervalType x) => !x.IsDefault() ? new ReportIntervalType
        {
            ReportStartTime = x.ReportStartTime,
            ReportEndTime = x.ReportEndTime,
            ReportFilterCategory = x.ReportFilterCategory.To()
        } : null;

        #endregion

        #region base.4.1

        /// <summary>
        /// Both individual short downtimes and frequency summaries end up as
        /// IndividualShortDownTimeType. The individual interface is tested first and receives the
        /// ys work times. The frequency form is passed to FromFrequency with the constant 1ul as
        /// its second argument. Null and unmatched implementations return null.
        /// </summary>
        public static IndividualShortDownTimeType To(this StanForD2010.IShortDownTimeType x, IndividualMachineWorkTimeType[] ys)
        {
            return x switch
            {
                StanForD2010.IIndividualShortDownTimeType _x => FromIndividual(_x, ys),
                IFrequencyShortDownTimesType _x => FromFrequency(_x, 1ul),
                _                               => null
            };
        }

        /// <summary>
        /// Each element is converted with the same ys array. Elements that convert to null stay as
        /// null entries if the helper keeps them.
        /// </summary>
        public static IndividualShortDownTimeType[] To(this StanForD2010.IShortDownTimeType[] xs, IndividualMachineWorkTimeType[] ys) => xs.To(x => x.To(ys));

        #endregion
    }
}
