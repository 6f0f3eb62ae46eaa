/*
 * Converts enum values between the I-prefixed types and the plain-named types of the V3p4
 * namespace, mostly in both directions. It also builds V3p4 CoordinatesType and
 * TrackCoordinatesType objects from coordinate objects of the V2p1, V3p4, V3p5 and V4p0
 * namespaces. Every enum converter is a switch that throws NotSupportedException for any value it
 * does not list, and most map a member to the one with the same name. The coordinate paths start
 * at a dispatcher that tests the runtime type of a StanForD2010 coordinate and forwards it to the
 * overload for that namespace. Each overload returns null for a default input and otherwise copies
 * fields, converting nested values through further To overloads. Array overloads pass each element
 * to StanForD2010.Transform.To together with one of these converters.
 */
using System;

using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts in one direction only: each of the three listed ProductConditionType members
        /// becomes the IProductConditionType member with the same name. Any other value, such as an
        /// integer cast to the enum that matches no member, falls to the default branch and throws.
        /// </summary>
        public static IProductConditionType To(this ProductConditionType x)
        {
            switch (x) {
                case ProductConditionType.Buckalways: return IProductConditionType.Buckalways;
                case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog;
                case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly;
                // The exception message is built by GetTypeAndNameOf from the rejected value
                // itself, so a failed conversion carries that value rather than a fixed text.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the overload below. Together the two carry all four processing categories
        /// across unchanged, so a member added to either enum needs a case in both; without it, the
        /// new value throws instead of converting.
        /// </summary>
        public static ProcessingCategoryType To(this IProcessingCategoryType x)
        {
            switch (x) {
                case IProcessingCategoryType.SingleTreeProcessing: return ProcessingCategoryType.SingleTreeProcessing;
                case IProcessingCategoryType.MultiTreeProcessing: return ProcessingCategoryType.MultiTreeProcessing;
                case IProcessingCategoryType.SingleTreeFelling: return ProcessingCategoryType.SingleTreeFelling;
                case IProcessingCategoryType.MultiTreeFelling: return ProcessingCategoryType.MultiTreeFelling;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps each plain processing category to the I-prefixed member with the same name. For
        /// example, MultiTreeFelling returns IProcessingCategoryType.MultiTreeFelling, while a
        /// value outside the four listed members throws NotSupportedException.
        /// </summary>
        public static IProcessingCategoryType To(this ProcessingCategoryType x)
        {
            switch (x) {
                case ProcessingCategoryType.SingleTreeProcessing: return IProcessingCategoryType.SingleTreeProcessing;
                case ProcessingCategoryType.MultiTreeProcessing: return IProcessingCategoryType.MultiTreeProcessing;
                case ProcessingCategoryType.SingleTreeFelling: return IProcessingCategoryType.SingleTreeFelling;
                case ProcessingCategoryType.MultiTreeFelling: return IProcessingCategoryType.MultiTreeFelling;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Turns an I-prefixed stem measurement mode into RandomControlStemMeasurementModeType, one
        /// listed case at a time. Any source value without a case here throws rather than falling
        /// back to a default mode.
        /// </summary>
        public static RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x)
        {
            switch (x) {
                case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:
                    return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                case IRandomControlStemMeasurementModeType.Onlylengthsregistered:
                    return RandomControlStemMeasurementModeType.Onlylengthsregistered;
                case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper:
                    return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse direction for the measurement mode, covering the two plain members. Every other
        /// value throws NotSupportedException.
        /// </summary>
        public static IRandomControlStemMeasurementModeType To(this RandomControlStemMeasurementModeType x)
        {
            switch (x) {
                case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:
                    return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                case RandomControlStemMeasurementModeType.Onlylengthsregistered:
                    return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps all eight listed rejection reasons by name. Notrejected is an ordinary member here:
        /// it converts like the others and produces neither null nor an exception.
        /// </summary>
        public static RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x)
        {
            switch (x) {
                case IRandomControlStemRejectedReasonType.Notrejected: return RandomControlStemRejectedReasonType.Notrejected;
                case IRandomControlStemRejectedReasonType.Stemdefect: return RandomControlStemRejectedReasonType.Stemdefect;
                case IRandomControlStemRejectedReasonType.Outofreach: return RandomControlStemRejectedReasonType.Outofreach;
                case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case IRandomControlStemRejectedReasonType.Poorweather: return RandomControlStemRejectedReasonType.Poorweather;
                case IRandomControlStemRejectedReasonType.Buckingsystemerror: return RandomControlStemRejectedReasonType.Buckingsystemerror;
                case IRandomControlStemRejectedReasonType.Caliperbroken: return RandomControlStemRejectedReasonType.Caliperbroken;
                case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined: return RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Mirror of the overload above, with the same eight members, so a reason converted there
        /// and back returns the member it started from.
        /// </summary>
        public static IRandomControlStemRejectedReasonType To(this RandomControlStemRejectedReasonType x)
        {
            switch (x) {
                case RandomControlStemRejectedReasonType.Notrejected: return IRandomControlStemRejectedReasonType.Notrejected;
                case RandomControlStemRejectedReasonType.Stemdefect: return IRandomControlStemRejectedReasonType.Stemdefect;
                case RandomControlStemRejectedReasonType.Outofreach: return IRandomControlStemRejectedReasonType.Outofreach;
                case RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case RandomControlStemRejectedReasonType.Poorweather: return IRandomControlStemRejectedReasonType.Poorweather;
                case RandomControlStemRejectedReasonType.Buckingsystemerror: return IRandomControlStemRejectedReasonType.Buckingsystemerror;
                case RandomControlStemRejectedReasonType.Caliperbroken: return IRandomControlStemRejectedReasonType.Caliperbroken;
                case RandomControlStemRejectedReasonType.Otherreasonsnotdefined: return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Both stem selection kinds, random and operator-chosen, map by name. Only values outside
        /// these two throw.
        /// </summary>
        public static RandomControlStemSelectionType To(this IRandomControlStemSelectionType x)
        {
            switch (x) {
                case IRandomControlStemSelectionType.Randomlyselectedstem:
                    return RandomControlStemSelectionType.Randomlyselectedstem;
                case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem:
                    return RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the selection mapping above. It lists the same two members, so a selection
        /// converted there and back keeps its value.
        /// </summary>
        public static IRandomControlStemSelectionType To(this RandomControlStemSelectionType x)
        {
            switch (x) {
                case RandomControlStemSelectionType.Randomlyselectedstem:
                    return IRandomControlStemSelectionType.Randomlyselectedstem;
                case RandomControlStemSelectionType.Manuallybyoperatorselectedstem:
                    return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the four frequency categories by name. Notinuse converts to its counterpart like
        /// any other member and is not treated as a missing value.
        /// </summary>
        public static RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x)
        {
            switch (x) {
                case IRandomFrequencyCategoryType.Numberofstems: return RandomFrequencyCategoryType.Numberofstems;
                case IRandomFrequencyCategoryType.Time: return RandomFrequencyCategoryType.Time;
                case IRandomFrequencyCategoryType.Volume: return RandomFrequencyCategoryType.Volume;
                case IRandomFrequencyCategoryType.Notinuse: return RandomFrequencyCategoryType.Notinuse;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the frequency mapping above. For example, Volume returns
        /// IRandomFrequencyCategoryType.Volume.
        /// </summary>
        public static IRandomFrequencyCategoryType To(this RandomFrequencyCategoryType x)
        {
            switch (x) {
                case RandomFrequencyCategoryType.Numberofstems: return IRandomFrequencyCategoryType.Numberofstems;
                case RandomFrequencyCategoryType.Time: return IRandomFrequencyCategoryType.Time;
                case RandomFrequencyCategoryType.Volume: return IRandomFrequencyCategoryType.Volume;
                case RandomFrequencyCategoryType.Notinuse: return IRandomFrequencyCategoryType.Notinuse;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the five reversing reasons by name. Because Other is a listed member, only values
        /// outside the enum's members reach the throwing default.
        /// </summary>
        public static ReasonReversingType To(this IReasonReversingType x)
        {
            switch (x) {
                case IReasonReversingType.Manualreversing: return ReasonReversingType.Manualreversing;
                case IReasonReversingType.Predelimbing: return ReasonReversingType.Predelimbing;
                case IReasonReversingType.Rebucking: return ReasonReversingType.Rebucking;
                case IReasonReversingType.Stuckcontrol: return ReasonReversingType.Stuckcontrol;
                case IReasonReversingType.Other: return ReasonReversingType.Other;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the reversing-reason mapping, member for member.
        /// </summary>
        public static IReasonReversingType To(this ReasonReversingType x)
        {
            switch (x) {
                case ReasonReversingType.Manualreversing: return IReasonReversingType.Manualreversing;
                case ReasonReversingType.Predelimbing: return IReasonReversingType.Predelimbing;
                case ReasonReversingType.Rebucking: return IReasonReversingType.Rebucking;
                case ReasonReversingType.Stuckcontrol: return IReasonReversingType.Stuckcontrol;
                case ReasonReversingType.Other: return IReasonReversingType.Other;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Crosses namespaces: the V3p4 receiver position converts into the V2p1 I-prefixed type.
        /// Only the two listed positions are accepted.
        /// </summary>
        public static V2p1.IReceiverPositionType To(this ReceiverPositionType x)
        {
            switch (x) {
                case ReceiverPositionType.Basemachineposition:
                    return V2p1.IReceiverPositionType.Basemachineposition;
                case ReceiverPositionType.Cranetippositionwhenfellingthetree:
                    return V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the overload above, taking a V2p1 receiver position back into the V3p4 enum
        /// by matching name.
        /// </summary>
        public static ReceiverPositionType To(this V2p1.IReceiverPositionType x)
        {
            switch (x) {
                case V2p1.IReceiverPositionType.Basemachineposition:
                    return ReceiverPositionType.Basemachineposition;
                case V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree:
                    return ReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Four V4p0 members collapse onto two V3p4 targets. Basemachine and Other both become
        /// Basemachineposition, and Attachmentcenter and Productposition both become
        /// Cranetippositionwhenfellingthetree. For example, Productposition comes out as the
        /// crane-tip value, so the distinction inside each pair does not survive the conversion.
        /// </summary>
        public static ReceiverPositionType To(this V4p0.IReceiverPositionType x)
        {
            switch (x) {
                case V4p0.IReceiverPositionType.Basemachine:
                case V4p0.IReceiverPositionType.Other:
                    return ReceiverPositionType.Basemachineposition;
                case V4p0.IReceiverPositionType.Attachmentcenter:
                case V4p0.IReceiverPositionType.Productposition:
                    return ReceiverPositionType.Cranetippositionwhenfellingthetree;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the two report filter categories by name. Any other value throws.
        /// </summary>
        public static ReportFilterCategoryType To(this IReportFilterCategoryType x)
        {
            switch (x) {
                case IReportFilterCategoryType.Nofilter:
                    return ReportFilterCategoryType.Nofilter;
                case IReportFilterCategoryType.Objectfilter:
                    return ReportFilterCategoryType.Objectfilter;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the filter mapping above, with the same two members.
        /// </summary>
        public static IReportFilterCategoryType To(this ReportFilterCategoryType x)
        {
            switch (x) {
                case ReportFilterCategoryType.Nofilter:
                    return IReportFilterCategoryType.Nofilter;
                case ReportFilterCategoryType.Objectfilter:
                    return IReportFilterCategoryType.Objectfilter;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps crane-tip and load-bearer scales by name. Any value outside those two throws.
        /// </summary>
        public static ScaleCategoryType To(this IScaleCategoryType x)
        {
            switch (x) {
                case IScaleCategoryType.Cranetipscale:
                    return ScaleCategoryType.Cranetipscale;
                case IScaleCategoryType.Loadbearerscale:
                    return ScaleCategoryType.Loadbearerscale;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the scale mapping, so the two scale kinds convert back unchanged.
        /// </summary>
        public static IScaleCategoryType To(this ScaleCategoryType x)
        {
            switch (x) {
                case ScaleCategoryType.Cranetipscale:
                    return IScaleCategoryType.Cranetipscale;
                case ScaleCategoryType.Loadbearerscale:
                    return IScaleCategoryType.Loadbearerscale;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the five shift categories by name. Notdefined is a listed member that converts
        /// normally; it is not the unsupported case.
        /// </summary>
        public static ShiftCategoryType To(this IShiftCategoryType x)
        {
            switch (x) {
                case IShiftCategoryType.Notdefined:
                    return ShiftCategoryType.Notdefined;
                case IShiftCategoryType.Morning:
                    return ShiftCategoryType.Morning;
                case IShiftCategoryType.Day:
                    return ShiftCategoryType.Day;
                case IShiftCategoryType.Evening:
                    return ShiftCategoryType.Evening;
                case IShiftCategoryType.Night:
                    return ShiftCategoryType.Night;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Mirror of the shift mapping above, listing the same five members.
        /// </summary>
        public static IShiftCategoryType To(this ShiftCategoryType x)
        {
            switch (x) {
                case ShiftCategoryType.Notdefined:
                    return IShiftCategoryType.Notdefined;
                case ShiftCategoryType.Morning:
                    return IShiftCategoryType.Morning;
                case ShiftCategoryType.Day:
                    return IShiftCategoryType.Day;
                case ShiftCategoryType.Evening:
                    return IShiftCategoryType.Evening;
                case ShiftCategoryType.Night:
                    return IShiftCategoryType.Night;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps XMLSignature and Other by name. Since Other is a member, only values outside the
        /// enum throw.
        /// </summary>
        public static SignatureCategoryType To(this ISignatureCategoryType x)
        {
            switch (x) {
                case ISignatureCategoryType.XMLSignature:
                    return SignatureCategoryType.XMLSignature;
                case ISignatureCategoryType.Other:
                    return SignatureCategoryType.Other;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the signature mapping, with the same two members.
        /// </summary>
        public static ISignatureCategoryType To(this SignatureCategoryType x)
        {
            switch (x) {
                case SignatureCategoryType.XMLSignature:
                    return ISignatureCategoryType.XMLSignature;
                case SignatureCategoryType.Other:
                    return ISignatureCategoryType.Other;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Keeps measured and estimated volumes apart: m3sobEstimated stays m3sobEstimated and is
        /// never folded into m3sob. The same holds for the sub variants.
        /// </summary>
        public static StemVolumeCategoryType To(this IStemVolumeCategoryType x)
        {
            switch (x) {
                case IStemVolumeCategoryType.m3sob: return StemVolumeCategoryType.m3sob;
                case IStemVolumeCategoryType.m3sub: return StemVolumeCategoryType.m3sub;
                case IStemVolumeCategoryType.m3sobEstimated: return StemVolumeCategoryType.m3sobEstimated;
                case IStemVolumeCategoryType.m3subEstimated: return StemVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the stem volume mapping, member for member across all four categories.
        /// </summary>
        public static IStemVolumeCategoryType To(this StemVolumeCategoryType x)
        {
            switch (x) {
                case StemVolumeCategoryType.m3sob: return IStemVolumeCategoryType.m3sob;
                case StemVolumeCategoryType.m3sub: return IStemVolumeCategoryType.m3sub;
                case StemVolumeCategoryType.m3sobEstimated: return IStemVolumeCategoryType.m3sobEstimated;
                case StemVolumeCategoryType.m3subEstimated: return IStemVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the two unutilized time categories, Mealbreak and Otherunutilizedtime, by name.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
        {
            switch (x) {
                case IUnutilizedTimeCategoryType.Mealbreak:
                    return UnutilizedTimeCategoryType.Mealbreak;
                case IUnutilizedTimeCategoryType.Otherunutilizedtime:
                    return UnutilizedTimeCategoryType.Otherunutilizedtime;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the unutilized time mapping above.
        /// </summary>
        public static IUnutilizedTimeCategoryType To(this UnutilizedTimeCategoryType x)
        {
            switch (x) {
                case UnutilizedTimeCategoryType.Mealbreak:
                    return IUnutilizedTimeCategoryType.Mealbreak;
                case UnutilizedTimeCategoryType.Otherunutilizedtime:
                    return IUnutilizedTimeCategoryType.Otherunutilizedtime;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps both diameter adjustment modes by name. The rounding described by the member names
        /// is not applied here; only the enum value is carried across.
        /// </summary>
        public static VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x)
        {
            switch (x) {
                case IVolumeDiameterAdjustmentType.Measureddiameterinmm:
                    return VolumeDiameterAdjustmentType.Measureddiameterinmm;
                case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                    return VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the diameter adjustment mapping.
        /// </summary>
        public static IVolumeDiameterAdjustmentType To(this VolumeDiameterAdjustmentType x)
        {
            switch (x) {
                case VolumeDiameterAdjustmentType.Measureddiameterinmm:
                    return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
                case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                    return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the five volume diameter categories by name, including the two calculated mid
        /// variants. Each of those stays distinct from Mid.
        /// </summary>
        public static VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x)
        {
            switch (x) {
                case IVolumeDiameterCategoryType.Alldiameterssolidvolume:
                    return VolumeDiameterCategoryType.Alldiameterssolidvolume;
                case IVolumeDiameterCategoryType.Top:
                    return VolumeDiameterCategoryType.Top;
                case IVolumeDiameterCategoryType.Mid:
                    return VolumeDiameterCategoryType.Mid;
                case IVolumeDiameterCategoryType.CalculatedNorwegianmid:
                    return VolumeDiameterCategoryType.CalculatedNorwegianmid;
                case IVolumeDiameterCategoryType.CalculatedEstonianmid:
                    return VolumeDiameterCategoryType.CalculatedEstonianmid;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Reverse of the diameter category mapping, with the same five members.
        /// </summary>
        public static IVolumeDiameterCategoryType To(this VolumeDiameterCategoryType x)
        {
            switch (x) {
                case VolumeDiameterCategoryType.Alldiameterssolidvolume:
                    return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
                case VolumeDiameterCategoryType.Top:
                    return IVolumeDiameterCategoryType.Top;
                case VolumeDiameterCategoryType.Mid:
                    return IVolumeDiameterCategoryType.Mid;
                case VolumeDiameterCategoryType.CalculatedNorwegianmid:
                    return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
                case VolumeDiameterCategoryType.CalculatedEstonianmid:
                    return IVolumeDiameterCategoryType.CalculatedEstonianmid;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Maps the four volume length categories by name. As with the diameter modes, only the
        /// category value is converted and no length is rounded.
        /// </summary>
        public static VolumeLengthCategoryType To(this IVolumeLengthCategoryType x)
        {
            switch (x) {
                case IVolumeLengthCategoryType.Physicallengthcm:
                    return VolumeLengthCategoryType.Physicallengthcm;
                case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                    return VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                    return VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                case IVolumeLengthCategoryType.Roundedtonearestmiddm:
                    return VolumeLengthCategoryType.Roundedtonearestmiddm;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the length category mapping above, ending the enum converters.
        /// </summary>
        public static IVolumeLengthCategoryType To(this VolumeLengthCategoryType x)
        {
            switch (x) {
                case VolumeLengthCategoryType.Physicallengthcm:
                    return IVolumeLengthCategoryType.Physicallengthcm;
                case VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                    return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                    return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                case VolumeLengthCategoryType.Roundedtonearestmiddm:
                    return IVolumeLengthCategoryType.Roundedtonearestmiddm;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Entry point for a coordinate of the StanForD2010 base type. The switch picks the
        /// overload for the runtime type, and that overload builds the V3p4 CoordinatesType.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.ICoordinatesType x)
        {
            switch (x) {
                // Type-pattern cases are tried top to bottom and the first match wins. An object
                // that matches more than one of these types is therefore converted through the
                // V4p0 path before the V3p4 one, and through either of those before the V2p1 one.
                case V4p0.ICoordinatesType r: return r.To();
                case ICoordinatesType r: return r.To();
                case V2p1.ICoordinatesType r: return r.To();
            }
            // Reached when no case matches, including for a null input, since a type pattern never
            // matches null. The caller gets null rather than an exception.
            return null;
        }

        /// <summary>
        /// Builds CoordinatesType from a V2p1 coordinate. Extension is not assigned here, so it
        /// keeps whatever default CoordinatesType gives it.
        /// </summary>
        public static CoordinatesType To(this V2p1.ICoordinatesType x)
        {
            // When StanForD2010.Transform.IsDefault reports the source as default, null is
            // returned instead of an object with empty fields. Latitude, longitude and receiver
            // position then go through their own To overloads, while Altitude and the date are
            // copied as they are.
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new CoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To()
                };
        }

        /// <summary>
        /// Same construction for a V3p4 source, which also carries an Extension that is converted
        /// through its own To overload.
        /// </summary>
        public static CoordinatesType To(this ICoordinatesType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new CoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                    Extension = x.Extension.To(),
                };
        }

        /// <summary>
        /// Same field list for a V4p0 source. Each nested value is converted through the To
        /// overload that matches its type, while Altitude, CoordinateDate and
        /// CoordinateDateSpecified are copied directly.
        /// </summary>
        public static CoordinatesType To(this V4p0.ICoordinatesType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new CoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                    Extension = x.Extension.To(),
                };
        }

        /// <summary>
        /// Converts a whole array through the shared StanForD2010.Transform.To helper, applying the
        /// type-dispatching converter above to each element.
        /// </summary>
        public static CoordinatesType[] To(this StanForD2010.ICoordinatesType[] xs)
        { return StanForD2010.Transform.To(xs, x => x.To()); }

        /// <summary>
        /// Only a V2p1 coordinate produces a track coordinate here. A coordinate of any other
        /// namespace, or null, gets null.
        /// </summary>
        public static TrackCoordinatesType To(this StanForD2010.ICoordinatesType x, int trackingKey)
        {
            switch (x) {
                case V2p1.ICoordinatesType r: return r.To(trackingKey);
            }
            return null;
        }

        /// <summary>
        /// Builds a track coordinate from a V2p1 coordinate plus an integer key. The key is turned
        /// into text by ToStr, so a trackingKey of 5 becomes TrackingKey = 5.ToStr(). ObjectKey,
        /// SubObjectKey and Extension are not assigned.
        /// </summary>
        public static TrackCoordinatesType To(this V2p1.ICoordinatesType x, int trackingKey)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new TrackCoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                    TrackingKey = trackingKey.ToStr()
                };
        }

        /// <summary>
        /// The two-parameter lambda passes its second argument, the element's index supplied by the
        /// helper, as trackingKey. Each element's tracking key therefore depends on its position in
        /// the array, not on any field of the coordinate.
        /// </summary>
        public static TrackCoordinatesType[] ToTrackCoordinates(this StanForD2010.ICoordinatesType[] xs)
        { return StanForD2010.Transform.To(xs, (x, i) => x.To(i)); }

        /// <summary>
        /// Entry point for a track coordinate of the StanForD2010 base type. Cases are tried in
        /// order V4p0, V3p5, then V3p4, and an unmatched or null input returns null.
        /// </summary>
        public static TrackCoordinatesType To(this StanForD2010.ITrackCoordinatesType x)
        {
            switch (x) {
                case V4p0.ITrackCoordinatesType r: return r.To();
                case V3p5.ITrackCoordinatesType r: return r.To();
                case ITrackCoordinatesType r: return r.To();
            }
            return null;
        }

        /// <summary>
        /// Copies a V3p4 track coordinate. Unlike the V2p1 path, ObjectKey, SubObjectKey and
        /// TrackingKey are taken straight from the source with no conversion, and Extension is
        /// converted as well.
        /// </summary>
        public static TrackCoordinatesType To(this ITrackCoordinatesType x)
        {
            // A default source, as judged by IsDefault, yields null rather than an empty track
            // coordinate.
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new TrackCoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    TrackingKey = x.TrackingKey
                };
        }

        /// <summary>
        /// Same field-by-field copy for a V3p5 track coordinate. Keys pass through unchanged, and
        /// latitude, longitude, receiver position and extension go through their own To overloads.
        /// </summary>
        public static TrackCoordinatesType To(this V3p5.ITrackCoordinatesType x)
        {
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new TrackCoordinatesType {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                    Extension = x.Extension.To(),
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    TrackingKey = x.TrackingKey
                };
        }
    }
}
