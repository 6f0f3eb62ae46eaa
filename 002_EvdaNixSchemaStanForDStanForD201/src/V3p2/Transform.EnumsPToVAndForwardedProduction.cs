/*
 * Translates values between this version's schema enums and the matching interface enums,
 * including the receiver-position enums of the V2p1 and V4p0 namespaces, and then builds this
 * version's forwarded-production records from interface objects of several schema versions. Each
 * enum overload switches on the incoming member and returns the same-named member of the target
 * enum. Any value without a case, such as an integer cast to the enum, throws
 * NotSupportedException. The record overloads return null when IsDefault() reports an empty input;
 * otherwise they copy scalar fields and convert nested parts through further To calls. The
 * dispatching overloads pick a target by pattern-matching the runtime interface version in the
 * order written; the first matching arm wins, and an unmatched input yields null.
 * ForwardedProductionType hands the header's ModificationDate, or null when the header is null, to
 * the Machine conversion.
 */
using System;
using System.Xml.Serialization;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	/// <remarks/>
	public static partial class Transform
	{
		/// <remarks/>
		public static IProductConditionType To(this ProductConditionType x)
		{
			// Maps the three product-condition members one to one. Because the switch matches by
			// member rather than casting, the result stays correct even if the two enums number
			// their members differently.
			switch (x)
			{
			case ProductConditionType.Buckalways: return IProductConditionType.Buckalways;
			case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog;
			case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly;
			// Any other value, such as (ProductConditionType)99, lands here. The method throws
			// rather than returning a fallback member, with a message built from the value by
			// EnumHelper.GetTypeAndNameOf.
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ProcessingCategoryType To(this IProcessingCategoryType x)
		{
			// Interface-to-concrete direction for the four processing categories. It pairs with
			// the reverse overload below, so a member sent through both comes back unchanged.
			switch (x)
			{
			case IProcessingCategoryType.SingleTreeProcessing: return ProcessingCategoryType.SingleTreeProcessing;
			case IProcessingCategoryType.MultiTreeProcessing: return ProcessingCategoryType.MultiTreeProcessing;
			case IProcessingCategoryType.SingleTreeFelling: return ProcessingCategoryType.SingleTreeFelling;
			case IProcessingCategoryType.MultiTreeFelling: return ProcessingCategoryType.MultiTreeFelling;
			// A value outside the four listed members throws instead of being coerced to a
			// neighbouring category.
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IProcessingCategoryType To(this ProcessingCategoryType x)
		{
			// Concrete-to-interface direction, matching the overload above member for member.
			switch (x)
			{
			case ProcessingCategoryType.SingleTreeProcessing: return IProcessingCategoryType.SingleTreeProcessing;
			case ProcessingCategoryType.MultiTreeProcessing: return IProcessingCategoryType.MultiTreeProcessing;
			case ProcessingCategoryType.SingleTreeFelling: return IProcessingCategoryType.SingleTreeFelling;
			case ProcessingCategoryType.MultiTreeFelling: return IProcessingCategoryType.MultiTreeFelling;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x)
		{
			// Interface-to-concrete direction for stem measurement mode; it accepts three
			// interface members.
			switch (x)
			{
			case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
			case IRandomControlStemMeasurementModeType.Onlylengthsregistered: return RandomControlStemMeasurementModeType.Onlylengthsregistered;
			case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper: return RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IRandomControlStemMeasurementModeType To(this RandomControlStemMeasurementModeType x)
		{
			// Only the two concrete members have cases here, so any other value, including one
			// cast from an unlisted integer, throws. Round trips are exact for these two members.
			switch (x)
			{
			case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered: return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
			case RandomControlStemMeasurementModeType.Onlylengthsregistered: return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x)
		{
			// Maps all eight rejection reasons by name. Notrejected is an ordinary member and is
			// mapped like the rest, not treated as a missing value.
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
			// An unlisted reason throws. Nothing is folded into Otherreasonsnotdefined, so callers
			// must handle the exception.
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IRandomControlStemRejectedReasonType To(this RandomControlStemRejectedReasonType x)
		{
			// Reverse of the rejection-reason mapping, with the same eight cases in the same
			// order. The two overloads invert each other for every listed member.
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
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static RandomControlStemSelectionType To(this IRandomControlStemSelectionType x)
		{
			// Two ways a control stem can be selected, mapped one to one from the interface enum.
			switch (x)
			{
			case IRandomControlStemSelectionType.Randomlyselectedstem: return RandomControlStemSelectionType.Randomlyselectedstem;
			case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem: return RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IRandomControlStemSelectionType To(this RandomControlStemSelectionType x)
		{
			// Concrete-to-interface counterpart; any third value throws.
			switch (x)
			{
			case RandomControlStemSelectionType.Randomlyselectedstem: return IRandomControlStemSelectionType.Randomlyselectedstem;
			case RandomControlStemSelectionType.Manuallybyoperatorselectedstem: return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x)
		{
			// Four frequency categories. Notinuse is an explicit member and maps to its namesake
			// rather than to null or a default.
			switch (x)
			{
			case IRandomFrequencyCategoryType.Numberofstems: return RandomFrequencyCategoryType.Numberofstems;
			case IRandomFrequencyCategoryType.Time: return RandomFrequencyCategoryType.Time;
			case IRandomFrequencyCategoryType.Volume: return RandomFrequencyCategoryType.Volume;
			case IRandomFrequencyCategoryType.Notinuse: return RandomFrequencyCategoryType.Notinuse;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IRandomFrequencyCategoryType To(this RandomFrequencyCategoryType x)
		{
			// Reverse mapping, one to one for the same four members.
			switch (x)
			{
			case RandomFrequencyCategoryType.Numberofstems: return IRandomFrequencyCategoryType.Numberofstems;
			case RandomFrequencyCategoryType.Time: return IRandomFrequencyCategoryType.Time;
			case RandomFrequencyCategoryType.Volume: return IRandomFrequencyCategoryType.Volume;
			case RandomFrequencyCategoryType.Notinuse: return IRandomFrequencyCategoryType.Notinuse;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static V2p1.IReceiverPositionType To(this ReceiverPositionType x)
		{
			// Converts this version's receiver position into the V2p1 interface enum, crossing
			// namespaces. Both of its members have a same-named counterpart there.
			switch (x)
			{
			case ReceiverPositionType.Basemachineposition: return V2p1.IReceiverPositionType.Basemachineposition;
			case ReceiverPositionType.Cranetippositionwhenfellingthetree: return V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ReceiverPositionType To(this V2p1.IReceiverPositionType x)
		{
			// V2p1-to-this-version direction. Together with the overload above, a value survives a
			// round trip unchanged.
			switch (x)
			{
			case V2p1.IReceiverPositionType.Basemachineposition: return ReceiverPositionType.Basemachineposition;
			case V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree: return ReceiverPositionType.Cranetippositionwhenfellingthetree;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ReceiverPositionType To(this V4p0.IReceiverPositionType x)
		{
			// The V4p0 enum has more members than this version's two. The stacked case labels fold
			// two V4p0 members into each result.
			switch (x)
			{
			// Basemachine and Other both become Basemachineposition. For example, V4p0 Other maps
			// here to Basemachineposition, and passing that through the V2p1 overload gives V2p1
			// Basemachineposition, so which V4p0 member it came from can no longer be told.
			case V4p0.IReceiverPositionType.Basemachine:
			case V4p0.IReceiverPositionType.Other: return ReceiverPositionType.Basemachineposition;
			// Attachmentcenter and Productposition both become Cranetippositionwhenfellingthetree,
			// with the same loss of the original distinction.
			case V4p0.IReceiverPositionType.Attachmentcenter:
			case V4p0.IReceiverPositionType.Productposition: return ReceiverPositionType.Cranetippositionwhenfellingthetree;
			// Any V4p0 member outside these four throws.
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ReportFilterCategoryType To(this IReportFilterCategoryType x)
		{
			// Two report filter categories, mapped by name from the interface enum.
			switch (x)
			{
			case IReportFilterCategoryType.Nofilter: return ReportFilterCategoryType.Nofilter;
			case IReportFilterCategoryType.Objectfilter: return ReportFilterCategoryType.Objectfilter;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IReportFilterCategoryType To(this ReportFilterCategoryType x)
		{
			// Concrete-to-interface counterpart; an out-of-range value throws.
			switch (x)
			{
			case ReportFilterCategoryType.Nofilter: return IReportFilterCategoryType.Nofilter;
			case ReportFilterCategoryType.Objectfilter: return IReportFilterCategoryType.Objectfilter;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ScaleCategoryType To(this IScaleCategoryType x)
		{
			// Crane-tip and load-bearer scale categories, one to one.
			switch (x)
			{
			case IScaleCategoryType.Cranetipscale: return ScaleCategoryType.Cranetipscale;
			case IScaleCategoryType.Loadbearerscale: return ScaleCategoryType.Loadbearerscale;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IScaleCategoryType To(this ScaleCategoryType x)
		{
			// Reverse direction; the two overloads invert each other.
			switch (x)
			{
			case ScaleCategoryType.Cranetipscale: return IScaleCategoryType.Cranetipscale;
			case ScaleCategoryType.Loadbearerscale: return IScaleCategoryType.Loadbearerscale;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ShiftCategoryType To(this IShiftCategoryType x)
		{
			// Five shift categories. Notdefined has its own case and maps to its namesake; only
			// values outside the five reach the throwing default.
			switch (x)
			{
			case IShiftCategoryType.Notdefined: return ShiftCategoryType.Notdefined;
			case IShiftCategoryType.Morning: return ShiftCategoryType.Morning;
			case IShiftCategoryType.Day: return ShiftCategoryType.Day;
			case IShiftCategoryType.Evening: return ShiftCategoryType.Evening;
			case IShiftCategoryType.Night: return ShiftCategoryType.Night;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IShiftCategoryType To(this ShiftCategoryType x)
		{
			// Concrete-to-interface mapping with the same five members in the same order.
			switch (x)
			{
			case ShiftCategoryType.Notdefined: return IShiftCategoryType.Notdefined;
			case ShiftCategoryType.Morning: return IShiftCategoryType.Morning;
			case ShiftCategoryType.Day: return IShiftCategoryType.Day;
			case ShiftCategoryType.Evening: return IShiftCategoryType.Evening;
			case ShiftCategoryType.Night: return IShiftCategoryType.Night;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static SignatureCategoryType To(this ISignatureCategoryType x)
		{
			// Signature category with two members, XMLSignature and Other, each kept distinct.
			switch (x)
			{
			case ISignatureCategoryType.XMLSignature: return SignatureCategoryType.XMLSignature;
			case ISignatureCategoryType.Other: return SignatureCategoryType.Other;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ISignatureCategoryType To(this SignatureCategoryType x)
		{
			// Reverse mapping; anything but the two members throws.
			switch (x)
			{
			case SignatureCategoryType.XMLSignature: return ISignatureCategoryType.XMLSignature;
			case SignatureCategoryType.Other: return ISignatureCategoryType.Other;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static StemVolumeCategoryType To(this IStemVolumeCategoryType x)
		{
			// The four stem-volume kinds map by name. The estimated variants stay separate from
			// the measured ones, so the distinction survives conversion.
			switch (x)
			{
			case IStemVolumeCategoryType.m3sob: return StemVolumeCategoryType.m3sob;
			case IStemVolumeCategoryType.m3sub: return StemVolumeCategoryType.m3sub;
			case IStemVolumeCategoryType.m3sobEstimated: return StemVolumeCategoryType.m3sobEstimated;
			case IStemVolumeCategoryType.m3subEstimated: return StemVolumeCategoryType.m3subEstimated;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IStemVolumeCategoryType To(this StemVolumeCategoryType x)
		{
			// Concrete-to-interface counterpart covering the same four members.
			switch (x)
			{
			case StemVolumeCategoryType.m3sob: return IStemVolumeCategoryType.m3sob;
			case StemVolumeCategoryType.m3sub: return IStemVolumeCategoryType.m3sub;
			case StemVolumeCategoryType.m3sobEstimated: return IStemVolumeCategoryType.m3sobEstimated;
			case StemVolumeCategoryType.m3subEstimated: return IStemVolumeCategoryType.m3subEstimated;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
		{
			// Two unutilized-time categories, mapped one to one.
			switch (x)
			{
			case IUnutilizedTimeCategoryType.Mealbreak: return UnutilizedTimeCategoryType.Mealbreak;
			case IUnutilizedTimeCategoryType.Otherunutilizedtime: return UnutilizedTimeCategoryType.Otherunutilizedtime;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IUnutilizedTimeCategoryType To(this UnutilizedTimeCategoryType x)
		{
			// Reverse direction; an unlisted value throws.
			switch (x)
			{
			case UnutilizedTimeCategoryType.Mealbreak: return IUnutilizedTimeCategoryType.Mealbreak;
			case UnutilizedTimeCategoryType.Otherunutilizedtime: return IUnutilizedTimeCategoryType.Otherunutilizedtime;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x)
		{
			// Two diameter-adjustment modes, one to one by name.
			switch (x)
			{
			case IVolumeDiameterAdjustmentType.Measureddiameterinmm: return VolumeDiameterAdjustmentType.Measureddiameterinmm;
			case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IVolumeDiameterAdjustmentType To(this VolumeDiameterAdjustmentType x)
		{
			// Concrete-to-interface counterpart; the pair invert each other.
			switch (x)
			{
			case VolumeDiameterAdjustmentType.Measureddiameterinmm: return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
			case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x)
		{
			// Five diameter categories, including the two calculated mid variants, each mapped to
			// its namesake.
			switch (x)
			{
			case IVolumeDiameterCategoryType.Alldiameterssolidvolume: return VolumeDiameterCategoryType.Alldiameterssolidvolume;
			case IVolumeDiameterCategoryType.Top: return VolumeDiameterCategoryType.Top;
			case IVolumeDiameterCategoryType.Mid: return VolumeDiameterCategoryType.Mid;
			case IVolumeDiameterCategoryType.CalculatedNorwegianmid: return VolumeDiameterCategoryType.CalculatedNorwegianmid;
			case IVolumeDiameterCategoryType.CalculatedEstonianmid: return VolumeDiameterCategoryType.CalculatedEstonianmid;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IVolumeDiameterCategoryType To(this VolumeDiameterCategoryType x)
		{
			// Reverse mapping over the same five members.
			switch (x)
			{
			case VolumeDiameterCategoryType.Alldiameterssolidvolume: return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
			case VolumeDiameterCategoryType.Top: return IVolumeDiameterCategoryType.Top;
			case VolumeDiameterCategoryType.Mid: return IVolumeDiameterCategoryType.Mid;
			case VolumeDiameterCategoryType.CalculatedNorwegianmid: return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
			case VolumeDiameterCategoryType.CalculatedEstonianmid: return IVolumeDiameterCategoryType.CalculatedEstonianmid;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static VolumeLengthCategoryType To(this IVolumeLengthCategoryType x)
		{
			// Four length categories mapped one to one from the interface enum.
			switch (x)
			{
			case IVolumeLengthCategoryType.Physicallengthcm: return VolumeLengthCategoryType.Physicallengthcm;
			case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses: return VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
			case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
			case IVolumeLengthCategoryType.Roundedtonearestmiddm: return VolumeLengthCategoryType.Roundedtonearestmiddm;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static IVolumeLengthCategoryType To(this VolumeLengthCategoryType x)
		{
			// Concrete-to-interface direction for the four length categories. As in every switch
			// in this class, the default arm throws and no member is substituted.
			switch (x)
			{
			case VolumeLengthCategoryType.Physicallengthcm: return IVolumeLengthCategoryType.Physicallengthcm;
			case VolumeLengthCategoryType.LengthasdefinedinLengthClasses: return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
			case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
			case VolumeLengthCategoryType.Roundedtonearestmiddm: return IVolumeLengthCategoryType.Roundedtonearestmiddm;
			default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
			}
		}

		/// <remarks/>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x) => x.IsDefault() ? null
			: new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductInfo = x.ProductInfo.To<InfoType>(),
				ProductVersion = x.ProductVersion.To<VersionType>(),
				ProductBuyer = x.ProductBuyer.To(false),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ProductDestination = x.ProductDestination.To(),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = x.StemTypeCode.To(),
				Extension = x.Extension.To(),
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
			};

		/// <remarks/>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => x.IsDefault() ? null
			: new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductBuyer = x.ProductBuyer.To(false),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ProductDestination = x.ProductDestination.To(),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = x.StemTypeCode.To(),
				Extension = x.Extension.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
			};

		/// <remarks/>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x) => x.IsDefault() ? null
			: new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductBuyer = x.ProductBuyer.To(false),
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ProductDestination = x.ProductDestination.To(),
				ProductGroupName = x.ProductGroupName,
				StemTypeCode = x.StemTypeCode.To(),
				Extension = x.Extension.To(),
				ProductPresentationOrder = x.ProductPresentationOrder,
				ProductDescription = x.ProductDescription,
				ProductUserID = x.ProductUserID.To(false),
				SpeciesGroupKey = x.SpeciesGroupKey,
				ProductClass = x.ProductClass,
			};

		/// <remarks/>
		public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => x.IsDefault() ? null
			: new ClassifiedProductDefinitionMachineForwardedProductionType
			{
				ProductName = x.ProductName,
				ModificationDate = x.ModificationDate.To(),
				ProductInfo = x.ProductInfo.To(),
				ProductVersion = x.ProductVersion.To(),
				ProductBuyer = x.ProductBuyer.To(false),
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
			};

		/// <remarks/>
		public static DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x) => x switch
		{
			V4p0.IDataTableGroupProductionType v4p0DataTableGroupProductionType => To(v4p0DataTableGroupProductionType),
			V2p1.IDataTableGroupProductionType v2p1DataTableGroupProductionType => To(v2p1DataTableGroupProductionType),
			_ => null,
		};

		/// <remarks/>
		public static DataTableGroupForwardedProductionType To(this V2p1.IDataTableGroupProductionType x) => x.IsDefault() ? null
			: new DataTableGroupForwardedProductionType
			{
				DataTable = x.DataTable.To(),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				Item = x.Item,
				ItemElementName = x.ItemElementName.To(),
			};

		/// <remarks/>
		public static DataTableGroupForwardedProductionType To(this V4p0.IDataTableGroupProductionType x) => x.IsDefault() ? null
			: new DataTableGroupForwardedProductionType
			{
				DataTable = x.DataTable.To(),
				tableGroupID = x.tableGroupID,
				tableGroupName = x.tableGroupName,
				Item = x.Item.ToString(),
				ItemElementName = x.ItemElementName.To(),
			};

		/// <remarks/>
		public static DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs) => xs.To(x => x.To());

		/// <remarks/>
		public static ForwardedProductionType To(this IForwardedProductionType x) => x.IsDefault() ? null
			: new ForwardedProductionType
			{
				ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
				Machine = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
				Extension = x.Extension.To(),
			};

		/// <remarks/>
		public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x) => x switch
		{
			V4p0.IDeliveryDefinitionWithDetailsType v4p0DeliveryDefinitionWithDetailsType => v4p0DeliveryDefinitionWithDetailsType.To(),
			V3p0.IDeliveryDefinitionWithDetailsType v3p0DeliveryDefinitionWithDetailsType => v3p0DeliveryDefinitionWithDetailsType.To(),
			V2p1.IDeliveryDefinitionWithDetailsType deliveryDefinitionWithDetailsType => deliveryDefinitionWithDetailsType.To(),
			_ => null,
		};
	}
}
