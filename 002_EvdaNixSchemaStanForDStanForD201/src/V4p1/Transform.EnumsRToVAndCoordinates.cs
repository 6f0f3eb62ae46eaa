/*
 * Converts enum values between pairs of enum types: each I-prefixed type and its unprefixed
 * counterpart, and also V2p1 and V4p0 receiver positions. It also builds this version's coordinate
 * and track-coordinate objects from the interface types of schema versions V2p1, V3p4, V3p5 and
 * V4p0. Each enum conversion is a switch that returns the matching member and throws
 * NotSupportedException, with text from GetTypeAndNameOf, for any value that has no case.
 * Coordinate conversion has two stages: a dispatcher pattern-matches the runtime type of the input
 * to a version-specific overload, and that overload copies fields into a new T, converting nested
 * values through further To calls. The array helpers send each element through these dispatchers,
 * with iteration delegated to StanForD2010.Transform.To.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		#region Basic

		/// <summary>
		/// Maps the stem measurement mode by member. Any value without a case, such as an undefined
		/// number cast to the enum, falls to the default branch and throws NotSupportedException
		/// instead of returning a guessed member.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Goes the other way and has cases for only the two listed members, so any other value of
		/// the enum throws NotSupportedException.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Translates each of the eight rejection reasons to the member of the same name in the
		/// other enum. Because the reverse method below lists the same eight pairs, each of these
		/// values gives back the member it started from after a round trip. A member added to
		/// either enum without a case here throws.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Inverse of the rejection-reason mapping above, with the same eight cases. The two lists
		/// must be changed together to keep round trips exact.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Only the two stem-selection members, random and operator-chosen, have cases; any other
		/// value throws NotSupportedException.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the stem-selection mapping, with the same two members.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// All four frequency categories have explicit cases, including Notinuse. That value is
		/// therefore converted like the others rather than treated as unsupported.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the frequency-category mapping, with the same four cases.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Maps the five reversing reasons by name, with Other carried over as its own member
		/// rather than used as a fallback. Unlisted values still throw.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the reversing-reason mapping above, with the same five members.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Reads the V2p1 receiver position, whose members have different names.
		/// Basemachineposition becomes Basemachine and Cranetippositionwhenfellingthetree becomes
		/// Productposition. Nothing in V2p1 reaches Attachmentcenter or Other, and no overload here
		/// converts back to the V2p1 type.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// The V4p0 members share their names with this version's, so the four cases map straight
		/// across.
		/// </summary>
		public static ReceiverPositionType To(this V4p0.IReceiverPositionType x)
		{
			switch (x)
			{
				case V4p0.IReceiverPositionType.Basemachine:
					return ReceiverPositionType.Basemachine;
				case V4p0.IReceiverPositionType.Attachmentcenter:
					return ReceiverPositionType.Attachmentcenter;
				case V4p0.IReceiverPositionType.Productposition:
					return ReceiverPositionType.Productposition;
				case V4p0.IReceiverPositionType.Other:
					return ReceiverPositionType.Other;
				default:
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Converting out of this version's receiver position yields the V4p0 enum type, not an
		/// I-prefixed type. The four members map back by name.
		/// </summary>
		public static V4p0.IReceiverPositionType To(this ReceiverPositionType x)
		{
			switch (x)
			{
				case ReceiverPositionType.Basemachine:
					return V4p0.IReceiverPositionType.Basemachine;
				case ReceiverPositionType.Attachmentcenter:
					return V4p0.IReceiverPositionType.Attachmentcenter;
				case ReceiverPositionType.Productposition:
					return V4p0.IReceiverPositionType.Productposition;
				case ReceiverPositionType.Other:
					return V4p0.IReceiverPositionType.Other;
				default:
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Report filter category: only no-filter and object-filter have cases; any other value
		/// throws.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the report-filter mapping, with the same two members.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Two scale categories map by name; any other value throws NotSupportedException.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the scale-category mapping.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Notdefined is an ordinary case here, so an unset shift category still converts. Only
		/// values outside the five listed members throw.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the shift-category mapping, including Notdefined.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Two signature categories, XMLSignature and Other, map by name.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the signature-category mapping.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Four stem code groups map by name, Other included as a member of its own.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the stem-code-group mapping, with the same four members.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Maps the four volume categories, the measured and the Estimated variants, each to the
		/// member of the same name.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the volume-category mapping; the estimated and measured members stay distinct
		/// in both directions.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Two diameter adjustment modes, millimetre and rounded down to centimetre, map by name;
		/// other values throw.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the diameter-adjustment mapping.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Five volume-diameter categories map by name, including the two calculated mid variants.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the volume-diameter mapping, with the same five members.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		/// <summary>
		/// Four volume length categories map by name; any value outside them throws
		/// NotSupportedException.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}
		/// <summary>
		/// Reverse of the volume-length mapping.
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
					throw new System.NotSupportedException(x.GetTypeAndNameOf());
			}
		}

		#endregion

		#region Can

		/// <summary>
		/// Chooses the version-specific overload by the runtime type of x, testing V4p0, then V3p4,
		/// then V2p1. The first matching case wins, so an object that implements several of these
		/// interfaces is read as the earliest one listed. A null x matches no type pattern, so it
		/// and any other implementation return default, which is null because T is constrained to a
		/// class.
		/// </summary>
		public static T To<T>(this ICoordinatesType x) where T : CoordinatesType, new()
		{
			switch (x)
			{
				case V4p0.ICoordinatesType v4p0: return v4p0.To<T>();
				case V3p4.ICoordinatesType v3p4: return v3p4.To<T>();
				case V2p1.ICoordinatesType v2p1: return v2p1.To<T>();
				default: return default;
			}
		}

		/// <summary>
		/// Builds a T from V2p1 data. That data has no Extension, so the new object's Extension
		/// keeps whatever T's constructor gives it. Latitude, Longitude and receiverPosition go
		/// through their own To conversions; for example, Cranetippositionwhenfellingthetree
		/// becomes Productposition by the mapping above. Altitude and both date fields are assigned
		/// directly.
		/// </summary>
		public static T To<T>(this V2p1.ICoordinatesType x) where T : CoordinatesType, new()
		{
			// When IsDefault reports the input as default, no object is built and default (null)
			// is returned, so callers must expect null for such input.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
			};
			else return default;
		}

		/// <summary>
		/// Same copy as the V2p1 overload, plus Extension, which is converted through its own To
		/// overload rather than assigned.
		/// </summary>
		public static T To<T>(this V3p4.ICoordinatesType x) where T : CoordinatesType, new()
		{
			// As in the other overloads, input that IsDefault reports as default yields null
			// rather than an empty T.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
				Extension = x.Extension.To(),
			};
			else return default;
		}

		/// <summary>
		/// Adds the V4p0 GNSS fields to the V3p4 set. The quality indicator is converted through
		/// To, while accuracy and satellite count are copied. Each Specified flag is copied with
		/// its value, so an optional field that was unset in the source stays marked unset.
		/// </summary>
		public static T To<T>(this V4p0.ICoordinatesType x) where T : CoordinatesType, new()
		{
			// Returns null when IsDefault reports the input as default, matching the other
			// coordinate overloads.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
				Extension = x.Extension.To(),
				qualityIndicatorGNSS = x.qualityIndicatorGNSS.To(),
				qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified,
				accuracyCoordinate = x.accuracyCoordinate,
				accuracyCoordinateSpecified = x.accuracyCoordinateSpecified,
				noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS,
			};
			else return default;
		}

		/// <summary>
		/// Converts each element through the dispatcher above, with T fixed as CoordinatesType;
		/// StanForD2010.Transform.To performs the iteration over xs.
		/// </summary>
		public static CoordinatesType[] To(this ICoordinatesType[] xs) => StanForD2010.Transform.To(xs, x => x.To<CoordinatesType>());
		/// <summary>
		/// Same as the array conversion above, but the caller picks the element type, which may be
		/// any CoordinatesType subclass with a parameterless constructor.
		/// </summary>
		public static T[] ToCoordinates<T>(this ICoordinatesType[] xs) where T : CoordinatesType, new() => StanForD2010.Transform.To(xs, x => x.To<T>());

		#endregion

		#region Cannot

		/// <summary>
		/// Track-coordinate overload with an explicit key. Only V2p1 input has a case, so V3p4 or
		/// V4p0 coordinates, null, and any other implementation all return default instead of a
		/// track coordinate.
		/// </summary>
		public static T To<T>(this ICoordinatesType x, int trackingKey) where T : TrackCoordinatesType, new()
		{
			switch (x)
			{
				case V2p1.ICoordinatesType v2p1: return v2p1.To<T>(trackingKey);
				default: return default;
			}
		}

		/// <summary>
		/// Builds a track coordinate from V2p1 data, which carries no tracking key of its own, so
		/// the key comes from the argument. ObjectKey, SubObjectKey, Extension and their Specified
		/// flags stay at T's defaults.
		/// </summary>
		public static T To<T>(this V2p1.ICoordinatesType x, int trackingKey) where T : TrackCoordinatesType, new()
		{
			// trackingKey is cast from int to ulong for TrackingKey; for example, an argument of 7
			// gives TrackingKey 7. The rest of the copy matches the plain V2p1 coordinate
			// overload.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
				TrackingKey = (ulong)trackingKey,
			};
			else return default;
		}

		/// <summary>
		/// Each element's tracking key is the second lambda argument that StanForD2010.Transform.To
		/// supplies, not a value from the source data. Elements that are not V2p1 coordinates come
		/// out as default, through the dispatcher above.
		/// </summary>
		public static T[] ToTrackCoordinates<T>(this ICoordinatesType[] xs) where T : TrackCoordinatesType, new() => StanForD2010.Transform.To(xs, (x, i) => x.To<T>(i));

		/// <summary>
		/// Chooses by runtime type in the order V4p0, V3p5, V3p4; the first match wins, so V3p5 is
		/// tested before V3p4. Null and unrecognised implementations return default.
		/// </summary>
		public static T To<T>(this ITrackCoordinatesType x) where T : TrackCoordinatesType, new()
		{
			switch (x)
			{
				case V4p0.ITrackCoordinatesType v4p0: return v4p0.To<T>();
				case V3p5.ITrackCoordinatesType v3p5: return v3p5.To<T>();
				case V3p4.ITrackCoordinatesType v3p4: return v3p4.To<T>();
				default: return default;
			}
		}

		/// <summary>
		/// Copies V3p4 track coordinates. ObjectKey and SubObjectKey are strings parsed through
		/// To&lt;ulong&gt;(). Their Specified flags are true only when the string has
		/// non-whitespace content: "42" gives true, while null, empty or "  " give false.
		/// </summary>
		public static T To<T>(this V3p4.ITrackCoordinatesType x) where T : TrackCoordinatesType, new()
		{
			// TrackingKey in the source is an object. A string is used as it is, and an XmlNode
			// array contributes the Value of its first node. An empty array or any other type
			// gives null, which then goes through To<ulong>() like the string keys.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
				Extension = x.Extension.To(),
				ObjectKey = x.ObjectKey.To<ulong>(),
				SubObjectKey = x.SubObjectKey.To<ulong>(),
				TrackingKey = (x.TrackingKey as string ?? (x.TrackingKey is System.Xml.XmlNode[] n && n.Length > 0 ? n[0].Value : null)).To<ulong>(),
				ObjectKeySpecified = !string.IsNullOrWhiteSpace(x.ObjectKey),
				SubObjectKeySpecified = !string.IsNullOrWhiteSpace(x.SubObjectKey),
			};
			else return default;
		}

		/// <summary>
		/// Same as the V3p4 track overload, plus CableTractionAssist, which is copied together with
		/// its Specified flag.
		/// </summary>
		public static T To<T>(this V3p5.ITrackCoordinatesType x) where T : TrackCoordinatesType, new()
		{
			// Key handling matches the V3p4 track overload: TrackingKey is taken from a string or
			// from the first node of an XmlNode array, and each key's Specified flag comes from
			// the non-whitespace test. Input that IsDefault reports as default yields null.
			if (!StanForD2010.Transform.IsDefault(x)) return new T()
			{
				Latitude = x.Latitude.To(),
				Longitude = x.Longitude.To(),
				Altitude = x.Altitude,
				CoordinateDate = x.CoordinateDate,
				CoordinateDateSpecified = x.CoordinateDateSpecified,
				receiverPosition = x.receiverPosition.To(),
				Extension = x.Extension.To(),
				ObjectKey = x.ObjectKey.To<ulong>(),
				SubObjectKey = x.SubObjectKey.To<ulong>(),
				TrackingKey = (x.TrackingKey as string ?? (x.TrackingKey is System.Xml.XmlNode[] n && n.Length > 0 ? n[0].Value : null)).To<ulong>(),
				ObjectKeySpecified = !string.IsNullOrWhiteSpace(x.ObjectKey),
				SubObjectKeySpecified = !string.IsNullOrWhiteSpace(x.SubObjectKey),
				CableTractionAssist = x.CableTractionAssist,
				CableTractionAssistSpecified = x.CableTractionAssistSpecified,
			};
			else return default;
		}

		#endregion
	}
}
