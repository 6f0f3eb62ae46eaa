/*
 * Converts schema-version enums and coordinate records into and out of the V3p6 types, each as an
 * extension method named To chosen by the argument's static type. Enum pairs map case by case and
 * throw NotSupportedException for any value they do not list, so new enum members must be added
 * here before they can cross versions. Some mappings merge several source values into one target,
 * so a round trip does not always return the original value. The coordinate overloads first pick
 * the concrete source version through type tests and then build a new CoordinatesType field by
 * field, returning null when nothing matches.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Each switch sits inside an immediately invoked Func lambda so that a switch statement
        /// can serve as an expression body. OtherAsWaitingforrepair and
        /// OtherAsTrailertransportation both become Otherworkoutsidemachine, and
        /// MachineRunOrWorkTime becomes MachineWorkTime; any unlisted value, including a number
        /// cast to the enum, throws with a message built by EnumHelper from the value.
        /// </summary>
        public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x) => ((System.Func<OperatorWorkTimeCategoryType>)(() => { switch (x) { case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime: return OperatorWorkTimeCategoryType.MachineWorkTime; case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine; case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine; case IOperatorWorkTimeCategoryType.Mealbreak: return OperatorWorkTimeCategoryType.Mealbreak; case IOperatorWorkTimeCategoryType.Planningoutsidemachine: return OperatorWorkTimeCategoryType.Planningoutsidemachine; case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine; case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOperatorWorkTimeCategoryType>(x)); } }))();
        public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x) => ((System.Func<IOperatorWorkTimeCategoryType>)(() => { switch (x) { case OperatorWorkTimeCategoryType.MachineWorkTime: return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime; case OperatorWorkTimeCategoryType.Mealbreak: return IOperatorWorkTimeCategoryType.Mealbreak; case OperatorWorkTimeCategoryType.Planningoutsidemachine: return IOperatorWorkTimeCategoryType.Planningoutsidemachine; case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine; case OperatorWorkTimeCategoryType.Otherworkoutsidemachine: return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OperatorWorkTimeCategoryType>(x)); } }))();

        /// <summary>
        /// One-to-one mapping of the four down-time codes by identical name; anything else throws
        /// NotSupportedException rather than falling back to Other.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x) => ((System.Func<OtherMachineDownTimeCodeCategoryType>)(() => { switch (x) { case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair: return OtherMachineDownTimeCodeCategoryType.Waitingforrepair; case IOtherMachineDownTimeCodeCategoryType.Trailertransportation: return OtherMachineDownTimeCodeCategoryType.Trailertransportation; case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork; case IOtherMachineDownTimeCodeCategoryType.Other: return OtherMachineDownTimeCodeCategoryType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherMachineDownTimeCodeCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous method with the same four cases, so a round trip through both
        /// returns the starting value for every listed code.
        /// </summary>
        public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x) => ((System.Func<IOtherMachineDownTimeCodeCategoryType>)(() => { switch (x) { case OtherMachineDownTimeCodeCategoryType.Waitingforrepair: return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair; case OtherMachineDownTimeCodeCategoryType.Trailertransportation: return IOtherMachineDownTimeCodeCategoryType.Trailertransportation; case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork; case OtherMachineDownTimeCodeCategoryType.Other: return IOtherMachineDownTimeCodeCategoryType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherMachineDownTimeCodeCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the three bucking conditions by identical name; a value outside these three throws
        /// instead of being defaulted.
        /// </summary>
        public static ProductConditionType To(this IProductConditionType x) => ((System.Func<ProductConditionType>)(() => { switch (x) { case IProductConditionType.Buckalways: return ProductConditionType.Buckalways; case IProductConditionType.Donotbuckbuttlog: return ProductConditionType.Donotbuckbuttlog; case IProductConditionType.Buckbuttlogonly: return ProductConditionType.Buckbuttlogonly; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IProductConditionType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping; both directions list the same three cases, so
        /// converting back and forth is lossless.
        /// </summary>
        public static IProductConditionType To(this ProductConditionType x) => ((System.Func<IProductConditionType>)(() => { switch (x) { case ProductConditionType.Buckalways: return IProductConditionType.Buckalways; case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog; case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ProductConditionType>(x)); } }))();

        /// <summary>
        /// Maps the four processing and felling categories one to one by name; unlisted values
        /// throw NotSupportedException.
        /// </summary>
        public static ProcessingCategoryType To(this IProcessingCategoryType x) => ((System.Func<ProcessingCategoryType>)(() => { switch (x) { case IProcessingCategoryType.SingleTreeProcessing: return ProcessingCategoryType.SingleTreeProcessing; case IProcessingCategoryType.MultiTreeProcessing: return ProcessingCategoryType.MultiTreeProcessing; case IProcessingCategoryType.SingleTreeFelling: return ProcessingCategoryType.SingleTreeFelling; case IProcessingCategoryType.MultiTreeFelling: return ProcessingCategoryType.MultiTreeFelling; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IProcessingCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same four cases.
        /// </summary>
        public static IProcessingCategoryType To(this ProcessingCategoryType x) => ((System.Func<IProcessingCategoryType>)(() => { switch (x) { case ProcessingCategoryType.SingleTreeProcessing: return IProcessingCategoryType.SingleTreeProcessing; case ProcessingCategoryType.MultiTreeProcessing: return IProcessingCategoryType.MultiTreeProcessing; case ProcessingCategoryType.SingleTreeFelling: return IProcessingCategoryType.SingleTreeFelling; case ProcessingCategoryType.MultiTreeFelling: return IProcessingCategoryType.MultiTreeFelling; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ProcessingCategoryType>(x)); } }))();

        /// <summary>
        /// Three source values map to two targets: Nolengthsordiametersregisteredincaliper is
        /// turned into Bothdiametersandlengthsregistered, and the other two keep their names.
        /// </summary>
        public static RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x) => ((System.Func<RandomControlStemMeasurementModeType>)(() => { switch (x) { case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered; case IRandomControlStemMeasurementModeType.Onlylengthsregistered: return RandomControlStemMeasurementModeType.Onlylengthsregistered; case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemMeasurementModeType>(x)); } }))();
        /// <summary>
        /// Only the two target values are handled here, so a value that started as
        /// Nolengthsordiametersregisteredincaliper returns as Bothdiametersandlengthsregistered
        /// after a round trip.
        /// </summary>
        public static IRandomControlStemMeasurementModeType To(this RandomControlStemMeasurementModeType x) => ((System.Func<IRandomControlStemMeasurementModeType>)(() => { switch (x) { case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered; case RandomControlStemMeasurementModeType.Onlylengthsregistered: return IRandomControlStemMeasurementModeType.Onlylengthsregistered; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemMeasurementModeType>(x)); } }))();

        /// <summary>
        /// Maps all eight rejection reasons one to one by name, including Notrejected; unlisted
        /// values throw.
        /// </summary>
        public static RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x) => ((System.Func<RandomControlStemRejectedReasonType>)(() => { switch (x) { case IRandomControlStemRejectedReasonType.Notrejected: return RandomControlStemRejectedReasonType.Notrejected; case IRandomControlStemRejectedReasonType.Stemdefect: return RandomControlStemRejectedReasonType.Stemdefect; case IRandomControlStemRejectedReasonType.Outofreach: return RandomControlStemRejectedReasonType.Outofreach; case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems; case IRandomControlStemRejectedReasonType.Poorweather: return RandomControlStemRejectedReasonType.Poorweather; case IRandomControlStemRejectedReasonType.Buckingsystemerror: return RandomControlStemRejectedReasonType.Buckingsystemerror; case IRandomControlStemRejectedReasonType.Caliperbroken: return RandomControlStemRejectedReasonType.Caliperbroken; case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined: return RandomControlStemRejectedReasonType.Otherreasonsnotdefined; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemRejectedReasonType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same eight cases, so rejection reasons survive
        /// a round trip unchanged.
        /// </summary>
        public static IRandomControlStemRejectedReasonType To(this RandomControlStemRejectedReasonType x) => ((System.Func<IRandomControlStemRejectedReasonType>)(() => { switch (x) { case RandomControlStemRejectedReasonType.Notrejected: return IRandomControlStemRejectedReasonType.Notrejected; case RandomControlStemRejectedReasonType.Stemdefect: return IRandomControlStemRejectedReasonType.Stemdefect; case RandomControlStemRejectedReasonType.Outofreach: return IRandomControlStemRejectedReasonType.Outofreach; case RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems; case RandomControlStemRejectedReasonType.Poorweather: return IRandomControlStemRejectedReasonType.Poorweather; case RandomControlStemRejectedReasonType.Buckingsystemerror: return IRandomControlStemRejectedReasonType.Buckingsystemerror; case RandomControlStemRejectedReasonType.Caliperbroken: return IRandomControlStemRejectedReasonType.Caliperbroken; case RandomControlStemRejectedReasonType.Otherreasonsnotdefined: return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemRejectedReasonType>(x)); } }))();

        /// <summary>
        /// Maps the two stem selection modes, random and operator-chosen, by name; any other value
        /// throws.
        /// </summary>
        public static RandomControlStemSelectionType To(this IRandomControlStemSelectionType x) => ((System.Func<RandomControlStemSelectionType>)(() => { switch (x) { case IRandomControlStemSelectionType.Randomlyselectedstem: return RandomControlStemSelectionType.Randomlyselectedstem; case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem: return RandomControlStemSelectionType.Manuallybyoperatorselectedstem; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemSelectionType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static IRandomControlStemSelectionType To(this RandomControlStemSelectionType x) => ((System.Func<IRandomControlStemSelectionType>)(() => { switch (x) { case RandomControlStemSelectionType.Randomlyselectedstem: return IRandomControlStemSelectionType.Randomlyselectedstem; case RandomControlStemSelectionType.Manuallybyoperatorselectedstem: return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemSelectionType>(x)); } }))();

        /// <summary>
        /// Maps the four frequency categories by name; Notinuse is an ordinary case here and maps
        /// to Notinuse rather than throwing.
        /// </summary>
        public static RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x) => ((System.Func<RandomFrequencyCategoryType>)(() => { switch (x) { case IRandomFrequencyCategoryType.Numberofstems: return RandomFrequencyCategoryType.Numberofstems; case IRandomFrequencyCategoryType.Time: return RandomFrequencyCategoryType.Time; case IRandomFrequencyCategoryType.Volume: return RandomFrequencyCategoryType.Volume; case IRandomFrequencyCategoryType.Notinuse: return RandomFrequencyCategoryType.Notinuse; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomFrequencyCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same four cases.
        /// </summary>
        public static IRandomFrequencyCategoryType To(this RandomFrequencyCategoryType x) => ((System.Func<IRandomFrequencyCategoryType>)(() => { switch (x) { case RandomFrequencyCategoryType.Numberofstems: return IRandomFrequencyCategoryType.Numberofstems; case RandomFrequencyCategoryType.Time: return IRandomFrequencyCategoryType.Time; case RandomFrequencyCategoryType.Volume: return IRandomFrequencyCategoryType.Volume; case RandomFrequencyCategoryType.Notinuse: return IRandomFrequencyCategoryType.Notinuse; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomFrequencyCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the five reversing reasons one to one by name; an unlisted value throws
        /// NotSupportedException.
        /// </summary>
        public static ReasonReversingType To(this IReasonReversingType x) => ((System.Func<ReasonReversingType>)(() => { switch (x) { case IReasonReversingType.Manualreversing: return ReasonReversingType.Manualreversing; case IReasonReversingType.Predelimbing: return ReasonReversingType.Predelimbing; case IReasonReversingType.Rebucking: return ReasonReversingType.Rebucking; case IReasonReversingType.Stuckcontrol: return ReasonReversingType.Stuckcontrol; case IReasonReversingType.Other: return ReasonReversingType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IReasonReversingType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same five cases.
        /// </summary>
        public static IReasonReversingType To(this ReasonReversingType x) => ((System.Func<IReasonReversingType>)(() => { switch (x) { case ReasonReversingType.Manualreversing: return IReasonReversingType.Manualreversing; case ReasonReversingType.Predelimbing: return IReasonReversingType.Predelimbing; case ReasonReversingType.Rebucking: return IReasonReversingType.Rebucking; case ReasonReversingType.Stuckcontrol: return IReasonReversingType.Stuckcontrol; case ReasonReversingType.Other: return IReasonReversingType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ReasonReversingType>(x)); } }))();

        /// <summary>
        /// Converts the V3p6 receiver position into the V2p1 enum, covering both of its values by
        /// name.
        /// </summary>
        public static V2p1.IReceiverPositionType To(this ReceiverPositionType x) => ((System.Func<V2p1.IReceiverPositionType>)(() => { switch (x) { case ReceiverPositionType.Basemachineposition: return V2p1.IReceiverPositionType.Basemachineposition; case ReceiverPositionType.Cranetippositionwhenfellingthetree: return V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ReceiverPositionType>(x)); } }))();
        /// <summary>
        /// Converts a V2p1 receiver position into the V3p6 enum; this is the overload that the V2p1
        /// coordinate conversion below reaches when its receiverPosition has the V2p1 type.
        /// </summary>
        public static ReceiverPositionType To(this V2p1.IReceiverPositionType x) => ((System.Func<ReceiverPositionType>)(() => { switch (x) { case V2p1.IReceiverPositionType.Basemachineposition: return ReceiverPositionType.Basemachineposition; case V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree: return ReceiverPositionType.Cranetippositionwhenfellingthetree; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<V2p1.IReceiverPositionType>(x)); } }))();
        /// <summary>
        /// Folds four V4p0 positions into two: Basemachine and Other become Basemachineposition,
        /// while Attachmentcenter and Productposition become Cranetippositionwhenfellingthetree. No
        /// reverse overload into V4p0 appears here, so the distinction between merged values cannot
        /// be restored.
        /// </summary>
        public static ReceiverPositionType To(this V4p0.IReceiverPositionType x) => ((System.Func<ReceiverPositionType>)(() => { switch (x) { case V4p0.IReceiverPositionType.Basemachine: case V4p0.IReceiverPositionType.Other: return ReceiverPositionType.Basemachineposition; case V4p0.IReceiverPositionType.Attachmentcenter: case V4p0.IReceiverPositionType.Productposition: return ReceiverPositionType.Cranetippositionwhenfellingthetree; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<V4p0.IReceiverPositionType>(x)); } }))();

        /// <summary>
        /// Maps the two report filter categories by name; any other value throws.
        /// </summary>
        public static ReportFilterCategoryType To(this IReportFilterCategoryType x) => ((System.Func<ReportFilterCategoryType>)(() => { switch (x) { case IReportFilterCategoryType.Nofilter: return ReportFilterCategoryType.Nofilter; case IReportFilterCategoryType.Objectfilter: return ReportFilterCategoryType.Objectfilter; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IReportFilterCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static IReportFilterCategoryType To(this ReportFilterCategoryType x) => ((System.Func<IReportFilterCategoryType>)(() => { switch (x) { case ReportFilterCategoryType.Nofilter: return IReportFilterCategoryType.Nofilter; case ReportFilterCategoryType.Objectfilter: return IReportFilterCategoryType.Objectfilter; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ReportFilterCategoryType>(x)); } }))();

        /// <summary>
        /// Maps crane-tip and load-bearer scale categories by name; anything else throws
        /// NotSupportedException.
        /// </summary>
        public static ScaleCategoryType To(this IScaleCategoryType x) => ((System.Func<ScaleCategoryType>)(() => { switch (x) { case IScaleCategoryType.Cranetipscale: return ScaleCategoryType.Cranetipscale; case IScaleCategoryType.Loadbearerscale: return ScaleCategoryType.Loadbearerscale; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IScaleCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static IScaleCategoryType To(this ScaleCategoryType x) => ((System.Func<IScaleCategoryType>)(() => { switch (x) { case ScaleCategoryType.Cranetipscale: return IScaleCategoryType.Cranetipscale; case ScaleCategoryType.Loadbearerscale: return IScaleCategoryType.Loadbearerscale; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ScaleCategoryType>(x)); } }))();

        /// <summary>
        /// Maps all five shift categories, including Notdefined, by name; Notdefined is a real case
        /// and does not throw.
        /// </summary>
        public static ShiftCategoryType To(this IShiftCategoryType x) => ((System.Func<ShiftCategoryType>)(() => { switch (x) { case IShiftCategoryType.Notdefined: return ShiftCategoryType.Notdefined; case IShiftCategoryType.Morning: return ShiftCategoryType.Morning; case IShiftCategoryType.Day: return ShiftCategoryType.Day; case IShiftCategoryType.Evening: return ShiftCategoryType.Evening; case IShiftCategoryType.Night: return ShiftCategoryType.Night; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IShiftCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same five cases.
        /// </summary>
        public static IShiftCategoryType To(this ShiftCategoryType x) => ((System.Func<IShiftCategoryType>)(() => { switch (x) { case ShiftCategoryType.Notdefined: return IShiftCategoryType.Notdefined; case ShiftCategoryType.Morning: return IShiftCategoryType.Morning; case ShiftCategoryType.Day: return IShiftCategoryType.Day; case ShiftCategoryType.Evening: return IShiftCategoryType.Evening; case ShiftCategoryType.Night: return IShiftCategoryType.Night; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ShiftCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the two signature categories by name; an unlisted value throws.
        /// </summary>
        public static SignatureCategoryType To(this ISignatureCategoryType x) => ((System.Func<SignatureCategoryType>)(() => { switch (x) { case ISignatureCategoryType.XMLSignature: return SignatureCategoryType.XMLSignature; case ISignatureCategoryType.Other: return SignatureCategoryType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ISignatureCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static ISignatureCategoryType To(this SignatureCategoryType x) => ((System.Func<ISignatureCategoryType>)(() => { switch (x) { case SignatureCategoryType.XMLSignature: return ISignatureCategoryType.XMLSignature; case SignatureCategoryType.Other: return ISignatureCategoryType.Other; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<SignatureCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the four stem volume categories by identical name, keeping measured and estimated
        /// variants apart.
        /// </summary>
        public static StemVolumeCategoryType To(this IStemVolumeCategoryType x) => ((System.Func<StemVolumeCategoryType>)(() => { switch (x) { case IStemVolumeCategoryType.m3sob: return StemVolumeCategoryType.m3sob; case IStemVolumeCategoryType.m3sub: return StemVolumeCategoryType.m3sub; case IStemVolumeCategoryType.m3sobEstimated: return StemVolumeCategoryType.m3sobEstimated; case IStemVolumeCategoryType.m3subEstimated: return StemVolumeCategoryType.m3subEstimated; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IStemVolumeCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same four cases, so the estimated flag carried
        /// by the name survives a round trip.
        /// </summary>
        public static IStemVolumeCategoryType To(this StemVolumeCategoryType x) => ((System.Func<IStemVolumeCategoryType>)(() => { switch (x) { case StemVolumeCategoryType.m3sob: return IStemVolumeCategoryType.m3sob; case StemVolumeCategoryType.m3sub: return IStemVolumeCategoryType.m3sub; case StemVolumeCategoryType.m3sobEstimated: return IStemVolumeCategoryType.m3sobEstimated; case StemVolumeCategoryType.m3subEstimated: return IStemVolumeCategoryType.m3subEstimated; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<StemVolumeCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the two unutilized time categories by name; any other value throws.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x) => ((System.Func<UnutilizedTimeCategoryType>)(() => { switch (x) { case IUnutilizedTimeCategoryType.Mealbreak: return UnutilizedTimeCategoryType.Mealbreak; case IUnutilizedTimeCategoryType.Otherunutilizedtime: return UnutilizedTimeCategoryType.Otherunutilizedtime; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IUnutilizedTimeCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static IUnutilizedTimeCategoryType To(this UnutilizedTimeCategoryType x) => ((System.Func<IUnutilizedTimeCategoryType>)(() => { switch (x) { case UnutilizedTimeCategoryType.Mealbreak: return IUnutilizedTimeCategoryType.Mealbreak; case UnutilizedTimeCategoryType.Otherunutilizedtime: return IUnutilizedTimeCategoryType.Otherunutilizedtime; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<UnutilizedTimeCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the two diameter adjustment modes, millimetre and rounded down to centimetre, by
        /// name; other values throw.
        /// </summary>
        public static VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x) => ((System.Func<VolumeDiameterAdjustmentType>)(() => { switch (x) { case IVolumeDiameterAdjustmentType.Measureddiameterinmm: return VolumeDiameterAdjustmentType.Measureddiameterinmm; case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeDiameterAdjustmentType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping with the same two cases.
        /// </summary>
        public static IVolumeDiameterAdjustmentType To(this VolumeDiameterAdjustmentType x) => ((System.Func<IVolumeDiameterAdjustmentType>)(() => { switch (x) { case VolumeDiameterAdjustmentType.Measureddiameterinmm: return IVolumeDiameterAdjustmentType.Measureddiameterinmm; case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeDiameterAdjustmentType>(x)); } }))();

        /// <summary>
        /// Maps the five diameter categories by name, each calculated variant to its own
        /// counterpart; unlisted values throw.
        /// </summary>
        public static VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x) => ((System.Func<VolumeDiameterCategoryType>)(() => { switch (x) { case IVolumeDiameterCategoryType.Alldiameterssolidvolume: return VolumeDiameterCategoryType.Alldiameterssolidvolume; case IVolumeDiameterCategoryType.Top: return VolumeDiameterCategoryType.Top; case IVolumeDiameterCategoryType.Mid: return VolumeDiameterCategoryType.Mid; case IVolumeDiameterCategoryType.CalculatedNorwegianmid: return VolumeDiameterCategoryType.CalculatedNorwegianmid; case IVolumeDiameterCategoryType.CalculatedEstonianmid: return VolumeDiameterCategoryType.CalculatedEstonianmid; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeDiameterCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same five cases.
        /// </summary>
        public static IVolumeDiameterCategoryType To(this VolumeDiameterCategoryType x) => ((System.Func<IVolumeDiameterCategoryType>)(() => { switch (x) { case VolumeDiameterCategoryType.Alldiameterssolidvolume: return IVolumeDiameterCategoryType.Alldiameterssolidvolume; case VolumeDiameterCategoryType.Top: return IVolumeDiameterCategoryType.Top; case VolumeDiameterCategoryType.Mid: return IVolumeDiameterCategoryType.Mid; case VolumeDiameterCategoryType.CalculatedNorwegianmid: return IVolumeDiameterCategoryType.CalculatedNorwegianmid; case VolumeDiameterCategoryType.CalculatedEstonianmid: return IVolumeDiameterCategoryType.CalculatedEstonianmid; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeDiameterCategoryType>(x)); } }))();

        /// <summary>
        /// Maps the four length categories by name; every listed value has its own target, so
        /// nothing is merged.
        /// </summary>
        public static VolumeLengthCategoryType To(this IVolumeLengthCategoryType x) => ((System.Func<VolumeLengthCategoryType>)(() => { switch (x) { case IVolumeLengthCategoryType.Physicallengthcm: return VolumeLengthCategoryType.Physicallengthcm; case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses: return VolumeLengthCategoryType.LengthasdefinedinLengthClasses; case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule; case IVolumeLengthCategoryType.Roundedtonearestmiddm: return VolumeLengthCategoryType.Roundedtonearestmiddm; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeLengthCategoryType>(x)); } }))();
        /// <summary>
        /// Inverse of the previous mapping over the same four cases.
        /// </summary>
        public static IVolumeLengthCategoryType To(this VolumeLengthCategoryType x) => ((System.Func<IVolumeLengthCategoryType>)(() => { switch (x) { case VolumeLengthCategoryType.Physicallengthcm: return IVolumeLengthCategoryType.Physicallengthcm; case VolumeLengthCategoryType.LengthasdefinedinLengthClasses: return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses; case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule; case VolumeLengthCategoryType.Roundedtonearestmiddm: return IVolumeLengthCategoryType.Roundedtonearestmiddm; default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeLengthCategoryType>(x)); } }))();


        /// <summary>
        /// Dispatches on the runtime version: it tries V4p0 first, then V3p4, then V2p1, and calls
        /// the matching overload below. An object implementing more than one of these interfaces
        /// takes the first match in that order. A null argument or an object of none of the three
        /// fails every as-test, so the method returns null rather than throwing.
        /// </summary>
        public static CoordinatesType To(this ICoordinatesType x) { var x_ICoordinatesTypeV4p0 = x as V4p0.ICoordinatesType; if (x_ICoordinatesTypeV4p0 != null) return x_ICoordinatesTypeV4p0.To(); var x_ICoordinatesTypeV3p4 = x as V3p4.ICoordinatesType; if (x_ICoordinatesTypeV3p4 != null) return x_ICoordinatesTypeV3p4.To(); var x_ICoordinatesTypeV2p1 = x as V2p1.ICoordinatesType; if (x_ICoordinatesTypeV2p1 != null) return x_ICoordinatesTypeV2p1.To(); return null; }
        /// <summary>
        /// Returns null when IsDefault reports the input as default, otherwise a new
        /// CoordinatesType. Latitude, longitude and receiverPosition go through their To overloads,
        /// while Altitude and CoordinateDate are assigned directly. CoordinateDateSpecified is
        /// copied with the date so the result keeps whether the date was given. This V2p1 overload
        /// leaves Extension unset.
        /// </summary>
        public static CoordinatesType To(this V2p1.ICoordinatesType x) => x.IsDefault() ? (CoordinatesType)null : new CoordinatesType { Latitude = x.Latitude.To(), Longitude = x.Longitude.To(), Altitude = x.Altitude, CoordinateDate = x.CoordinateDate, CoordinateDateSpecified = x.CoordinateDateSpecified, receiverPosition = x.receiverPosition.To() };
        /// <summary>
        /// Same steps as the V2p1 overload, plus Extension converted through its own To overload;
        /// the IsDefault check still turns a default input into null.
        /// </summary>
        public static CoordinatesType To(this V3p4.ICoordinatesType x) => x.IsDefault() ? (CoordinatesType)null : new CoordinatesType { Latitude = x.Latitude.To(), Longitude = x.Longitude.To(), Altitude = x.Altitude, CoordinateDate = x.CoordinateDate, CoordinateDateSpecified = x.CoordinateDateSpecified, receiverPosition = x.receiverPosition.To(), Extension = x.Extension.To() };
        /// <summary>
        /// Same field-by-field build as the V3p4 overload, with the V4p0 receiverPosition reaching
        /// the four-to-two position mapping defined above.
        /// </summary>
        public static CoordinatesType To(this V4p0.ICoordinatesType x) => x.IsDefault() ? (CoordinatesType)null : new CoordinatesType { Latitude = x.Latitude.To(), Longitude = x.Longitude.To(), Altitude = x.Altitude, CoordinateDate = x.CoordinateDate, CoordinateDateSpecified = x.CoordinateDateSpecified, receiverPosition = x.receiverPosition.To(), Extension = x.Extension.To() };
        /// <summary>
        /// Converts each element through the version-dispatching overload, using a generic array
        /// helper that takes the per-element conversion as a lambda.
        /// </summary>
        public static CoordinatesType[] To(this ICoordinatesType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Builds a track coordinate only from a V2p1 source, passing trackingKey on to that
        /// version's overload; a V3p4 or V4p0 object, or null, yields null.
        /// </summary>
        public static TrackCoordinatesType To(this ICoordinatesType x, int trackingKey) { var x_ICoordinatesTypeV2p1 = x as V2p1.ICoordinatesType; if (x_ICoordinatesTypeV2p1 != null) return x_ICoordinatesTypeV2p1.To(trackingKey); return null; }
    }
}
