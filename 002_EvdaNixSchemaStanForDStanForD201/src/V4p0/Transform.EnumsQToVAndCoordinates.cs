/*
 * Converts StanForD 2010 enumeration values and GNSS coordinate records between schema
 * representations. The enum part is a set of switch-based extension methods named To, mostly in
 * pairs that map between an I-prefixed enum and its unprefixed counterpart member by member. Any
 * value a switch does not list throws NotSupportedException, with a message built by
 * EnumHelper.GetTypeAndNameOf. The coordinate part first sends a version-neutral coordinate
 * interface to a version-specific overload based on its runtime type. That overload then copies
 * fields into a new T and calls To on nested values such as the receiver position. The array
 * variants hand each element to these converters through the shared generic To helper.
 */
using System;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the eleven listed GNSS quality members to the I-prefixed member of the same
        /// name; this file defines only this direction. A value outside the listed cases, such as
        /// an integer cast to the enum, reaches the default branch and throws.
        /// </summary>
        public static IQualityIndicatorGNSSType To(this QualityIndicatorGNSSType x)
        {
            switch (x)
            {
                case QualityIndicatorGNSSType.Invalid:
                    return IQualityIndicatorGNSSType.Invalid;
                case QualityIndicatorGNSSType.Normal:
                    return IQualityIndicatorGNSSType.Normal;
                case QualityIndicatorGNSSType.DGPS:
                    return IQualityIndicatorGNSSType.DGPS;
                case QualityIndicatorGNSSType.PPS:
                    return IQualityIndicatorGNSSType.PPS;
                case QualityIndicatorGNSSType.RTKFix:
                    return IQualityIndicatorGNSSType.RTKFix;
                case QualityIndicatorGNSSType.RTKFloat:
                    return IQualityIndicatorGNSSType.RTKFloat;
                case QualityIndicatorGNSSType.PPPRTK:
                    return IQualityIndicatorGNSSType.PPPRTK;
                case QualityIndicatorGNSSType.Custom:
                    return IQualityIndicatorGNSSType.Custom;
                case QualityIndicatorGNSSType.Estimated:
                    return IQualityIndicatorGNSSType.Estimated;
                case QualityIndicatorGNSSType.Manual:
                    return IQualityIndicatorGNSSType.Manual;
                case QualityIndicatorGNSSType.Simulated:
                    return IQualityIndicatorGNSSType.Simulated;
                default:
                    // The message comes from EnumHelper.GetTypeAndNameOf, so the failing enum type
                    // and value appear in it. Every enum converter in this file ends with this
                    // same default branch.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Accepts three input members but produces only two distinct outputs, because two of the
        /// cases return Bothdiametersandlengthsregistered. Any other input value throws.
        /// </summary>
        public static RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x)
        {
            switch (x)
            {
				case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:
                    return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
				case IRandomControlStemMeasurementModeType.Onlylengthsregistered:
                    return RandomControlStemMeasurementModeType.Onlylengthsregistered;
                case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper:
                    return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Handles only the two measurement modes listed, so every other value throws. The set of
        /// accepted inputs is therefore smaller than the set the opposite-direction method accepts.
        /// </summary>
        public static IRandomControlStemMeasurementModeType To(this RandomControlStemMeasurementModeType x)
        {
            switch (x)
            {
                case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:
                    return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
                case RandomControlStemMeasurementModeType.Onlylengthsregistered:
                    return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps all eight rejection reasons by identical name. The reverse method below lists the
        /// same eight, so any listed value comes back unchanged after a round trip through both
        /// methods.
        /// </summary>
        public static RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x)
        {
            switch (x)
            {
                case IRandomControlStemRejectedReasonType.Notrejected:
                    return RandomControlStemRejectedReasonType.Notrejected;
                case IRandomControlStemRejectedReasonType.Stemdefect:
                    return RandomControlStemRejectedReasonType.Stemdefect;
                case IRandomControlStemRejectedReasonType.Outofreach:
                    return RandomControlStemRejectedReasonType.Outofreach;
                case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:
                    return RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case IRandomControlStemRejectedReasonType.Poorweather:
                    return RandomControlStemRejectedReasonType.Poorweather;
                case IRandomControlStemRejectedReasonType.Buckingsystemerror:
                    return RandomControlStemRejectedReasonType.Buckingsystemerror;
                case IRandomControlStemRejectedReasonType.Caliperbroken:
                    return RandomControlStemRejectedReasonType.Caliperbroken;
                case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined:
                    return RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Mirror of the method above, with the same eight cases in the same order; an unlisted
        /// value throws.
        /// </summary>
        public static IRandomControlStemRejectedReasonType To(this RandomControlStemRejectedReasonType x)
        {
            switch (x)
            {
                case RandomControlStemRejectedReasonType.Notrejected:
                    return IRandomControlStemRejectedReasonType.Notrejected;
                case RandomControlStemRejectedReasonType.Stemdefect:
                    return IRandomControlStemRejectedReasonType.Stemdefect;
                case RandomControlStemRejectedReasonType.Outofreach:
                    return IRandomControlStemRejectedReasonType.Outofreach;
                case RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:
                    return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
                case RandomControlStemRejectedReasonType.Poorweather:
                    return IRandomControlStemRejectedReasonType.Poorweather;
                case RandomControlStemRejectedReasonType.Buckingsystemerror:
                    return IRandomControlStemRejectedReasonType.Buckingsystemerror;
                case RandomControlStemRejectedReasonType.Caliperbroken:
                    return IRandomControlStemRejectedReasonType.Caliperbroken;
                case RandomControlStemRejectedReasonType.Otherreasonsnotdefined:
                    return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
		
        /// <summary>
        /// Stem selection has just two members on either side, randomly selected and operator
        /// selected; anything else throws.
        /// </summary>
        public static RandomControlStemSelectionType To(this IRandomControlStemSelectionType x)
        {
            switch (x)
            {
                case IRandomControlStemSelectionType.Randomlyselectedstem:
                    return RandomControlStemSelectionType.Randomlyselectedstem;
                case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem:
                    return RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the selection mapping; a value outside the two cases throws.
        /// </summary>
        public static IRandomControlStemSelectionType To(this RandomControlStemSelectionType x)
        {
            switch (x)
            {
                case RandomControlStemSelectionType.Randomlyselectedstem:
                    return IRandomControlStemSelectionType.Randomlyselectedstem;
                case RandomControlStemSelectionType.Manuallybyoperatorselectedstem:
                    return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the four frequency categories by name. Notinuse is converted like any other member
        /// rather than being treated as an absent value.
        /// </summary>
        public static RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x)
        {
            switch (x)
            {
                case IRandomFrequencyCategoryType.Numberofstems:
                    return RandomFrequencyCategoryType.Numberofstems;
                case IRandomFrequencyCategoryType.Time:
                    return RandomFrequencyCategoryType.Time;
                case IRandomFrequencyCategoryType.Volume:
                    return RandomFrequencyCategoryType.Volume;
                case IRandomFrequencyCategoryType.Notinuse:
                    return RandomFrequencyCategoryType.Notinuse;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the frequency category mapping, with the same four members.
        /// </summary>
        public static IRandomFrequencyCategoryType To(this RandomFrequencyCategoryType x)
        {
            switch (x)
            {
                case RandomFrequencyCategoryType.Numberofstems:
                    return IRandomFrequencyCategoryType.Numberofstems;
                case RandomFrequencyCategoryType.Time:
                    return IRandomFrequencyCategoryType.Time;
                case RandomFrequencyCategoryType.Volume:
                    return IRandomFrequencyCategoryType.Volume;
                case RandomFrequencyCategoryType.Notinuse:
                    return IRandomFrequencyCategoryType.Notinuse;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the five reversing reasons by name, Other included. A value not in the list throws
        /// instead of being folded into Other.
        /// </summary>
        public static ReasonReversingType To(this IReasonReversingType x)
        {
            switch (x)
            {
                case IReasonReversingType.Manualreversing:
                    return ReasonReversingType.Manualreversing;
                case IReasonReversingType.Predelimbing:
                    return ReasonReversingType.Predelimbing;
                case IReasonReversingType.Rebucking:
                    return ReasonReversingType.Rebucking;
                case IReasonReversingType.Stuckcontrol:
                    return ReasonReversingType.Stuckcontrol;
                case IReasonReversingType.Other:
                    return ReasonReversingType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the reversing-reason mapping; it covers the same five members.
        /// </summary>
        public static IReasonReversingType To(this ReasonReversingType x)
        {
            switch (x)
            {
                case ReasonReversingType.Manualreversing:
                    return IReasonReversingType.Manualreversing;
                case ReasonReversingType.Predelimbing:
                    return IReasonReversingType.Predelimbing;
                case ReasonReversingType.Rebucking:
                    return IReasonReversingType.Rebucking;
                case ReasonReversingType.Stuckcontrol:
                    return IReasonReversingType.Stuckcontrol;
                case ReasonReversingType.Other:
                    return IReasonReversingType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the V2p1 receiver position enum, whose member names differ from the current
        /// ones. Basemachineposition becomes Basemachine, and Cranetippositionwhenfellingthetree
        /// becomes Productposition. This overload never produces Attachmentcenter or Other.
        /// </summary>
        public static ReceiverPositionType To(this V2p1.IReceiverPositionType x)
        {
            switch (x)
            {
				case V2p1.IReceiverPositionType.Basemachineposition:
                    return ReceiverPositionType.Basemachine;
				case V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree:
                    return ReceiverPositionType.Productposition;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// The compiler chooses between this overload and the V2p1 one by the static type of the
        /// argument. In this version all four members have the same names on both sides.
        /// </summary>
        public static ReceiverPositionType To(this IReceiverPositionType x)
        {
            switch (x)
            {
                case IReceiverPositionType.Basemachine:
                    return ReceiverPositionType.Basemachine;
                case IReceiverPositionType.Attachmentcenter:
                    return ReceiverPositionType.Attachmentcenter;
                case IReceiverPositionType.Productposition:
                    return ReceiverPositionType.Productposition;
                case IReceiverPositionType.Other:
                    return ReceiverPositionType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the four-member receiver position mapping; an unlisted value throws.
        /// </summary>
        public static IReceiverPositionType To(this ReceiverPositionType x)
        {
            switch (x)
            {
                case ReceiverPositionType.Basemachine:
                    return IReceiverPositionType.Basemachine;
                case ReceiverPositionType.Attachmentcenter:
                    return IReceiverPositionType.Attachmentcenter;
                case ReceiverPositionType.Productposition:
                    return IReceiverPositionType.Productposition;
                case ReceiverPositionType.Other:
                    return IReceiverPositionType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
		
        /// <summary>
        /// Report filter has two members, no filter and object filter, mapped by name.
        /// </summary>
        public static ReportFilterCategoryType To(this IReportFilterCategoryType x)
        {
            switch (x)
            {
                case IReportFilterCategoryType.Nofilter:
                    return ReportFilterCategoryType.Nofilter;
                case IReportFilterCategoryType.Objectfilter:
                    return ReportFilterCategoryType.Objectfilter;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the report filter mapping.
        /// </summary>
        public static IReportFilterCategoryType To(this ReportFilterCategoryType x)
        {
            switch (x)
            {
                case ReportFilterCategoryType.Nofilter:
                    return IReportFilterCategoryType.Nofilter;
                case ReportFilterCategoryType.Objectfilter:
                    return IReportFilterCategoryType.Objectfilter;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two scale placements, crane tip and load bearer, by name; any other value
        /// throws.
        /// </summary>
        public static ScaleCategoryType To(this IScaleCategoryType x)
        {
            switch (x)
            {
                case IScaleCategoryType.Cranetipscale:
                    return ScaleCategoryType.Cranetipscale;
                case IScaleCategoryType.Loadbearerscale:
                    return ScaleCategoryType.Loadbearerscale;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the scale category mapping.
        /// </summary>
        public static IScaleCategoryType To(this ScaleCategoryType x)
        {
            switch (x)
            {
                case ScaleCategoryType.Cranetipscale:
                    return IScaleCategoryType.Cranetipscale;
                case ScaleCategoryType.Loadbearerscale:
                    return IScaleCategoryType.Loadbearerscale;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the five shift categories. Notdefined is an ordinary member here and converts like
        /// the others; it is not treated as missing.
        /// </summary>
        public static ShiftCategoryType To(this IShiftCategoryType x)
        {
            switch (x)
            {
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
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the shift mapping, covering the same five members.
        /// </summary>
        public static IShiftCategoryType To(this ShiftCategoryType x)
        {
            switch (x)
            {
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
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two signature categories by name; an unlisted value throws.
        /// </summary>
        public static SignatureCategoryType To(this ISignatureCategoryType x)
        {
            switch (x)
            {
                case ISignatureCategoryType.XMLSignature:
                    return SignatureCategoryType.XMLSignature;
                case ISignatureCategoryType.Other:
                    return SignatureCategoryType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the signature category mapping.
        /// </summary>
        public static ISignatureCategoryType To(this SignatureCategoryType x)
        {
            switch (x)
            {
                case SignatureCategoryType.XMLSignature:
                    return ISignatureCategoryType.XMLSignature;
                case SignatureCategoryType.Other:
                    return ISignatureCategoryType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
		
		/// <summary>
		/// Maps the four stem code groups, Other included, by identical name.
		/// </summary>
		public static StemCodeGroupType To(this IStemCodeGroupType x)
        {
            switch (x)
            {
                case IStemCodeGroupType.Nature:
                    return StemCodeGroupType.Nature;
                case IStemCodeGroupType.Culture:
                    return StemCodeGroupType.Culture;
                case IStemCodeGroupType.Specialharvesting:
                    return StemCodeGroupType.Specialharvesting;
				case IStemCodeGroupType.Other:
                    return StemCodeGroupType.Other;
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
        /// <summary>
        /// Reverse of the stem code group mapping, with the same four cases.
        /// </summary>
        public static IStemCodeGroupType To(this StemCodeGroupType x)
        {
            switch (x)
            {
                case StemCodeGroupType.Nature:
                    return IStemCodeGroupType.Nature;
                case StemCodeGroupType.Culture:
                    return IStemCodeGroupType.Culture;
                case StemCodeGroupType.Specialharvesting:
                    return IStemCodeGroupType.Specialharvesting;
				case StemCodeGroupType.Other:
                    return IStemCodeGroupType.Other;
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		
		/// <summary>
		/// Maps the four stem volume categories one to one by identical name, keeping the estimated
		/// variants separate from the plain ones.
		/// </summary>
		public static StemVolumeCategoryType To(this IStemVolumeCategoryType x)
        {
            switch (x)
            {
                case IStemVolumeCategoryType.m3sob:
                    return StemVolumeCategoryType.m3sob;
                case IStemVolumeCategoryType.m3sub:
                    return StemVolumeCategoryType.m3sub;
                case IStemVolumeCategoryType.m3sobEstimated:
                    return StemVolumeCategoryType.m3sobEstimated;
                case IStemVolumeCategoryType.m3subEstimated:
                    return StemVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
        /// <summary>
        /// Reverse of the stem volume mapping; it covers the same four members.
        /// </summary>
        public static IStemVolumeCategoryType To(this StemVolumeCategoryType x)
        {
            switch (x)
            {
                case StemVolumeCategoryType.m3sob:
                    return IStemVolumeCategoryType.m3sob;
                case StemVolumeCategoryType.m3sub:
                    return IStemVolumeCategoryType.m3sub;
                case StemVolumeCategoryType.m3sobEstimated:
                    return IStemVolumeCategoryType.m3sobEstimated;
                case StemVolumeCategoryType.m3subEstimated:
                    return IStemVolumeCategoryType.m3subEstimated;
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		
        /// <summary>
        /// Maps the two diameter adjustment rules by name. The millimetre and centimetre-rounded
        /// forms stay distinct.
        /// </summary>
        public static VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x)
        {
            switch (x)
            {
				case IVolumeDiameterAdjustmentType.Measureddiameterinmm:
                    return VolumeDiameterAdjustmentType.Measureddiameterinmm;
				case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                    return VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
        /// <summary>
        /// Reverse of the diameter adjustment mapping.
        /// </summary>
        public static IVolumeDiameterAdjustmentType To(this VolumeDiameterAdjustmentType x)
        {
            switch (x)
            {
                case VolumeDiameterAdjustmentType.Measureddiameterinmm:
                    return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
                case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:
                    return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		
        /// <summary>
        /// Maps the five volume diameter categories by name, including both calculated mid
        /// variants.
        /// </summary>
        public static VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x)
        {
            switch (x)
            {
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
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
        /// <summary>
        /// Reverse of the volume diameter mapping, covering the same five members.
        /// </summary>
        public static IVolumeDiameterCategoryType To(this VolumeDiameterCategoryType x)
        {
            switch (x)
            {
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
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		
        /// <summary>
        /// Maps the four volume length categories by identical name; any other value throws.
        /// </summary>
        public static VolumeLengthCategoryType To(this IVolumeLengthCategoryType x)
        {
            switch (x)
            {
				case IVolumeLengthCategoryType.Physicallengthcm:
                    return VolumeLengthCategoryType.Physicallengthcm;
				case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                    return VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
				case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                    return VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
				case IVolumeLengthCategoryType.Roundedtonearestmiddm:
                    return VolumeLengthCategoryType.Roundedtonearestmiddm;
				default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
        /// <summary>
        /// Reverse of the volume length mapping.
        /// </summary>
        public static IVolumeLengthCategoryType To(this VolumeLengthCategoryType x)
        {
            switch (x)
            {
                case VolumeLengthCategoryType.Physicallengthcm:
                    return IVolumeLengthCategoryType.Physicallengthcm;
                case VolumeLengthCategoryType.LengthasdefinedinLengthClasses:
                    return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:
                    return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                case VolumeLengthCategoryType.Roundedtonearestmiddm:
                    return IVolumeLengthCategoryType.Roundedtonearestmiddm;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Picks the version-specific converter by testing the runtime type in the order V4p0,
		/// V3p4, V2p1. The first matching case wins, so an object that implements several of these
		/// interfaces is handled by the earliest one. A null input, or an object implementing none
		/// of them, yields default(T), which is null because T is constrained to a class type.
		/// </summary>
		public static T To<T>(this StanForD.StanForD2010.ICoordinatesType x)
            where T: CoordinatesType, new()
        {
			switch (x)
            {
				case StanForD.StanForD2010.V4p0.ICoordinatesType u4p0:
					return u4p0.To<T>();
				case StanForD.StanForD2010.V3p4.ICoordinatesType u3p4:
					return u3p4.To<T>();
				case StanForD.StanForD2010.V2p1.ICoordinatesType u2p1:
					return u2p1.To<T>();
				default:
					return default(T);
			}
		}
		
        /// <summary>
        /// Builds a T from a V2p1 coordinate. If the shared IsDefault check reports the input as
        /// default, it returns null instead of an empty object. Extension and the GNSS quality
        /// fields are not assigned here, so they keep whatever new T() gives them.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.V2p1.ICoordinatesType x)
            where T: CoordinatesType, new()
        {
            if (!StanForD.StanForD2010.Transform.IsDefault(x))
            {
                var i = new T();
                // Latitude and longitude go through their own To conversions, while altitude and
                // date are copied as they are.
                i.Latitude = x.Latitude.To();
                i.Longitude = x.Longitude.To();
                i.Altitude = x.Altitude;
                i.CoordinateDate = x.CoordinateDate;
                // The Specified flag is copied with the date, so an optional date keeps its
                // present or absent state.
                i.CoordinateDateSpecified = x.CoordinateDateSpecified;
                // The receiver position goes through an enum converter that throws on unlisted
                // values. One unknown position therefore aborts the whole coordinate conversion
                // rather than yielding a partial object.
                i.receiverPosition = x.receiverPosition.To();
                return i;
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Same steps as the V2p1 overload, plus conversion of the Extension field. Default input
        /// again returns null.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.V3p4.ICoordinatesType x)
            where T : CoordinatesType, new()
        {
            if (!StanForD.StanForD2010.Transform.IsDefault(x))
            {
                var i = new T();
                i.Latitude = x.Latitude.To();
                i.Longitude = x.Longitude.To();
                i.Altitude = x.Altitude;
                i.CoordinateDate = x.CoordinateDate;
                i.CoordinateDateSpecified = x.CoordinateDateSpecified;
                i.receiverPosition = x.receiverPosition.To();
                i.Extension = x.Extension.To();
                return i;
            }
            else
            {
                return default(T);
            }
        }
		
        /// <summary>
        /// Handles the V4p0 coordinate. On top of the V3p4 fields it copies GNSS quality, accuracy
        /// and satellite count.
        /// </summary>
        public static T To<T>(this ICoordinatesType x)
            where T: CoordinatesType, new()
        {
            if (!StanForD.StanForD2010.Transform.IsDefault(x))
            {
                var i = new T();
                i.Latitude = x.Latitude.To();
                i.Longitude = x.Longitude.To();
                i.Altitude = x.Altitude;
                i.CoordinateDate = x.CoordinateDate;
                i.CoordinateDateSpecified = x.CoordinateDateSpecified;
                i.receiverPosition = x.receiverPosition.To();
                i.Extension = x.Extension.To();
				// The quality indicator is converted even when its Specified flag is false, so an
				// unlisted value throws whatever the flag says.
				i.qualityIndicatorGNSS = x.qualityIndicatorGNSS.To();
				i.qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
				// The accuracy value and its Specified flag are copied as a pair, keeping the
				// optional field's state intact.
				i.accuracyCoordinate = x.accuracyCoordinate;
				i.accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
				// The satellite count is copied on its own, with no Specified flag, unlike the
				// accuracy and quality fields above.
				i.noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
                return i;
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Converts an array through the shared generic helper, with the dispatcher as the
        /// per-element selector. Each element's result is whatever the dispatcher returns, which
        /// can be null for a default or unrecognised entry.
        /// </summary>
        public static CoordinatesType[] To(this StanForD.StanForD2010.ICoordinatesType[] xs) =>
            StanForD.StanForD2010.Transform.To<StanForD.StanForD2010.ICoordinatesType, CoordinatesType>(xs, x => x.To<CoordinatesType>());
            
        /// <summary>
        /// Same as the array conversion above, but generic, for callers that need a type derived
        /// from CoordinatesType in the result array.
        /// </summary>
        public static T[] ToCoordinates<T>(this StanForD.StanForD2010.ICoordinatesType[] xs)
            where T : CoordinatesType, new() =>
            StanForD.StanForD2010.Transform.To<StanForD.StanForD2010.ICoordinatesType, T>(xs, x => x.To<T>());
		
        /// <summary>
        /// Tracking variant of the dispatcher. Only V2p1 coordinates are recognised, so any other
        /// version, or null, yields null.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.ICoordinatesType x, int trackingKey)
            where T: TrackCoordinatesType, new()
        {
			switch (x)
            {
				case StanForD.StanForD2010.V2p1.ICoordinatesType u2p1:
					return u2p1.To<T>(trackingKey);
				default:
					return default(T);
			}
		}
		
        /// <summary>
        /// Copies the V2p1 fields into a track coordinate and stores the supplied key as
        /// TrackingKey. As in the other overloads, default input returns null.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.V2p1.ICoordinatesType x, int trackingKey)
            where T: TrackCoordinatesType, new()
        {
            if (!StanForD.StanForD2010.Transform.IsDefault(x))
            {
                var i = new T();
                i.Latitude = x.Latitude.To();
                i.Longitude = x.Longitude.To();
                i.Altitude = x.Altitude;
                i.CoordinateDate = x.CoordinateDate;
                i.CoordinateDateSpecified = x.CoordinateDateSpecified;
                i.receiverPosition = x.receiverPosition.To();
                // The int key is cast to ulong; in an unchecked context a negative key wraps
                // around, so -1 becomes 18446744073709551615.
                i.TrackingKey = (ulong)trackingKey;
                return i;
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// The selector takes a second argument from the shared helper and passes it on as the
        /// tracking key. The keys therefore come from that helper, not from the coordinate data.
        /// </summary>
        public static T[] ToTrackCoordinates<T>(this StanForD.StanForD2010.ICoordinatesType[] xs)
            where T : TrackCoordinatesType, new() =>
            StanForD.StanForD2010.Transform.To<StanForD.StanForD2010.ICoordinatesType, T>(xs, (x, i) => x.To<T>(i));
		
        /// <summary>
        /// Dispatches track coordinates in the order V4p0, V3p5, V3p4. The first matching case
        /// wins, and null or any other type yields null.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.ITrackCoordinatesType x)
            where T: TrackCoordinatesType, new()
        {
			switch (x)
            {
				case StanForD.StanForD2010.V4p0.ITrackCoordinatesType u4p0:
					return u4p0.To<T>();
				case StanForD.StanForD2010.V3p5.ITrackCoordinatesType u3p5:
					return u3p5.To<T>();
				case StanForD.StanForD2010.V3p4.ITrackCoordinatesType u3p4:
					return u3p4.To<T>();
				default:
					return default(T);
			}
		}
		
        /// <summary>
        /// Converts a V3p4 track coordinate. Besides the common fields, it parses the object,
        /// sub-object and tracking keys from text into ulong.
        /// </summary>
        public static T To<T>(this StanForD.StanForD2010.V3p4.ITrackCoordinatesType x)
            where T : TrackCoordinatesType, new()
        {
            if (!StanForD.StanForD2010.Transform.IsDefault(x))
            {
                var i = new T();
                i.Latitude = x.Latitude.To();
                i.Longitude = x.Longitude.To();
                i.Altitude = x.Altitude;
                i.CoordinateDate = x.CoordinateDate;
                i.CoordinateDateSpecified = x.CoordinateDateSpecified;
                i.receiverPosition = x.receiverPosition.To();
                i.Extension = x.Extension.To();
				// The key strings are converted even when blank; the Specified flags below are
				// computed separately from the raw strings.
				i.ObjectKey = x.ObjectKey.To<ulong>();
				i.SubObjectKey = x.SubObjectKey.To<ulong>();
				// TrackingKey may arrive as a string or as an XmlNode array, the form
				// XmlSerializer uses for untyped content. For an array, the first node's Value is
				// used; an empty array or any other type gives null before the ulong conversion.
				// For example, a text node holding 42 yields "42", while a first node that is an
				// element has a null Value.
				i.TrackingKey = (x.TrackingKey as string ?? (x.TrackingKey is System.Xml.XmlNode[] n && n.Length > 0 ? n[0].Value : null)).To<ulong>();
				// ObjectKeySpecified is true only when the raw string has visible content. "12"
				// gives true, while null, "" or "   " give false; the sub-object flag on the next
				// line follows the same rule.
				i.ObjectKeySpecified = !string.IsNullOrWhiteSpace(x.ObjectKey);
				i.SubObjectKeySpecified = !string.IsNullOrWhiteSpace(x.SubObjectKey);
                return i;
            }
            else
            {
                return default(T);
            }
        }
    }
}
