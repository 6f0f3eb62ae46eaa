/*
 * Converts this schema version's enums and forwarded-production classes to and from their
 * counterparts: I-prefixed enums, and types in the V2p1, V3p1 and V4p0 namespaces. Every
 * conversion is an overload of the extension method To on the partial Transform class. The enum
 * converters map member by member through a switch and throw NotSupportedException for any value
 * they do not list. The class converters return null when the shared Transform.IsDefault check
 * holds; otherwise they build a new object, assigning plain fields directly and sending nested
 * values through further To overloads. Dispatcher overloads accept a version-neutral interface,
 * test it against version-specific interfaces in a fixed order, and pass it to the first overload
 * that matches.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
	public static partial class Transform
	{
		/// <summary>
		/// Maps each IProcessingCategoryType member to the ProcessingCategoryType member of the
		/// same name. The switch matches on members, so the two enums do not need to share numeric
		/// values. Any other value reaches the default branch and throws, including an integer cast
		/// to the enum that names no member.
		/// </summary>
		public static ProcessingCategoryType To(this IProcessingCategoryType x)
		{
			switch (x)
			{
				case IProcessingCategoryType.SingleTreeProcessing:
					return ProcessingCategoryType.SingleTreeProcessing;
				case IProcessingCategoryType.MultiTreeProcessing:
					return ProcessingCategoryType.MultiTreeProcessing;
				case IProcessingCategoryType.SingleTreeFelling:
					return ProcessingCategoryType.SingleTreeFelling;
				case IProcessingCategoryType.MultiTreeFelling:
					return ProcessingCategoryType.MultiTreeFelling;
				default:
					// The exception message comes from EnumHelper.GetTypeAndNameOf applied to the
					// unmatched value. No fallback member is returned, so an unmapped value stops
					// the conversion here instead of being carried forward.
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the converter above over the same four members. A round trip therefore
		/// returns the starting value: SingleTreeFelling becomes
		/// IProcessingCategoryType.SingleTreeFelling and converts back to SingleTreeFelling. A
		/// member added to ProcessingCategoryType without a case here compiles but throws
		/// NotSupportedException at runtime.
		/// </summary>
		public static IProcessingCategoryType To(this ProcessingCategoryType x)
		{
			switch (x)
			{
				case ProcessingCategoryType.SingleTreeProcessing:
					return IProcessingCategoryType.SingleTreeProcessing;
				case ProcessingCategoryType.MultiTreeProcessing:
					return IProcessingCategoryType.MultiTreeProcessing;
				case ProcessingCategoryType.SingleTreeFelling:
					return IProcessingCategoryType.SingleTreeFelling;
				case ProcessingCategoryType.MultiTreeFelling:
					return IProcessingCategoryType.MultiTreeFelling;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Takes the three IRandomControlStemMeasurementModeType members listed in the switch. Any
		/// other value throws NotSupportedException through the default branch.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Only the two members listed can be converted back. Every other
		/// RandomControlStemMeasurementModeType value throws NotSupportedException, so a caller
		/// holding such a value must expect the exception.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps all eight listed rejection reasons one to one. Notrejected is among them, so a stem
		/// that was not rejected converts like any other value and does not throw.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Mirror of the converter above. The two case lists hold the same eight members, so a
		/// reason survives a round trip: Caliperbroken becomes
		/// IRandomControlStemRejectedReasonType.Caliperbroken and converts back to Caliperbroken.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Two-member mapping between the selection enums. Randomly selected and operator-selected
		/// stems keep their distinction, and any other value throws.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the selection converter above, with the same two cases. A value outside them
		/// throws NotSupportedException.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the four frequency categories by name. Notinuse is an ordinary case, so converting
		/// it returns RandomFrequencyCategoryType.Notinuse rather than throwing.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the frequency converter above. Numberofstems, Time, Volume and Notinuse each
		/// map to the I-prefixed member of the same name.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Returns the V2p1 receiver-position enum, not one from this namespace. The two members it
		/// handles share their names with the V2p1 members, and any other value throws.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType To(this ReceiverPositionType x)
		{
			switch (x)
			{
				case ReceiverPositionType.Basemachineposition:
					return EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Basemachineposition;
				case ReceiverPositionType.Cranetippositionwhenfellingthetree:
					return EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Reverse of the converter above, from the V2p1 enum into this namespace. Together the two
		/// give a lossless round trip for Basemachineposition and
		/// Cranetippositionwhenfellingthetree.
		/// </summary>
		public static ReceiverPositionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Basemachineposition:
					return ReceiverPositionType.Basemachineposition;
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree:
					return ReceiverPositionType.Cranetippositionwhenfellingthetree;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Narrows the four V4p0 receiver positions onto the two members of this namespace by
		/// stacking case labels. Basemachine and Other both yield Basemachineposition, and
		/// Attachmentcenter and Productposition both yield Cranetippositionwhenfellingthetree.
		/// Because each result has two possible inputs, the V4p0 value cannot be recovered
		/// afterwards. For example, Productposition becomes Cranetippositionwhenfellingthetree, and
		/// the V2p1 converter above then turns that into V2p1 Cranetippositionwhenfellingthetree.
		/// </summary>
		public static ReceiverPositionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Basemachine:
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Other:
					return ReceiverPositionType.Basemachineposition;
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Attachmentcenter:
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Productposition:
					return ReceiverPositionType.Cranetippositionwhenfellingthetree;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps Nofilter and Objectfilter by name. Nofilter is a member in its own right and
		/// converts like Objectfilter, and any other value throws.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the report-filter converter above, with the same two cases and the same
		/// NotSupportedException for anything else.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the two scale categories by name. A crane-tip scale and a load-bearer scale stay
		/// distinct through the conversion.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the scale converter above. Values other than Cranetipscale and
		/// Loadbearerscale throw NotSupportedException.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps five shift categories by name. Notdefined is an explicit case, so a shift without a
		/// defined category still converts to ShiftCategoryType.Notdefined instead of throwing.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the shift converter above over the same five members. Evening, for example,
		/// returns IShiftCategoryType.Evening.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Maps XMLSignature and Other by name. Other is kept as its own member rather than being
		/// merged into XMLSignature.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the signature converter above, with the same two cases.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the four stem-volume categories one to one. Estimated and non-estimated variants
		/// stay separate, so m3sobEstimated never becomes m3sob.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the stem-volume converter above. Each of the four members returns the
		/// I-prefixed member of the same name.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the two unutilized-time categories by name. Any other value throws
		/// NotSupportedException.
		/// </summary>
		public static UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
		{
			switch (x)
			{
				case IUnutilizedTimeCategoryType.Mealbreak:
					return UnutilizedTimeCategoryType.Mealbreak;
				case IUnutilizedTimeCategoryType.Otherunutilizedtime:
					return UnutilizedTimeCategoryType.Otherunutilizedtime;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the converter above, for Mealbreak and Otherunutilizedtime.
		/// </summary>
		public static IUnutilizedTimeCategoryType To(this UnutilizedTimeCategoryType x)
		{
			switch (x)
			{
				case UnutilizedTimeCategoryType.Mealbreak:
					return IUnutilizedTimeCategoryType.Mealbreak;
				case UnutilizedTimeCategoryType.Otherunutilizedtime:
					return IUnutilizedTimeCategoryType.Otherunutilizedtime;
				default:
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the two diameter-adjustment members by name. The choice between the measured
		/// millimetre value and the value rounded down to centimetres is kept unchanged.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the diameter-adjustment converter above, with the same two cases.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the five volume-diameter categories one to one. The calculated Norwegian and
		/// Estonian mid variants keep their distinction from Mid.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the volume-diameter converter above. Each of the five members returns the
		/// I-prefixed member of the same name.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Maps the four volume-length categories by name. The physical length, the length-class
		/// length and the two rounding modes each keep their own member.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <summary>
		/// Inverse of the volume-length converter above over the same four members. A value outside
		/// them throws.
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
					throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}
		/// <summary>
		/// Builds this namespace's forwarded-production product definition from the V2p1 common
		/// product definition. ProductInfo and ProductVersion go through the generic
		/// To&lt;InfoType&gt; and To&lt;VersionType&gt; overloads, unlike the other source versions
		/// below. ProductPresentationOrder and ProductDescription are not assigned, so they keep
		/// whatever value the target type starts with.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonProductDefinitionMachineType x)
		{
			// Returns null when the shared Transform.IsDefault(x) holds. Otherwise it uses an
			// object initializer: StemTypeCode is converted by the namespace-wide StanForD2010
			// Transform, and ProductBuyer and ProductUserID pass false as a second argument to
			// their To overloads.
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To<InfoType>(x.ProductInfo),
				ProductVersion = To<VersionType>(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductUserID = To(x.ProductUserID, false),
				SpeciesGroupKey = x.SpeciesGroupKey,
			};
		}

		/// <summary>
		/// Same shape as the V2p1 overload, but it starts from this namespace's I-prefixed
		/// interface. It additionally assigns ProductPresentationOrder and ProductDescription
		/// directly. ProductInfo and ProductVersion use the plain To overloads instead of the
		/// generic ones.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this IClassifiedProductDefinitionMachineForwardedProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductUserID = To(x.ProductUserID, false),
				SpeciesGroupKey = x.SpeciesGroupKey,
			};
		}

		/// <summary>
		/// The field list matches the V3p0 overload above line for line; only the parameter type
		/// differs. A property added to the target type is filled only by the overloads that assign
		/// it, so it must be added to each one separately.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductUserID = To(x.ProductUserID, false),
				SpeciesGroupKey = x.SpeciesGroupKey,
			};
		}

		/// <summary>
		/// Differs from the V3p0 and V3p1 overloads in two assignments. ProductUserID goes through
		/// the generic To&lt;UserIDType&gt; with no flag argument. SpeciesGroupKey is passed
		/// through the shared ToStr helper instead of being assigned directly.
		/// </summary>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = To(x.ModificationDate),
				ProductInfo = To(x.ProductInfo),
				ProductVersion = To(x.ProductVersion),
				ProductBuyer = To(x.ProductBuyer, false),
				LoggingOrganisation = To(x.LoggingOrganisation),
				ProductDestination = To(x.ProductDestination),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.StemTypeCode),
				Extension = To(x.Extension),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductUserID = To<UserIDType>(x.ProductUserID),
				SpeciesGroupKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey),
			};
		}

		/// <summary>
		/// Dispatches on the runtime type, testing V4p0 before V2p1. An object that implements both
		/// interfaces is therefore converted as V4p0. A null argument matches no type pattern, so
		/// it reaches the default branch and yields null, as does an object implementing neither
		/// interface.
		/// </summary>
		public static DataTableGroupForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupProductionType v4p0:
					return v4p0.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupProductionType v2p1:
					return v2p1.To();
				default:
					return null;
			}
		}

		/// <summary>
		/// Converts a V2p1 table group. Item is assigned as-is, DataTable goes through a To
		/// overload, and ItemElementName is converted with its own To extension.
		/// </summary>
		public static DataTableGroupForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupForwardedProductionType
			{
				DataTable = To(x.DataTable),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				Item = x.Item,
				ItemElementName = x.ItemElementName.To(),
			};
		}
		/// <summary>
		/// Converts a V4p0 table group. Item is turned into text with ToString before assignment,
		/// so the target receives its string form rather than the original value.
		/// </summary>
		public static DataTableGroupForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupForwardedProductionType
			{
				DataTable = To(x.DataTable),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				Item = x.Item.ToString(),
				ItemElementName = x.ItemElementName.To(),
			};
		}

		/// <summary>
		/// Delegates to the shared generic To&lt;TIn, TOut&gt;, handing it a lambda that calls the
		/// dispatcher above for each element. For elements that are neither V4p0 nor V2p1, the
		/// lambda returns null.
		/// </summary>
		public static DataTableGroupForwardedProductionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType, DataTableGroupForwardedProductionType>(xs, x => x.To());
		}

		/// <summary>
		/// Converts the root forwarded-production object, returning null when IsDefault(x) holds.
		/// The header is converted first, and its ModificationDate is passed as the second argument
		/// of the Machine conversion. The null-conditional access yields null when the header is
		/// absent, so a missing header gives the machine conversion a null date rather than raising
		/// NullReferenceException.
		/// </summary>
		public static ForwardedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new ForwardedProductionType
			{
				ForwardedProductionHeader = To(x.ForwardedProductionHeader),
				Machine = To(x.Machine, x.ForwardedProductionHeader?.ModificationDate),
				Extension = To(x.Extension),
			};
		}

		/// <summary>
		/// Dispatches by runtime type in the order V4p0, then this namespace's I-prefixed
		/// interface, then V2p1; the first match wins. A null argument, or an object implementing
		/// none of the three, returns null.
		/// </summary>
		public static DeliveryDefinitionWithDetailsType To(this EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDeliveryDefinitionWithDetailsType v4p0:
					return v4p0.To();
				case IDeliveryDefinitionWithDetailsType v3p0:
					return v3p0.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDeliveryDefinitionWithDetailsType v2p1:
					return v2p1.To();
				default:
					return null;
			}
		}
		/// <summary>
		/// Builds a delivery definition from V2p1, returning null when IsDefault(x) holds.
		/// DeliveryKey is passed through the shared IsRequired helper and ProductKey through the
		/// shared Optional helper. DeliveryName and DeliveryDestination use the namespace-wide
		/// StanForD2010 Transform rather than this class's overloads. DeliveryInfo and
		/// DeliveryVersion use the generic To&lt;InfoType&gt; and To&lt;VersionType&gt;, as in the
		/// V2p1 product overload, and DeliveryUserID passes false as its second argument.
		/// </summary>
		public static DeliveryDefinitionWithDetailsType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDeliveryDefinitionWithDetailsType x)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new DeliveryDefinitionWithDetailsType
			{
				DeliveryKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.IsRequired(x.DeliveryKey),
				DeliveryUserID = To(x.DeliveryUserID, false),
				DeliveryName = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryName),
				ModificationDate = To(x.ModificationDate),
				DeliveryInfo = To<InfoType>(x.DeliveryInfo),
				DeliveryVersion = To<VersionType>(x.DeliveryVersion),
				DeliveryDestination = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DeliveryDestination),
				DeliveryEstimation = To(x.DeliveryEstimation),
				Density = To(x.Density),
				ProductKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.Optional(x.ProductKey),
			};
		}
	}
}
