/*
 * Converts values between this schema version's types and their I-prefixed counterparts, and
 * converts product definitions and data table groups from the V2p1, V3p0, V3p1 and V4p0 namespaces
 * into this version's forwarded production types. Every method is an extension method named To, so
 * the static type of the receiver decides which overload runs, and calls chain field by field
 * through nested To calls. Enum conversions match by member name and throw NotSupportedException
 * for any value without a case. Record conversions return null when the source IsDefault, and
 * otherwise build a new target through an object initializer.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps this version's condition enum to the I-prefixed enum of the same member names. A
        /// value with no case, such as an integer cast to the enum, falls to the default arm and
        /// throws NotSupportedException whose message is the type-and-name text built by
        /// EnumHelper.
        /// </summary>
        public static IProductConditionType To(this ProductConditionType x)
        {
            switch (x)
            {
                case ProductConditionType.Buckalways: return IProductConditionType.Buckalways;
                case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog;
                case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly;
                // Every conversion in this file ends in this kind of arm, so an unmapped value
                // stops the conversion with an exception instead of silently becoming the target's
                // zero member.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the four processing categories from the I-prefixed enum to this version's enum. It
        /// pairs with the overload below, so converting SingleTreeFelling there and back yields
        /// SingleTreeFelling again.
        /// </summary>
        public static ProcessingCategoryType To(this IProcessingCategoryType x)
        {
            switch (x)
            {
                case IProcessingCategoryType.SingleTreeProcessing: return ProcessingCategoryType.SingleTreeProcessing;
                case IProcessingCategoryType.MultiTreeProcessing: return ProcessingCategoryType.MultiTreeProcessing;
                case IProcessingCategoryType.SingleTreeFelling: return ProcessingCategoryType.SingleTreeFelling;
                case IProcessingCategoryType.MultiTreeFelling: return ProcessingCategoryType.MultiTreeFelling;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the overload above, matching the same four members by name.
        /// </summary>
        public static IProcessingCategoryType To(this ProcessingCategoryType x)
        {
            switch (x)
            {
                case ProcessingCategoryType.SingleTreeProcessing: return IProcessingCategoryType.SingleTreeProcessing;
                case ProcessingCategoryType.MultiTreeProcessing: return IProcessingCategoryType.MultiTreeProcessing;
                case ProcessingCategoryType.SingleTreeFelling: return IProcessingCategoryType.SingleTreeFelling;
                case ProcessingCategoryType.MultiTreeFelling: return IProcessingCategoryType.MultiTreeFelling;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the I-prefixed stem measurement mode into this version's enum. The source has
        /// three named cases, while the reverse overload below accepts two.
        /// </summary>
        public static RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x)
        {
            switch (x)
            {
                case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                case IRandomControlStemMeasurementModeType.Onlylengthsregistered: return RandomControlStemMeasurementModeType.Onlylengthsregistered;
                case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Only the two members listed have cases; any other value of this version's enum throws
        /// through the default arm.
        /// </summary>
        public static IRandomControlStemMeasurementModeType To(this RandomControlStemMeasurementModeType x)
        {
            switch (x)
            {
                case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                case RandomControlStemMeasurementModeType.Onlylengthsregistered: return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the eight rejection reasons one to one by name, including Notrejected, which is
        /// a normal member here and not a marker for an absent value.
        /// </summary>
        public static RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x)
        {
            switch (x)
            {
                case IRandomControlStemRejectedReasonType.Notrejected: return RandomControlStemRejectedReasonType.Notrejected;
                case IRandomControlStemRejectedReasonType.Stemdefect: return RandomControlStemRejectedReasonType.Stemdefect;
                case IRandomControlStemRejectedReasonType.Outofreach: return RandomControlStemRejectedReasonType.Outofreach;
                case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case IRandomControlStemRejectedReasonType.Poorweather: return RandomControlStemRejectedReasonType.Poorweather;
                case IRandomControlStemRejectedReasonType.Buckingsystemerror: return RandomControlStemRejectedReasonType.Buckingsystemerror;
                case IRandomControlStemRejectedReasonType.Caliperbroken: return RandomControlStemRejectedReasonType.Caliperbroken;
                case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined: return RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the overload above over the same eight members, so a reason converted both
        /// ways comes back unchanged.
        /// </summary>
        public static IRandomControlStemRejectedReasonType To(this RandomControlStemRejectedReasonType x)
        {
            switch (x)
            {
                case RandomControlStemRejectedReasonType.Notrejected: return IRandomControlStemRejectedReasonType.Notrejected;
                case RandomControlStemRejectedReasonType.Stemdefect: return IRandomControlStemRejectedReasonType.Stemdefect;
                case RandomControlStemRejectedReasonType.Outofreach: return IRandomControlStemRejectedReasonType.Outofreach;
                case RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case RandomControlStemRejectedReasonType.Poorweather: return IRandomControlStemRejectedReasonType.Poorweather;
                case RandomControlStemRejectedReasonType.Buckingsystemerror: return IRandomControlStemRejectedReasonType.Buckingsystemerror;
                case RandomControlStemRejectedReasonType.Caliperbroken: return IRandomControlStemRejectedReasonType.Caliperbroken;
                case RandomControlStemRejectedReasonType.Otherreasonsnotdefined: return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts whether a control stem was picked randomly or by the operator. These are the
        /// only two cases; anything else throws.
        /// </summary>
        public static RandomControlStemSelectionType To(this IRandomControlStemSelectionType x)
        {
            switch (x)
            {
                case IRandomControlStemSelectionType.Randomlyselectedstem: return RandomControlStemSelectionType.Randomlyselectedstem;
                case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem: return RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the selection conversion above.
        /// </summary>
        public static IRandomControlStemSelectionType To(this RandomControlStemSelectionType x)
        {
            switch (x)
            {
                case RandomControlStemSelectionType.Randomlyselectedstem: return IRandomControlStemSelectionType.Randomlyselectedstem;
                case RandomControlStemSelectionType.Manuallybyoperatorselectedstem: return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the random frequency category. Notinuse is mapped like any other member, so
        /// callers see it as an ordinary value and not as null.
        /// </summary>
        public static RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x)
        {
            switch (x)
            {
                case IRandomFrequencyCategoryType.Numberofstems: return RandomFrequencyCategoryType.Numberofstems;
                case IRandomFrequencyCategoryType.Time: return RandomFrequencyCategoryType.Time;
                case IRandomFrequencyCategoryType.Volume: return RandomFrequencyCategoryType.Volume;
                case IRandomFrequencyCategoryType.Notinuse: return RandomFrequencyCategoryType.Notinuse;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the frequency conversion above, over the same four members.
        /// </summary>
        public static IRandomFrequencyCategoryType To(this RandomFrequencyCategoryType x)
        {
            switch (x)
            {
                case RandomFrequencyCategoryType.Numberofstems: return IRandomFrequencyCategoryType.Numberofstems;
                case RandomFrequencyCategoryType.Time: return IRandomFrequencyCategoryType.Time;
                case RandomFrequencyCategoryType.Volume: return IRandomFrequencyCategoryType.Volume;
                case RandomFrequencyCategoryType.Notinuse: return IRandomFrequencyCategoryType.Notinuse;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the reason a reversing happened. Other is an explicit member and is carried
        /// across, not used as a catch-all for unknown values, which still throw.
        /// </summary>
        public static ReasonReversingType To(this IReasonReversingType x)
        {
            switch (x)
            {
                case IReasonReversingType.Manualreversing: return ReasonReversingType.Manualreversing;
                case IReasonReversingType.Predelimbing: return ReasonReversingType.Predelimbing;
                case IReasonReversingType.Rebucking: return ReasonReversingType.Rebucking;
                case IReasonReversingType.Stuckcontrol: return ReasonReversingType.Stuckcontrol;
                case IReasonReversingType.Other: return ReasonReversingType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the reversing conversion above.
        /// </summary>
        public static IReasonReversingType To(this ReasonReversingType x)
        {
            switch (x)
            {
                case ReasonReversingType.Manualreversing: return IReasonReversingType.Manualreversing;
                case ReasonReversingType.Predelimbing: return IReasonReversingType.Predelimbing;
                case ReasonReversingType.Rebucking: return IReasonReversingType.Rebucking;
                case ReasonReversingType.Stuckcontrol: return IReasonReversingType.Stuckcontrol;
                case ReasonReversingType.Other: return IReasonReversingType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts from this version's receiver position into the V2p1 I-prefixed enum. The full
        /// namespace qualification selects the V2p1 type, since other versions also declare an
        /// IReceiverPositionType.
        /// </summary>
        public static StanForD2010.V2p1.IReceiverPositionType To(this ReceiverPositionType x)
        {
            switch (x)
            {
                case ReceiverPositionType.Basemachineposition: return StanForD2010.V2p1.IReceiverPositionType.Basemachineposition;
                case ReceiverPositionType.Cranetippositionwhenfellingthetree: return StanForD2010.V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the overload above: reads the V2p1 enum and yields this version's two
        /// receiver positions.
        /// </summary>
        public static ReceiverPositionType To(this StanForD2010.V2p1.IReceiverPositionType x)
        {
            switch (x)
            {
                case StanForD2010.V2p1.IReceiverPositionType.Basemachineposition: return ReceiverPositionType.Basemachineposition;
                case StanForD2010.V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree: return ReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the V4p0 receiver position, which has four members, into this version's two by
        /// grouping. Basemachine and Other both become Basemachineposition, and Attachmentcenter
        /// and Productposition both become Cranetippositionwhenfellingthetree. For example, a V4p0
        /// Other produces Basemachineposition. Converting back with the V2p1 overload above
        /// therefore cannot recover which of the two V4p0 members was the source.
        /// </summary>
        public static ReceiverPositionType To(this StanForD2010.V4p0.IReceiverPositionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IReceiverPositionType.Basemachine:
                // Stacked case labels share one return, which is how two source members reach the
                // same target member.
                case StanForD2010.V4p0.IReceiverPositionType.Other: return ReceiverPositionType.Basemachineposition;
                case StanForD2010.V4p0.IReceiverPositionType.Attachmentcenter:
                case StanForD2010.V4p0.IReceiverPositionType.Productposition: return ReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts whether a report is filtered. There are only two members, and any other value
        /// throws.
        /// </summary>
        public static ReportFilterCategoryType To(this IReportFilterCategoryType x)
        {
            switch (x)
            {
                case IReportFilterCategoryType.Nofilter: return ReportFilterCategoryType.Nofilter;
                case IReportFilterCategoryType.Objectfilter: return ReportFilterCategoryType.Objectfilter;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the filter conversion above.
        /// </summary>
        public static IReportFilterCategoryType To(this ReportFilterCategoryType x)
        {
            switch (x)
            {
                case ReportFilterCategoryType.Nofilter: return IReportFilterCategoryType.Nofilter;
                case ReportFilterCategoryType.Objectfilter: return IReportFilterCategoryType.Objectfilter;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the scale location category between the two enums by name.
        /// </summary>
        public static ScaleCategoryType To(this IScaleCategoryType x)
        {
            switch (x)
            {
                case IScaleCategoryType.Cranetipscale: return ScaleCategoryType.Cranetipscale;
                case IScaleCategoryType.Loadbearerscale: return ScaleCategoryType.Loadbearerscale;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the scale conversion above.
        /// </summary>
        public static IScaleCategoryType To(this ScaleCategoryType x)
        {
            switch (x)
            {
                case ScaleCategoryType.Cranetipscale: return IScaleCategoryType.Cranetipscale;
                case ScaleCategoryType.Loadbearerscale: return IScaleCategoryType.Loadbearerscale;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the shift category. Notdefined is a named member and maps to its namesake like
        /// the four real shifts.
        /// </summary>
        public static ShiftCategoryType To(this IShiftCategoryType x)
        {
            switch (x)
            {
                case IShiftCategoryType.Notdefined: return ShiftCategoryType.Notdefined;
                case IShiftCategoryType.Morning: return ShiftCategoryType.Morning;
                case IShiftCategoryType.Day: return ShiftCategoryType.Day;
                case IShiftCategoryType.Evening: return ShiftCategoryType.Evening;
                case IShiftCategoryType.Night: return ShiftCategoryType.Night;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the shift conversion above, over the same five members.
        /// </summary>
        public static IShiftCategoryType To(this ShiftCategoryType x)
        {
            switch (x)
            {
                case ShiftCategoryType.Notdefined: return IShiftCategoryType.Notdefined;
                case ShiftCategoryType.Morning: return IShiftCategoryType.Morning;
                case ShiftCategoryType.Day: return IShiftCategoryType.Day;
                case ShiftCategoryType.Evening: return IShiftCategoryType.Evening;
                case ShiftCategoryType.Night: return IShiftCategoryType.Night;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the signature category. XMLSignature and Other are the only cases.
        /// </summary>
        public static SignatureCategoryType To(this ISignatureCategoryType x)
        {
            switch (x)
            {
                case ISignatureCategoryType.XMLSignature: return SignatureCategoryType.XMLSignature;
                case ISignatureCategoryType.Other: return SignatureCategoryType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the signature conversion above.
        /// </summary>
        public static ISignatureCategoryType To(this SignatureCategoryType x)
        {
            switch (x)
            {
                case SignatureCategoryType.XMLSignature: return ISignatureCategoryType.XMLSignature;
                case SignatureCategoryType.Other: return ISignatureCategoryType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the stem volume category. Measured and estimated variants stay distinct, so
        /// m3sobEstimated never turns into m3sob.
        /// </summary>
        public static StemVolumeCategoryType To(this IStemVolumeCategoryType x)
        {
            switch (x)
            {
                case IStemVolumeCategoryType.m3sob: return StemVolumeCategoryType.m3sob;
                case IStemVolumeCategoryType.m3sub: return StemVolumeCategoryType.m3sub;
                case IStemVolumeCategoryType.m3sobEstimated: return StemVolumeCategoryType.m3sobEstimated;
                case IStemVolumeCategoryType.m3subEstimated: return StemVolumeCategoryType.m3subEstimated;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the volume category conversion above, over the same four members.
        /// </summary>
        public static IStemVolumeCategoryType To(this StemVolumeCategoryType x)
        {
            switch (x)
            {
                case StemVolumeCategoryType.m3sob: return IStemVolumeCategoryType.m3sob;
                case StemVolumeCategoryType.m3sub: return IStemVolumeCategoryType.m3sub;
                case StemVolumeCategoryType.m3sobEstimated: return IStemVolumeCategoryType.m3sobEstimated;
                case StemVolumeCategoryType.m3subEstimated: return IStemVolumeCategoryType.m3subEstimated;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the unutilized time category. Mealbreak and Otherunutilizedtime are the only
        /// cases.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
        {
            switch (x)
            {
                case IUnutilizedTimeCategoryType.Mealbreak: return UnutilizedTimeCategoryType.Mealbreak;
                case IUnutilizedTimeCategoryType.Otherunutilizedtime: return UnutilizedTimeCategoryType.Otherunutilizedtime;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the unutilized time conversion above.
        /// </summary>
        public static IUnutilizedTimeCategoryType To(this UnutilizedTimeCategoryType x)
        {
            switch (x)
            {
                case UnutilizedTimeCategoryType.Mealbreak: return IUnutilizedTimeCategoryType.Mealbreak;
                case UnutilizedTimeCategoryType.Otherunutilizedtime: return IUnutilizedTimeCategoryType.Otherunutilizedtime;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts how diameters feed volume calculation, keeping the millimetre and
        /// rounded-to-centimetre choices distinct.
        /// </summary>
        public static VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x)
        {
            switch (x)
            {
                case IVolumeDiameterAdjustmentType.Measureddiameterinmm: return VolumeDiameterAdjustmentType.Measureddiameterinmm;
                case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the diameter adjustment conversion above.
        /// </summary>
        public static IVolumeDiameterAdjustmentType To(this VolumeDiameterAdjustmentType x)
        {
            switch (x)
            {
                case VolumeDiameterAdjustmentType.Measureddiameterinmm: return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
                case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts which diameter is used for volume. The two calculated mid variants keep their
        /// own members, so the distinction survives the conversion.
        /// </summary>
        public static VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x)
        {
            switch (x)
            {
                case IVolumeDiameterCategoryType.Alldiameterssolidvolume: return VolumeDiameterCategoryType.Alldiameterssolidvolume;
                case IVolumeDiameterCategoryType.Top: return VolumeDiameterCategoryType.Top;
                case IVolumeDiameterCategoryType.Mid: return VolumeDiameterCategoryType.Mid;
                case IVolumeDiameterCategoryType.CalculatedNorwegianmid: return VolumeDiameterCategoryType.CalculatedNorwegianmid;
                case IVolumeDiameterCategoryType.CalculatedEstonianmid: return VolumeDiameterCategoryType.CalculatedEstonianmid;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the volume diameter conversion above, over the same five members.
        /// </summary>
        public static IVolumeDiameterCategoryType To(this VolumeDiameterCategoryType x)
        {
            switch (x)
            {
                case VolumeDiameterCategoryType.Alldiameterssolidvolume: return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
                case VolumeDiameterCategoryType.Top: return IVolumeDiameterCategoryType.Top;
                case VolumeDiameterCategoryType.Mid: return IVolumeDiameterCategoryType.Mid;
                case VolumeDiameterCategoryType.CalculatedNorwegianmid: return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
                case VolumeDiameterCategoryType.CalculatedEstonianmid: return IVolumeDiameterCategoryType.CalculatedEstonianmid;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts which length is used for volume, keeping the physical length, the class length
        /// and the two rounding choices apart.
        /// </summary>
        public static VolumeLengthCategoryType To(this IVolumeLengthCategoryType x)
        {
            switch (x)
            {
                case IVolumeLengthCategoryType.Physicallengthcm: return VolumeLengthCategoryType.Physicallengthcm;
                case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses: return VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                case IVolumeLengthCategoryType.Roundedtonearestmiddm: return VolumeLengthCategoryType.Roundedtonearestmiddm;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the volume length conversion above.
        /// </summary>
        public static IVolumeLengthCategoryType To(this VolumeLengthCategoryType x)
        {
            switch (x)
            {
                case VolumeLengthCategoryType.Physicallengthcm: return IVolumeLengthCategoryType.Physicallengthcm;
                case VolumeLengthCategoryType.LengthasdefinedinLengthClasses: return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                case VolumeLengthCategoryType.Roundedtonearestmiddm: return IVolumeLengthCategoryType.Roundedtonearestmiddm;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Builds this version's forwarded production product definition from the V2p1 common
        /// definition, returning null when the source IsDefault. ProductInfo and ProductVersion use
        /// the generic To with an explicit target type to pick the target.
        /// ProductPresentationOrder, ProductDescription and ProductClass are not assigned and keep
        /// their default values. ProductBuyer and ProductUserID pass required: false to their
        /// converters.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V2p1.ICommonProductDefinitionMachineType x) => !x.IsDefault() ? new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To<InfoType>(),
            ProductVersion = x.ProductVersion.To<VersionType>(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
        } : null;

        /// <summary>
        /// Same mapping for the V3p0 source, which also supplies ProductPresentationOrder and
        /// ProductDescription. ProductClass is still not assigned here. ProductInfo and
        /// ProductVersion use non-generic To calls, chosen by their source types.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => !x.IsDefault() ? new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
        } : null;

        /// <summary>
        /// Same mapping for the V3p1 source, which adds ProductClass. This makes it the first
        /// overload in the file to fill every property that the V4p0 overload also sets.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x) => !x.IsDefault() ? new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To(required: false),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductClass = x.ProductClass,
        } : null;

        /// <summary>
        /// Unlike the older overloads, ProductUserID goes through To&lt;UserIDType&gt;() without a
        /// required argument. SpeciesGroupKey needs ToStr() because this source does not
        /// expose it as the string the target stores directly.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => !x.IsDefault() ? new ClassifiedProductDefinitionMachineForwardedProductionType
        {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            ProductBuyer = x.ProductBuyer.To(required: false),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ProductDestination = x.ProductDestination.To(),
            ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode.To(),
            Extension = x.Extension.To(),
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
            ProductUserID = x.ProductUserID.To<UserIDType>(),
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            ProductClass = x.ProductClass,
        } : null;

        /// <summary>
        /// Dispatches on the runtime type of a data table group. Inside each arm the pattern
        /// variable has the specific version's static type, so _x.To() resolves to the matching
        /// overload below rather than calling this one again. Arms are tested in order, so an
        /// object matching both interfaces takes the V4p0 path. A null or any other type reaches
        /// the discard and yields null.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x) => x switch
        {
            StanForD2010.V4p0.IDataTableGroupProductionType _x => _x.To(),
            StanForD2010.V2p1.IDataTableGroupProductionType _x => _x.To(),
            _ => null,
        };

        /// <summary>
        /// Converts a V2p1 data table group, returning null when IsDefault holds. Item is copied as
        /// is, and ItemElementName goes through its own To conversion.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this StanForD2010.V2p1.IDataTableGroupProductionType x) => !x.IsDefault() ? new DataTableGroupForwardedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            Item = x.Item,
            ItemElementName = x.ItemElementName.To(),
        } : null;

        /// <summary>
        /// Converts a V4p0 data table group. The only difference from the V2p1 overload is that
        /// Item is turned into its string form with ToString before being stored.
        /// </summary>
        public static DataTableGroupForwardedProductionType To(this StanForD2010.V4p0.IDataTableGroupProductionType x) => !x.IsDefault() ? new DataTableGroupForwardedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            Item = x.Item.ToString(),
            ItemElementName = x.ItemElementName.To(),
        } : null;

        /// <summary>
        /// Converts an array element by element through a generic To helper. Each element's static
        /// type is the unqualified interface, so the lambda calls the dispatching overload above,
        /// and elements of an unrecognised type become null entries.
        /// </summary>
        public static DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Converts a whole forwarded production document, returning null when IsDefault holds. The
        /// header is converted on its own, and the header's ModificationDate is also passed to the
        /// machine conversion. The null-conditional access means a missing header passes null there
        /// instead of throwing. Extension is converted independently.
        /// </summary>
        public static ForwardedProductionType To(this IForwardedProductionType x) => !x.IsDefault() ? new ForwardedProductionType
        {
            ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
            Machine = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
            Extension = x.Extension.To(),
        } : null;
    }
}
