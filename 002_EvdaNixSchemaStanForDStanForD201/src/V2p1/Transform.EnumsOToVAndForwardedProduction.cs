/*
 * Converts StanForD 2010 forwarder data between the I-prefixed schema types and the V2p1 types,
 * using extension methods all named To that overload resolution picks by argument type. Most enum
 * conversions match member to member by name, and any value without an arm throws
 * NotSupportedException with a text built by EnumHelper.GetTypeAndNameOf. A few conversions fold
 * several source members onto one target, so converting there and back does not always return the
 * starting value. The record conversions accept a value typed as a shared StanForD2010 interface,
 * branch on its runtime type to a V2p1, V3p0 or V4p0 overload, and build a new object field by
 * field, returning null for default input.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{

	public static partial class Transform
	{
		/// <summary>
		/// Maps four down-time categories one to one and only in this direction. Any other value,
		/// such as an integer cast to the enum, reaches the last arm and throws
		/// NotSupportedException rather than passing through unchanged.
		/// </summary>
		public static IOtherMachineDownTimeCodeCategoryType To (this OtherMachineDownTimeCodeCategoryType x) =>
			x switch
			{
				OtherMachineDownTimeCodeCategoryType.Waitingforrepair => IOtherMachineDownTimeCodeCategoryType.    Waitingforrepair,
				OtherMachineDownTimeCodeCategoryType.Trailertransportation => IOtherMachineDownTimeCodeCategoryType.Trailertransportation,
				OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork => IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork,
				OtherMachineDownTimeCodeCategoryType.                    Other => IOtherMachineDownTimeCodeCategoryType.Other,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Converts three bucking conditions one to one. The arms match named constants, not
		/// numeric values, so the result does not change if either enum's members are reordered or
		/// renumbered.
		/// </summary>
		public static ProductConditionType To (this IProductConditionType x) =>
			x switch
			{
				IProductConditionType.       Buckalways => ProductConditionType.       Buckalways,
				IProductConditionType.   Donotbuckbuttlog => ProductConditionType.   Donotbuckbuttlog,
				IProductConditionType.Buckbuttlogonly => ProductConditionType.Buckbuttlogonly,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the overload above with the same three arms, so a round trip returns the
		/// starting value, for example Buckbuttlogonly to Buckbuttlogonly and back.
		/// </summary>
		public static IProductConditionType To (this ProductConditionType x) =>
			x switch
			{
				ProductConditionType.Buckalways => IProductConditionType.        Buckalways,
				ProductConditionType.Donotbuckbuttlog => IProductConditionType.  Donotbuckbuttlog,
				ProductConditionType.Buckbuttlogonly => IProductConditionType.   Buckbuttlogonly,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps four categories one to one. No arm produces UPROCESSED, so a stem that left as
		/// UPROCESSED through the reverse overload comes back as SingleTreeProcessing.
		/// </summary>
		public static ProcessingCategoryType To (this IProcessingCategoryType x) =>
			x switch
			{
				IProcessingCategoryType.SingleTreeProcessing => ProcessingCategoryType.SingleTreeProcessing,
				IProcessingCategoryType.MultiTreeProcessing => ProcessingCategoryType.MultiTreeProcessing,
				IProcessingCategoryType.SingleTreeFelling => ProcessingCategoryType.SingleTreeFelling,
				IProcessingCategoryType.MultiTreeFelling => ProcessingCategoryType.MultiTreeFelling,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// UPROCESSED, which 003 gives each stem it converts from a classic stem file
		/// (HarvestedProductionInterface_v2p1.NewSingleTreeProcessedStemType), goes over as
		/// SingleTreeProcessing: each such stem is a single tree processed stem, and 003's
		/// conversions into 3.0 and 3.2 write SingleTreeProcessing for it.
		/// </summary>
		public static IProcessingCategoryType To (this ProcessingCategoryType x) =>
			x switch
			{
				ProcessingCategoryType.SingleTreeProcessing or ProcessingCategoryType.UPROCESSED => IProcessingCategoryType.SingleTreeProcessing,
				ProcessingCategoryType.MultiTreeProcessing => IProcessingCategoryType.MultiTreeProcessing,
				ProcessingCategoryType.SingleTreeFelling => IProcessingCategoryType.SingleTreeFelling,
				ProcessingCategoryType.MultiTreeFelling => IProcessingCategoryType.MultiTreeFelling,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Three source members land on two targets: Nolengthsordiametersregisteredincaliper and
		/// Bothdiametersandlengthsregistered both become Bothdiametersandlengthsregistered.
		/// Converting such a value back with the next overload therefore gives
		/// Bothdiametersandlengthsregistered, not the member it started as.
		/// </summary>
		public static RandomControlStemMeasurementModeType To (this IRandomControlStemMeasurementModeType x) =>
			x switch
			{
				IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered => RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered,
				IRandomControlStemMeasurementModeType.                      Onlylengthsregistered => RandomControlStemMeasurementModeType.             Onlylengthsregistered,
				IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper => RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Has only two arms, so any RandomControlStemMeasurementModeType value other than these
		/// two throws NotSupportedException.
		/// </summary>
		public static IRandomControlStemMeasurementModeType To (this RandomControlStemMeasurementModeType x) =>
			x switch
			{
				RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered => IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered,
				RandomControlStemMeasurementModeType.             Onlylengthsregistered => IRandomControlStemMeasurementModeType.             Onlylengthsregistered,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps eight rejection reasons one to one, Notrejected included, so a stem that was not
		/// rejected still carries a reason value rather than none. The wide padding is only for
		/// alignment.
		/// </summary>
		public static RandomControlStemRejectedReasonType To (this IRandomControlStemRejectedReasonType x) =>
			x switch
			{
				IRandomControlStemRejectedReasonType.                              Notrejected => RandomControlStemRejectedReasonType.                              Notrejected,
				IRandomControlStemRejectedReasonType.                              Stemdefect => RandomControlStemRejectedReasonType.                              Stemdefect,
				IRandomControlStemRejectedReasonType.                              Outofreach => RandomControlStemRejectedReasonType.                              Outofreach,
				IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems => RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems,
				IRandomControlStemRejectedReasonType.                              Poorweather => RandomControlStemRejectedReasonType.                              Poorweather,
				IRandomControlStemRejectedReasonType.                              Buckingsystemerror => RandomControlStemRejectedReasonType.                              Buckingsystemerror,
				IRandomControlStemRejectedReasonType.                              Caliperbroken => RandomControlStemRejectedReasonType.                              Caliperbroken,
				IRandomControlStemRejectedReasonType.                              Otherreasonsnotdefined => RandomControlStemRejectedReasonType.                              Otherreasonsnotdefined,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the overload above with the same eight arms, so each reason survives a round
		/// trip unchanged.
		/// </summary>
		public static IRandomControlStemRejectedReasonType To (this RandomControlStemRejectedReasonType x) =>
			x switch
			{
				RandomControlStemRejectedReasonType.                             Notrejected => IRandomControlStemRejectedReasonType.                             Notrejected,
				RandomControlStemRejectedReasonType.                             Stemdefect => IRandomControlStemRejectedReasonType.                             Stemdefect,
				RandomControlStemRejectedReasonType.                             Outofreach => IRandomControlStemRejectedReasonType.                             Outofreach,
				RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems => IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems,
				RandomControlStemRejectedReasonType.                             Poorweather => IRandomControlStemRejectedReasonType.                             Poorweather,
				RandomControlStemRejectedReasonType.                             Buckingsystemerror => IRandomControlStemRejectedReasonType.                             Buckingsystemerror,
				RandomControlStemRejectedReasonType.                             Caliperbroken => IRandomControlStemRejectedReasonType.                             Caliperbroken,
				RandomControlStemRejectedReasonType.                             Otherreasonsnotdefined => IRandomControlStemRejectedReasonType.                             Otherreasonsnotdefined,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Carries over whether the stem was picked at random or by the operator. Any other value
		/// throws.
		/// </summary>
		public static RandomControlStemSelectionType To (this IRandomControlStemSelectionType x) =>
			x switch
			{
				IRandomControlStemSelectionType.Randomlyselectedstem => RandomControlStemSelectionType.Randomlyselectedstem,
				IRandomControlStemSelectionType.Manuallybyoperatorselectedstem => RandomControlStemSelectionType.Manuallybyoperatorselectedstem,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the selection mapping above, with the same two arms.
		/// </summary>
		public static IRandomControlStemSelectionType To (this RandomControlStemSelectionType x) =>
			x switch
			{
				RandomControlStemSelectionType.Randomlyselectedstem => IRandomControlStemSelectionType.Randomlyselectedstem,
				RandomControlStemSelectionType.Manuallybyoperatorselectedstem => IRandomControlStemSelectionType.Manuallybyoperatorselectedstem,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps four frequency categories one to one. Notinuse is passed on as its own member and
		/// is not turned into null or dropped.
		/// </summary>
		public static RandomFrequencyCategoryType To (this IRandomFrequencyCategoryType x) =>
			x switch
			{
				IRandomFrequencyCategoryType.Numberofstems => RandomFrequencyCategoryType.Numberofstems,
				IRandomFrequencyCategoryType.Time => RandomFrequencyCategoryType.Time,
				IRandomFrequencyCategoryType.Volume => RandomFrequencyCategoryType.Volume,
				IRandomFrequencyCategoryType.Notinuse => RandomFrequencyCategoryType.Notinuse,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the frequency mapping above, so all four members survive a round trip.
		/// </summary>
		public static IRandomFrequencyCategoryType To (this RandomFrequencyCategoryType x) =>
			x switch
			{
				RandomFrequencyCategoryType.Numberofstems => IRandomFrequencyCategoryType.Numberofstems,
				RandomFrequencyCategoryType.Time => IRandomFrequencyCategoryType.Time,
				RandomFrequencyCategoryType.Volume => IRandomFrequencyCategoryType.Volume,
				RandomFrequencyCategoryType.Notinuse => IRandomFrequencyCategoryType.Notinuse,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// The reverse overload below has no searchresult arm, so searchresult becomes
		/// Basemachineposition and then stays Basemachineposition when converted back.
		/// </summary>
		public static IReceiverPositionType To (this ReceiverPositionType x) =>
			x switch
			{
				ReceiverPositionType.Basemachineposition => IReceiverPositionType.Basemachineposition,
				ReceiverPositionType.Cranetippositionwhenfellingthetree => IReceiverPositionType.Cranetippositionwhenfellingthetree,
				// A classic forwarder file's location (PrlToFprConverter) was found by a search,
				// not by a receiver on the crane: it is the place the machine stood.
				ReceiverPositionType.searchresult => IReceiverPositionType.Basemachineposition,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Has only the two receiver positions the I-prefixed type handles here, and any other
		/// value throws NotSupportedException.
		/// </summary>
		public static ReceiverPositionType To (this IReceiverPositionType x) =>
			x switch
			{
				IReceiverPositionType.Basemachineposition => ReceiverPositionType.Basemachineposition,
				IReceiverPositionType.Cranetippositionwhenfellingthetree => ReceiverPositionType.Cranetippositionwhenfellingthetree,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Collapses four V4p0 positions onto two V2p1 ones. Basemachine and Other become
		/// Basemachineposition, while Attachmentcenter and Productposition become
		/// Cranetippositionwhenfellingthetree. Any other V4p0 value throws.
		/// </summary>
		public static ReceiverPositionType To (this V4p0.IReceiverPositionType x) =>
			x switch
			{
				V4p0.IReceiverPositionType.Basemachine             or V4p0.IReceiverPositionType.Other         => ReceiverPositionType.Basemachineposition,
				V4p0.IReceiverPositionType.Attachmentcenter or V4p0.IReceiverPositionType.Productposition => ReceiverPositionType.Cranetippositionwhenfellingthetree,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps whether the report was filtered by object or not filtered at all.
		/// </summary>
		public static ReportFilterCategoryType To (this IReportFilterCategoryType x) =>
			x switch
			{
				IReportFilterCategoryType.Nofilter => ReportFilterCategoryType.Nofilter,
				IReportFilterCategoryType.Objectfilter => ReportFilterCategoryType.Objectfilter,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the filter mapping above, with the same two arms.
		/// </summary>
		public static IReportFilterCategoryType To (this ReportFilterCategoryType x) =>
			x switch
			{
				ReportFilterCategoryType.Nofilter => IReportFilterCategoryType.Nofilter,
				ReportFilterCategoryType.Objectfilter => IReportFilterCategoryType.Objectfilter,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps the two scale placements, crane tip and load bearer, one to one.
		/// </summary>
		public static ScaleCategoryType To (this IScaleCategoryType x) =>
			x switch
			{
				IScaleCategoryType.Cranetipscale => ScaleCategoryType.Cranetipscale,
				IScaleCategoryType.Loadbearerscale => ScaleCategoryType.Loadbearerscale,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the scale mapping above.
		/// </summary>
		public static IScaleCategoryType To (this ScaleCategoryType x) =>
			x switch
			{
				ScaleCategoryType.Cranetipscale => IScaleCategoryType.Cranetipscale,
				ScaleCategoryType.Loadbearerscale => IScaleCategoryType.Loadbearerscale,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps five shift categories one to one. Notdefined is a member like the others and is
		/// passed on, not replaced by a default.
		/// </summary>
		public static ShiftCategoryType To (this IShiftCategoryType x) =>
			x switch
			{
				IShiftCategoryType.Notdefined => ShiftCategoryType.Notdefined,
				IShiftCategoryType.Morning => ShiftCategoryType.Morning,
				IShiftCategoryType.Day => ShiftCategoryType.Day,
				IShiftCategoryType.Evening => ShiftCategoryType.Evening,
				IShiftCategoryType.Night => ShiftCategoryType.Night,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the shift mapping above, with the same five arms.
		/// </summary>
		public static IShiftCategoryType To (this ShiftCategoryType x) =>
			x switch
			{
				ShiftCategoryType.Notdefined => IShiftCategoryType.Notdefined,
				ShiftCategoryType.Morning => IShiftCategoryType.Morning,
				ShiftCategoryType.Day => IShiftCategoryType.Day,
				ShiftCategoryType.Evening => IShiftCategoryType.Evening,
				ShiftCategoryType.Night => IShiftCategoryType.Night,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps XMLSignature and Other. Any other signature category throws NotSupportedException.
		/// </summary>
		public static SignatureCategoryType To (this ISignatureCategoryType x) =>
			x switch
			{
				ISignatureCategoryType.XMLSignature => SignatureCategoryType.XMLSignature,
				ISignatureCategoryType.      Other => SignatureCategoryType.      Other,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the signature mapping above.
		/// </summary>
		public static ISignatureCategoryType To (this SignatureCategoryType x) =>
			x switch
			{
				SignatureCategoryType.XMLSignature => ISignatureCategoryType.XMLSignature,
				SignatureCategoryType.             Other => ISignatureCategoryType.      Other,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Keeps the estimated volume categories separate from the measured ones: m3sobEstimated
		/// stays m3sobEstimated and is not merged into m3sob.
		/// </summary>
		public static StemVolumeCategoryType To (this IStemVolumeCategoryType x) =>
			x switch
			{
				IStemVolumeCategoryType.m3sob => StemVolumeCategoryType.m3sob,
				IStemVolumeCategoryType.m3sub => StemVolumeCategoryType.m3sub,
				IStemVolumeCategoryType.m3sobEstimated => StemVolumeCategoryType.m3sobEstimated,
				IStemVolumeCategoryType.m3subEstimated => StemVolumeCategoryType.m3subEstimated,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the volume category mapping above, with the same four arms.
		/// </summary>
		public static IStemVolumeCategoryType To (this StemVolumeCategoryType x) =>
			x switch
			{
				StemVolumeCategoryType.m3sob => IStemVolumeCategoryType.m3sob,
				StemVolumeCategoryType.m3sub => IStemVolumeCategoryType.m3sub,
				StemVolumeCategoryType.m3sobEstimated => IStemVolumeCategoryType.m3sobEstimated,
				StemVolumeCategoryType.m3subEstimated => IStemVolumeCategoryType.m3subEstimated,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps the meal break and the catch-all unutilized-time category one to one.
		/// </summary>
		public static UnutilizedTimeCategoryType To (this IUnutilizedTimeCategoryType x) =>
			x switch
			{
				IUnutilizedTimeCategoryType.Mealbreak => UnutilizedTimeCategoryType.Mealbreak,
				IUnutilizedTimeCategoryType.Otherunutilizedtime => UnutilizedTimeCategoryType.Otherunutilizedtime,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the unutilized-time mapping above.
		/// </summary>
		public static IUnutilizedTimeCategoryType To (this UnutilizedTimeCategoryType x) =>
			x switch
			{
				UnutilizedTimeCategoryType.Mealbreak => IUnutilizedTimeCategoryType.Mealbreak,
				UnutilizedTimeCategoryType.Otherunutilizedtime => IUnutilizedTimeCategoryType.Otherunutilizedtime,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Carries over whether diameters are used in millimetres or rounded down to whole
		/// centimetres. Only the member is mapped, and no diameter value is changed here.
		/// </summary>
		public static VolumeDiameterAdjustmentType To (this IVolumeDiameterAdjustmentType x) =>
			x switch
			{
				IVolumeDiameterAdjustmentType.                                          Measureddiameterinmm => VolumeDiameterAdjustmentType.                                          Measureddiameterinmm,
				IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm => VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the diameter adjustment mapping above.
		/// </summary>
		public static IVolumeDiameterAdjustmentType To (this VolumeDiameterAdjustmentType x) =>
			x switch
			{
				VolumeDiameterAdjustmentType.                                         Measureddiameterinmm => IVolumeDiameterAdjustmentType.                                         Measureddiameterinmm,
				VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm => IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps five diameter categories one to one, keeping the two calculated mid variants apart
		/// from plain Mid.
		/// </summary>
		public static VolumeDiameterCategoryType To (this IVolumeDiameterCategoryType x) =>
			x switch
			{
				IVolumeDiameterCategoryType.Alldiameterssolidvolume => VolumeDiameterCategoryType.Alldiameterssolidvolume,
				IVolumeDiameterCategoryType.Top => VolumeDiameterCategoryType.Top,
				IVolumeDiameterCategoryType.Mid => VolumeDiameterCategoryType.Mid,
				IVolumeDiameterCategoryType.CalculatedNorwegianmid => VolumeDiameterCategoryType.CalculatedNorwegianmid,
				IVolumeDiameterCategoryType.CalculatedEstonianmid => VolumeDiameterCategoryType.CalculatedEstonianmid,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the diameter category mapping above, with the same five arms.
		/// </summary>
		public static IVolumeDiameterCategoryType To (this VolumeDiameterCategoryType x) =>
			x switch
			{
				VolumeDiameterCategoryType.Alldiameterssolidvolume => IVolumeDiameterCategoryType.Alldiameterssolidvolume,
				VolumeDiameterCategoryType.Top => IVolumeDiameterCategoryType.Top,
				VolumeDiameterCategoryType.Mid => IVolumeDiameterCategoryType.Mid,
				VolumeDiameterCategoryType.CalculatedNorwegianmid => IVolumeDiameterCategoryType.CalculatedNorwegianmid,
				VolumeDiameterCategoryType.CalculatedEstonianmid => IVolumeDiameterCategoryType.CalculatedEstonianmid,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Maps four length categories one to one. Only the category changes, and no length is
		/// rounded here.
		/// </summary>
		public static VolumeLengthCategoryType To (this IVolumeLengthCategoryType x) =>
			x switch
			{
				IVolumeLengthCategoryType.Physicallengthcm => VolumeLengthCategoryType.Physicallengthcm,
				IVolumeLengthCategoryType.LengthasdefinedinLengthClasses => VolumeLengthCategoryType.LengthasdefinedinLengthClasses,
				IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule => VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule,
				IVolumeLengthCategoryType.Roundedtonearestmiddm => VolumeLengthCategoryType.Roundedtonearestmiddm,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Reverse of the length category mapping above.
		/// </summary>
		public static IVolumeLengthCategoryType To (this VolumeLengthCategoryType x) =>
			x switch
			{
				VolumeLengthCategoryType.Physicallengthcm => IVolumeLengthCategoryType.Physicallengthcm,
				VolumeLengthCategoryType.LengthasdefinedinLengthClasses => IVolumeLengthCategoryType.LengthasdefinedinLengthClasses,
				VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule => IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule,
				VolumeLengthCategoryType.Roundedtonearestmiddm => IVolumeLengthCategoryType.Roundedtonearestmiddm,
				var otherwise => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(otherwise))
			};

		/// <summary>
		/// Branches on the runtime type. Each arm's y has a more specific static type, so To (y)
		/// binds to the overload for that interface and does not call this method again. The V4p0
		/// arm is tested first, so an object matching both interfaces takes the V4p0 path. A null
		/// or unrecognised input matches neither type pattern and gives null.
		/// </summary>
		public static DataTableGroupForwardedProductionType To (this StanForD2010.IDataTableGroupProductionType x) =>
			x switch
			{
				V4p0.IDataTableGroupProductionType y => To (y),
				IDataTableGroupProductionType          y => To (y),
				
				_ => null
			};

		/// <summary>
		/// A default input gives null instead of an empty object. Otherwise the two IDs and Item
		/// are copied as they are, while DataTable and ItemElementName go through their own To
		/// overloads.
		/// </summary>
		public static DataTableGroupForwardedProductionType To (this IDataTableGroupProductionType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  DataTable       = x.DataTable.To(),
				  tableGroupID    = x.tableGroupID,
				  tableGroupName  = x.tableGroupName,
				  Item            = x.Item,
				  ItemElementName = x.ItemElementName.To ()
			  };

		/// <summary>
		/// Same as the V2p1 overload above, except that the V4p0 Item is turned into text with
		/// ToString before it is stored.
		/// </summary>
		public static DataTableGroupForwardedProductionType To (this V4p0.IDataTableGroupProductionType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  DataTable       = x.DataTable.To(),
				  tableGroupID    = x.tableGroupID,
				  tableGroupName  = x.tableGroupName,
				  Item            = x.Item.ToString (),
				  ItemElementName = x.ItemElementName.To ()
			  };

		/// <summary>
		/// Hands the dispatching overload above to the array To helper as the conversion for each
		/// element, so every element is routed by its own runtime type.
		/// </summary>
		public static DataTableGroupForwardedProductionType [] To (this StanForD2010.IDataTableGroupProductionType [] xs) => xs.To (x => x.To ());

		/// <summary>
		/// A default input gives null. Otherwise the header, Machine and Extension are each
		/// converted by their own To overloads into a new ForwardedProductionType.
		/// </summary>
		public static ForwardedProductionType To (this StanForD2010.IForwardedProductionType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
				  Machine                   = x.Machine.                  To (),
				  Extension                 = x.Extension .               To ()
			  };
		
		/// <summary>
		/// Tests V4p0 first, then V3p0, then the V2p1 interface. An object matching more than one
		/// takes the earliest arm. A null or unrecognised input gives null.
		/// </summary>
		public static DeliveryDefinitionType To (this StanForD2010.IDeliveryDefinitionWithDetailsType x) =>
			x switch
			{
				V4p0.IDeliveryDefinitionWithDetailsType y => To (y),
				V3p0.IDeliveryDefinitionWithDetailsType y => To (y),
				
				IDeliveryDefinitionWithDetailsType y => To (y),

				_ => null
			};

		/// <summary>
		/// Builds a DeliveryDefinitionType from the V2p1 input. DeliveryInfo and DeliveryVersion
		/// are passed through To here, where the V3p0 and V4p0 overloads read their Value instead.
		/// </summary>
		public static DeliveryDefinitionType To (this IDeliveryDefinitionWithDetailsType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  DeliveryKey         = x.DeliveryKey.IsRequired(),
				  DeliveryUserID      = x.DeliveryUserID.To(false),
				  DeliveryName        = x.DeliveryName.To(),
				  ModificationDate    = x.ModificationDate.To (),
				  DeliveryInfo        = x.DeliveryInfo.       To(),
				  DeliveryVersion     = x.DeliveryVersion.    To(),
				  DeliveryDestination = x.DeliveryDestination.To(),
				  DeliveryEstimation  = x.DeliveryEstimation. To(),
				  Density             = x.Density. To(),
				  ProductKey          = x.ProductKey.           Optional()
			  };
		
		/// <summary>
		/// Matches the V2p1 overload except for DeliveryInfo and DeliveryVersion. Their Value is
		/// read through ?., so a missing wrapper stores null rather than throwing.
		/// </summary>
		public static DeliveryDefinitionType To (this V3p0.IDeliveryDefinitionWithDetailsType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  DeliveryKey         = x.DeliveryKey.IsRequired(),
				  DeliveryUserID      = x.DeliveryUserID.To(false),
				  DeliveryName        = x.DeliveryName.    To(),
				  ModificationDate    = x.ModificationDate.To (),
				  DeliveryInfo        = x.DeliveryInfo?.    Value,
				  DeliveryVersion     = x.DeliveryVersion?. Value,
				  DeliveryDestination = x.DeliveryDestination.To(),
				  DeliveryEstimation  = x.DeliveryEstimation. To(),
				  Density             = x.Density. To(),
				  ProductKey          = x.ProductKey.        Optional()
			  };

		/// <summary>
		/// The V4p0 input needs more conversions. DeliveryKey passes through ToStr, the user ID is
		/// converted to UserIDType, and Density is built from both Density and
		/// ForwardingVolumeCategory. ProductKey is given a lambda that turns a ulong into decimal
		/// text, so 42 becomes "42".
		/// </summary>
		public static DeliveryDefinitionType To (this V4p0.IDeliveryDefinitionWithDetailsType x) =>
			x.IsDefault ()
			? null
			: new ()
			  {
				  DeliveryKey         = x.DeliveryKey    .ToStr(),
				  DeliveryUserID      = x.DeliveryUserID .To<UserIDType>(),
				  DeliveryName        = x.DeliveryName   .             To(),
				  ModificationDate    = x.ModificationDate. To (),
				  DeliveryInfo        = x.DeliveryInfo?.    Value,
				  DeliveryVersion     = x.DeliveryVersion?. Value,
				  DeliveryDestination = x.DeliveryDestination.         To(),
				  DeliveryEstimation  = x.DeliveryEstimation      . To(),
				  Density             = ToDensity (x.Density, x.ForwardingVolumeCategory),
				  ProductKey          = x.ProductKey              .To ((ulong y) => y.ToString ())
			  };
		
		/// <summary>
		/// Hands the dispatching overload above to the array To helper, so each element is
		/// converted according to its own schema version.
		/// </summary>
		public static DeliveryDefinitionType [] To (this StanForD2010.IDeliveryDefinitionWithDetailsType [] xs) => xs.To (x => x.To ());
	}
}
