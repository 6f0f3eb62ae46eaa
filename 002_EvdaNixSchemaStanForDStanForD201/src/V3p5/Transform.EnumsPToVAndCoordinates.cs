/*
 * Converts enumeration values and coordinate records between this schema version's types, their
 * I-prefixed counterparts, and the V2p1, V3p4 and V4p0 coordinate and receiver-position types.
 * Every enum overload is a switch that maps each listed member to a target member. Any other value
 * throws NotSupportedException, with text built by EnumHelper.GetTypeAndNameOf. Coordinate
 * overloads that take a general interface test the runtime type against version-specific
 * interfaces in a fixed order, hand off to the matching overload, and return null when nothing
 * matches. The version-specific overloads return null when IsDefault reports the input as default;
 * otherwise they build a new object, passing latitude, longitude, receiver position and extension
 * through further To overloads and copying the other fields as they are. Almost every method is
 * named To and is picked by the static type of its argument, so the declared type at a call site
 * decides which mapping runs.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using EvdaNix.Schema.StanForD.StanForD2010.V3p3;


#pragma warning disable CS1591
#pragma warning disable CS0108
#pragma warning disable SA1642


 
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
	public static partial class Transform {

		
		/// <summary>
		/// Maps the three listed members to members of the same name. An undefined value, for
		/// example one made by casting an out-of-range integer to the enum, reaches the default
		/// branch and throws instead of returning a guessed member.
		/// </summary>
		public static IProductConditionType To (this ProductConditionType x) {
			switch (x) {
				case ProductConditionType  .Buckalways                : return IProductConditionType  .Buckalways                ;
				case ProductConditionType  .Donotbuckbuttlog          : return IProductConditionType  .Donotbuckbuttlog          ;
				case ProductConditionType  .Buckbuttlogonly           : return IProductConditionType  .Buckbuttlogonly           ;
				// The exception message comes from EnumHelper.GetTypeAndNameOf for the source enum
				// type and the offending value, so a failure shows which conversion was hit; every
				// enum overload below ends the same way.
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ProductConditionType>( x));
			}
		}

		/// <summary>
		/// Converts the I-prefixed processing category to this version's enum. Together with the
		/// overload below it is an exact round trip for all four members: MultiTreeFelling goes out
		/// and comes back as MultiTreeFelling.
		/// </summary>
		public static ProcessingCategoryType To (this  IProcessingCategoryType x) {
			switch (x) {
				case  IProcessingCategoryType.SingleTreeProcessing    : return  ProcessingCategoryType.SingleTreeProcessing    ;
				case  IProcessingCategoryType.MultiTreeProcessing     : return  ProcessingCategoryType.MultiTreeProcessing     ;
				case  IProcessingCategoryType.SingleTreeFelling       : return  ProcessingCategoryType.SingleTreeFelling       ;
				case  IProcessingCategoryType.MultiTreeFelling        : return  ProcessingCategoryType.MultiTreeFelling        ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IProcessingCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above. A member added to either enum needs a case in both
		/// switches, or that value throws NotSupportedException in one direction.
		/// </summary>
		public static IProcessingCategoryType To (this ProcessingCategoryType x) {
			switch (x) {
				case ProcessingCategoryType.SingleTreeProcessing      : return IProcessingCategoryType.SingleTreeProcessing      ;
				case ProcessingCategoryType.MultiTreeProcessing       : return IProcessingCategoryType.MultiTreeProcessing       ;
				case ProcessingCategoryType.SingleTreeFelling         : return IProcessingCategoryType.SingleTreeFelling         ;
				case ProcessingCategoryType.MultiTreeFelling          : return IProcessingCategoryType.MultiTreeFelling          ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ProcessingCategoryType>(x));
			}
		}

		/// <summary>
		/// Not one-to-one: two members keep their names, while a third is folded into one of them.
		/// </summary>
		public static RandomControlStemMeasurementModeType To (this  IRandomControlStemMeasurementModeType x) {
			switch (x) {
				case  IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered    : return  RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered    ;
				case  IRandomControlStemMeasurementModeType.Onlylengthsregistered                : return  RandomControlStemMeasurementModeType.Onlylengthsregistered                ;
				// Nolengthsordiametersregisteredincaliper becomes
				// Bothdiametersandlengthsregistered. Converting the result back with the overload
				// below yields Bothdiametersandlengthsregistered, so the original value does not
				// survive a round trip.
				case  IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper: return  RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered    ;
				default                                                                            : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemMeasurementModeType>(x));
			}
		}

		/// <summary>
		/// Handles only the two listed members and throws for any other value, so this direction
		/// never produces Nolengthsordiametersregisteredincaliper.
		/// </summary>
		public static IRandomControlStemMeasurementModeType To (this RandomControlStemMeasurementModeType x) {
			switch (x) {
				case RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered    : return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered    ;
				case RandomControlStemMeasurementModeType.Onlylengthsregistered                : return IRandomControlStemMeasurementModeType.Onlylengthsregistered                ;
				default                                                                        : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemMeasurementModeType>(x));
			}
		}

		/// <summary>
		/// The eight rejection reasons map name for name. Notrejected is an ordinary member here:
		/// it is carried over like the others, not turned into null or an absent value.
		/// </summary>
		public static RandomControlStemRejectedReasonType To (this  IRandomControlStemRejectedReasonType x) {
			switch (x) {
				case  IRandomControlStemRejectedReasonType.Notrejected               : return  RandomControlStemRejectedReasonType.Notrejected               ;
				case  IRandomControlStemRejectedReasonType.Stemdefect                 : return  RandomControlStemRejectedReasonType.Stemdefect                 ;
				case  IRandomControlStemRejectedReasonType.Outofreach                 : return  RandomControlStemRejectedReasonType.Outofreach                 ;
				case  IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return  RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
				case  IRandomControlStemRejectedReasonType.Poorweather                : return  RandomControlStemRejectedReasonType.Poorweather                ;
				case  IRandomControlStemRejectedReasonType.Buckingsystemerror         : return  RandomControlStemRejectedReasonType.Buckingsystemerror         ;
				case  IRandomControlStemRejectedReasonType.Caliperbroken              : return  RandomControlStemRejectedReasonType.Caliperbroken              ;
				case  IRandomControlStemRejectedReasonType.Otherreasonsnotdefined     : return  RandomControlStemRejectedReasonType.Otherreasonsnotdefined     ;
				default                                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemRejectedReasonType>(x));
			}
		}

		/// <summary>
		/// Mirror of the overload above. Both switches list the same eight members, which is what
		/// makes a round trip return the starting value.
		/// </summary>
		public static IRandomControlStemRejectedReasonType To (this RandomControlStemRejectedReasonType x) {
			switch (x) {
				case RandomControlStemRejectedReasonType.Notrejected                : return IRandomControlStemRejectedReasonType.Notrejected               ;
				case RandomControlStemRejectedReasonType.Stemdefect                 : return IRandomControlStemRejectedReasonType.Stemdefect                ;
				case RandomControlStemRejectedReasonType.Outofreach                 : return IRandomControlStemRejectedReasonType.Outofreach                ;
				case RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems: return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
				case RandomControlStemRejectedReasonType.Poorweather                : return IRandomControlStemRejectedReasonType.Poorweather               ;
				case RandomControlStemRejectedReasonType.Buckingsystemerror         : return IRandomControlStemRejectedReasonType.Buckingsystemerror        ;
				case RandomControlStemRejectedReasonType.Caliperbroken              : return IRandomControlStemRejectedReasonType.Caliperbroken             ;
				case RandomControlStemRejectedReasonType.Otherreasonsnotdefined     : return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined    ;
				default                                                             : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemRejectedReasonType>(x));
			}
		}

		/// <summary>
		/// The two selection kinds map by name; any value beyond Randomlyselectedstem and
		/// Manuallybyoperatorselectedstem throws.
		/// </summary>
		public static RandomControlStemSelectionType To (this  IRandomControlStemSelectionType x) {
			switch (x) {
				case  IRandomControlStemSelectionType.Randomlyselectedstem            : return  RandomControlStemSelectionType.Randomlyselectedstem            ;
				case  IRandomControlStemSelectionType.Manuallybyoperatorselectedstem  : return  RandomControlStemSelectionType.Manuallybyoperatorselectedstem  ;
				default                                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomControlStemSelectionType>(x));
			}
		}

		/// <summary>
		/// Reverse mapping; paired with the overload above it is an exact round trip for both
		/// members.
		/// </summary>
		public static IRandomControlStemSelectionType To (this RandomControlStemSelectionType x) {
			switch (x) {
				case RandomControlStemSelectionType.Randomlyselectedstem              : return IRandomControlStemSelectionType.Randomlyselectedstem           ;
				case RandomControlStemSelectionType.Manuallybyoperatorselectedstem    : return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem ;
				default                                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomControlStemSelectionType>(x));
			}
		}

		/// <summary>
		/// Notinuse is mapped like Numberofstems, Time and Volume; it is not turned into a default
		/// or null.
		/// </summary>
		public static RandomFrequencyCategoryType To (this  IRandomFrequencyCategoryType x) {
			switch (x) {
				case  IRandomFrequencyCategoryType.Numberofstems                      : return  RandomFrequencyCategoryType.Numberofstems                      ;
				case  IRandomFrequencyCategoryType.Time                               : return  RandomFrequencyCategoryType.Time                               ;
				case  IRandomFrequencyCategoryType.Volume                             : return  RandomFrequencyCategoryType.Volume                             ;
				case  IRandomFrequencyCategoryType.Notinuse                           : return  RandomFrequencyCategoryType.Notinuse                           ;
				default                                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IRandomFrequencyCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse mapping of the four frequency categories, one case per member, with no fallback.
		/// </summary>
		public static IRandomFrequencyCategoryType To (this RandomFrequencyCategoryType x) {
			switch (x) {
				case RandomFrequencyCategoryType.Numberofstems                      : return IRandomFrequencyCategoryType.Numberofstems                     ;
				case RandomFrequencyCategoryType.Time                               : return IRandomFrequencyCategoryType.Time                              ;
				case RandomFrequencyCategoryType.Volume                             : return IRandomFrequencyCategoryType.Volume                            ;
				case RandomFrequencyCategoryType.Notinuse                           : return IRandomFrequencyCategoryType.Notinuse                          ;
				default                                                             : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<RandomFrequencyCategoryType>(x));
			}
		}

		/// <summary>
		/// The five reversing reasons map by name. Other is a member in its own right, not a
		/// fallback, so an unlisted value still throws rather than becoming Other.
		/// </summary>
		public static ReasonReversingType To (this  IReasonReversingType x) {
			switch (x) {
				case  IReasonReversingType.Manualreversing            : return  ReasonReversingType.Manualreversing            ;
				case  IReasonReversingType.Predelimbing               : return  ReasonReversingType.Predelimbing               ;
				case  IReasonReversingType.Rebucking                  : return  ReasonReversingType.Rebucking                  ;
				case  IReasonReversingType.Stuckcontrol               : return  ReasonReversingType.Stuckcontrol               ;
				case  IReasonReversingType.Other                      : return  ReasonReversingType.Other                      ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IReasonReversingType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, with the same rule: an unlisted value throws instead of
		/// mapping to Other.
		/// </summary>
		public static IReasonReversingType To (this ReasonReversingType x) {
			switch (x) {
				case ReasonReversingType.Manualreversing              : return IReasonReversingType.Manualreversing             ;
				case ReasonReversingType.Predelimbing                 : return IReasonReversingType.Predelimbing                ;
				case ReasonReversingType.Rebucking                    : return IReasonReversingType.Rebucking                   ;
				case ReasonReversingType.Stuckcontrol                 : return IReasonReversingType.Stuckcontrol                ;
				case ReasonReversingType.Other                        : return IReasonReversingType.Other                       ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ReasonReversingType>(x));
			}
		}

		/// <summary>
		/// Targets the V2p1 enum, and both members keep their names. The fully qualified name keeps
		/// this overload apart from the V4p0 overload below, which takes a type with the same
		/// simple name.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType To (this ReceiverPositionType x) {
			switch (x) {
				case ReceiverPositionType  .Basemachineposition       : return EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType  .Basemachineposition      ;
				case ReceiverPositionType  .Cranetippositionwhenfellingthetree  : return EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType  .Cranetippositionwhenfellingthetree;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ReceiverPositionType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above; together they are an exact round trip for both members.
		/// </summary>
		public static ReceiverPositionType To (this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType x) {
			switch (x) {
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Basemachineposition       : return ReceiverPositionType  .Basemachineposition      ;
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree  : return ReceiverPositionType  .Cranetippositionwhenfellingthetree;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<EvdaNix.Schema.StanForD.StanForD2010.V2p1.IReceiverPositionType>(x));
			}
		}


		/// <summary>
		/// Collapses four V4p0 members into two values of this version's enum, so the mapping loses
		/// information.
		/// </summary>
		public static ReceiverPositionType To (this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType x) {
			switch (x) {
				// Stacked case labels with no statements between them share the next return, which
				// C# allows only for empty sections. Basemachine and Other both become
				// Basemachineposition.
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Basemachine:
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Other:
					return ReceiverPositionType.Basemachineposition;
				// Attachmentcenter and Productposition both become
				// Cranetippositionwhenfellingthetree. Calling To on the result yields the V2p1
				// enum, so Productposition ends up as Cranetippositionwhenfellingthetree and which
				// of the two was sent is lost.
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Attachmentcenter:
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType.Productposition:
					return ReceiverPositionType.Cranetippositionwhenfellingthetree;
				// A V4p0 value outside these four members throws, as in the one-to-one mappings.
				default:
					throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<EvdaNix.Schema.StanForD.StanForD2010.V4p0.IReceiverPositionType>(x));
			}
		}


		/// <summary>
		/// The two report filter categories map by name; Nofilter is carried as a value, not
		/// dropped.
		/// </summary>
		public static ReportFilterCategoryType To (this  IReportFilterCategoryType x) {
			switch (x) {
				case  IReportFilterCategoryType.Nofilter              : return  ReportFilterCategoryType.Nofilter              ;
				case  IReportFilterCategoryType.Objectfilter          : return  ReportFilterCategoryType.Objectfilter          ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IReportFilterCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, one case per member.
		/// </summary>
		public static IReportFilterCategoryType To (this ReportFilterCategoryType x) {
			switch (x) {
				case ReportFilterCategoryType.Nofilter                : return IReportFilterCategoryType.Nofilter               ;
				case ReportFilterCategoryType.Objectfilter            : return IReportFilterCategoryType.Objectfilter           ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ReportFilterCategoryType>(x));
			}
		}

		/// <summary>
		/// The two scale categories map by name; any other value throws.
		/// </summary>
		public static ScaleCategoryType To (this  IScaleCategoryType x) {
			switch (x) {
				case  IScaleCategoryType.Cranetipscale                : return  ScaleCategoryType.Cranetipscale                ;
				case  IScaleCategoryType.Loadbearerscale              : return  ScaleCategoryType.Loadbearerscale              ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IScaleCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse mapping; an exact round trip for Cranetipscale and Loadbearerscale.
		/// </summary>
		public static IScaleCategoryType To (this ScaleCategoryType x) {
			switch (x) {
				case ScaleCategoryType.Cranetipscale                  : return IScaleCategoryType.Cranetipscale                 ;
				case ScaleCategoryType.Loadbearerscale                : return IScaleCategoryType.Loadbearerscale               ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ScaleCategoryType>(x));
			}
		}

		/// <summary>
		/// The five shift categories map by name. Notdefined is a listed member and passes through,
		/// while a value outside the five throws.
		/// </summary>
		public static ShiftCategoryType To (this  IShiftCategoryType x) {
			switch (x) {
				case  IShiftCategoryType.Notdefined                   : return  ShiftCategoryType.Notdefined                   ;
				case  IShiftCategoryType.Morning                      : return  ShiftCategoryType.Morning                      ;
				case  IShiftCategoryType.Day                          : return  ShiftCategoryType.Day                          ;
				case  IShiftCategoryType.Evening                      : return  ShiftCategoryType.Evening                      ;
				case  IShiftCategoryType.Night                        : return  ShiftCategoryType.Night                        ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IShiftCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, with the same five members.
		/// </summary>
		public static IShiftCategoryType To (this ShiftCategoryType x) {
			switch (x) {
				case ShiftCategoryType.Notdefined                     : return IShiftCategoryType.Notdefined                    ;
				case ShiftCategoryType.Morning                        : return IShiftCategoryType.Morning                       ;
				case ShiftCategoryType.Day                            : return IShiftCategoryType.Day                           ;
				case ShiftCategoryType.Evening                        : return IShiftCategoryType.Evening                       ;
				case ShiftCategoryType.Night                          : return IShiftCategoryType.Night                         ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ShiftCategoryType>(x));
			}
		}

		/// <summary>
		/// XMLSignature and Other map by name. As elsewhere, Other is not a catch-all for unlisted
		/// values, which throw.
		/// </summary>
		public static SignatureCategoryType To (this  ISignatureCategoryType x) {
			switch (x) {
				case  ISignatureCategoryType.XMLSignature             : return  SignatureCategoryType.XMLSignature             ;
				case  ISignatureCategoryType.Other                    : return  SignatureCategoryType.Other                    ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ISignatureCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above; an exact round trip for both members.
		/// </summary>
		public static ISignatureCategoryType To (this SignatureCategoryType x) {
			switch (x) {
				case SignatureCategoryType.XMLSignature               : return ISignatureCategoryType.XMLSignature              ;
				case SignatureCategoryType.Other                      : return ISignatureCategoryType.Other                     ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<SignatureCategoryType>(x));
			}
		}

		/// <summary>
		/// The four stem volume categories map by name. The Estimated variants map to their
		/// Estimated counterparts and are never folded into m3sob or m3sub.
		/// </summary>
		public static StemVolumeCategoryType To (this  IStemVolumeCategoryType x) {
			switch (x) {
				case  IStemVolumeCategoryType.m3sob                   : return  StemVolumeCategoryType.m3sob                   ;
				case  IStemVolumeCategoryType.m3sub                   : return  StemVolumeCategoryType.m3sub                   ;
				case  IStemVolumeCategoryType.m3sobEstimated          : return  StemVolumeCategoryType.m3sobEstimated          ;
				case  IStemVolumeCategoryType.m3subEstimated          : return  StemVolumeCategoryType.m3subEstimated          ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IStemVolumeCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, with the same four members.
		/// </summary>
		public static IStemVolumeCategoryType To (this StemVolumeCategoryType x) {
			switch (x) {
				case StemVolumeCategoryType.m3sob                     : return IStemVolumeCategoryType.m3sob                    ;
				case StemVolumeCategoryType.m3sub                     : return IStemVolumeCategoryType.m3sub                    ;
				case StemVolumeCategoryType.m3sobEstimated            : return IStemVolumeCategoryType.m3sobEstimated           ;
				case StemVolumeCategoryType.m3subEstimated            : return IStemVolumeCategoryType.m3subEstimated           ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<StemVolumeCategoryType>(x));
			}
		}

		/// <summary>
		/// The two unutilized-time categories map by name; any other value throws.
		/// </summary>
		public static UnutilizedTimeCategoryType To (this  IUnutilizedTimeCategoryType x) {
			switch (x) {
				case  IUnutilizedTimeCategoryType.Mealbreak           : return  UnutilizedTimeCategoryType.Mealbreak           ;
				case  IUnutilizedTimeCategoryType.Otherunutilizedtime : return  UnutilizedTimeCategoryType.Otherunutilizedtime ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IUnutilizedTimeCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above; an exact round trip for both members.
		/// </summary>
		public static IUnutilizedTimeCategoryType To (this UnutilizedTimeCategoryType x) {
			switch (x) {
				case UnutilizedTimeCategoryType.Mealbreak             : return IUnutilizedTimeCategoryType.Mealbreak            ;
				case UnutilizedTimeCategoryType.Otherunutilizedtime   : return IUnutilizedTimeCategoryType.Otherunutilizedtime  ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<UnutilizedTimeCategoryType>(x));
			}
		}

		/// <summary>
		/// The two diameter adjustments map by name. No rounding happens here; only the category
		/// value is carried over.
		/// </summary>
		public static VolumeDiameterAdjustmentType To (this  IVolumeDiameterAdjustmentType x) {
			switch (x) {
				case  IVolumeDiameterAdjustmentType.Measureddiameterinmm: return  VolumeDiameterAdjustmentType.Measureddiameterinmm;
				case  IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return  VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeDiameterAdjustmentType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above; an exact round trip for both members.
		/// </summary>
		public static IVolumeDiameterAdjustmentType To (this VolumeDiameterAdjustmentType x) {
			switch (x) {
				case VolumeDiameterAdjustmentType.Measureddiameterinmm: return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
				case VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm: return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeDiameterAdjustmentType>(x));
			}
		}

		/// <summary>
		/// The five volume diameter categories map by name. Neither calculated mid variant is
		/// merged with Mid.
		/// </summary>
		public static VolumeDiameterCategoryType To (this  IVolumeDiameterCategoryType x) {
			switch (x) {
				case  IVolumeDiameterCategoryType.Alldiameterssolidvolume: return  VolumeDiameterCategoryType.Alldiameterssolidvolume;
				case  IVolumeDiameterCategoryType.Top                 : return  VolumeDiameterCategoryType.Top                 ;
				case  IVolumeDiameterCategoryType.Mid                 : return  VolumeDiameterCategoryType.Mid                 ;
				case  IVolumeDiameterCategoryType.CalculatedNorwegianmid: return  VolumeDiameterCategoryType.CalculatedNorwegianmid;
				case  IVolumeDiameterCategoryType.CalculatedEstonianmid: return  VolumeDiameterCategoryType.CalculatedEstonianmid;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeDiameterCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, with the same five members.
		/// </summary>
		public static IVolumeDiameterCategoryType To (this VolumeDiameterCategoryType x) {
			switch (x) {
				case VolumeDiameterCategoryType.Alldiameterssolidvolume: return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
				case VolumeDiameterCategoryType.Top                   : return IVolumeDiameterCategoryType.Top                  ;
				case VolumeDiameterCategoryType.Mid                   : return IVolumeDiameterCategoryType.Mid                  ;
				case VolumeDiameterCategoryType.CalculatedNorwegianmid: return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
				case VolumeDiameterCategoryType.CalculatedEstonianmid : return IVolumeDiameterCategoryType.CalculatedEstonianmid;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeDiameterCategoryType>(x));
			}
		}

		/// <summary>
		/// The four volume length categories map by name. The enum value only names a length rule,
		/// and no length is computed here.
		/// </summary>
		public static VolumeLengthCategoryType To (this  IVolumeLengthCategoryType x) {
			switch (x) {
				case  IVolumeLengthCategoryType.Physicallengthcm      : return  VolumeLengthCategoryType.Physicallengthcm      ;
				case  IVolumeLengthCategoryType.LengthasdefinedinLengthClasses: return  VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
				case  IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return  VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
				case  IVolumeLengthCategoryType.Roundedtonearestmiddm : return  VolumeLengthCategoryType.Roundedtonearestmiddm ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IVolumeLengthCategoryType>(x));
			}
		}

		/// <summary>
		/// Reverse of the overload above, with the same four members.
		/// </summary>
		public static IVolumeLengthCategoryType To (this VolumeLengthCategoryType x) {
			switch (x) {
				case VolumeLengthCategoryType.Physicallengthcm        : return IVolumeLengthCategoryType.Physicallengthcm       ;
				case VolumeLengthCategoryType.LengthasdefinedinLengthClasses: return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
				case VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule: return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
				case VolumeLengthCategoryType.Roundedtonearestmiddm   : return IVolumeLengthCategoryType.Roundedtonearestmiddm  ;
				default                                               : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<VolumeLengthCategoryType>(x));
			}
		}


		/// <summary>
		/// Dispatches a coordinate record by runtime type, testing V4p0 first, then V3p4, then
		/// V2p1. The first matching pattern wins, so an object that implements more than one of
		/// these interfaces is converted by the earliest listed overload.
		/// </summary>
		public static CoordinatesType To (this  ICoordinatesType x) {
			switch (x) {
				// Inside each case, y has the version-specific static type, so y.To() binds to
				// that version's overload below rather than calling this dispatcher again.
				case  StanForD.StanForD2010.V4p0.ICoordinatesType y: return y.To();
				case  StanForD.StanForD2010.V3p4.ICoordinatesType y: return y.To();
				case  StanForD.StanForD2010.V2p1.ICoordinatesType y: return y.To();
				// A null argument matches no type pattern and lands here, as does an
				// implementation from any other version; both give null instead of an exception.
				default                                         : return null;
			}
		}

		/// <summary>
		/// Builds a record from a V2p1 coordinate. When IsDefault reports x as default the result
		/// is null, so a default record and a missing one look the same to the caller.
		/// </summary>
		public static CoordinatesType To (this  StanForD.StanForD2010.V2p1.ICoordinatesType x) {
			// Latitude, Longitude and receiverPosition go through further To overloads chosen by
			// their declared types. Altitude and CoordinateDate are copied as they are, and
			// CoordinateDateSpecified travels with the date so its presence flag is unchanged.
			// Extension is not set here, unlike in the V3p4 and V4p0 overloads.
			if (! x.IsDefault()) return new CoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
			}; else return null;
		}

		/// <summary>
		/// The same field copies as the V2p1 overload plus Extension, which is converted through
		/// its own To overload. IsDefault still decides between null and a new object.
		/// </summary>
		public static CoordinatesType To (this  StanForD.StanForD2010.V3p4.ICoordinatesType x) {
			if (! x.IsDefault()) return new CoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
				Extension               = x.Extension                           .To()      ,
			}; else return null;
		}

		/// <summary>
		/// Same shape as the V3p4 overload. The differences lie in the To overloads that the V4p0
		/// field types select; for example, receiverPosition goes through the four-to-two mapping
		/// above if it is declared with the V4p0 enum.
		/// </summary>
		public static CoordinatesType To (this  StanForD.StanForD2010.V4p0.ICoordinatesType x) {
			if (! x.IsDefault()) return new CoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
				Extension               = x.Extension                           .To()      ,
			}; else return null;
		}

		/// <summary>
		/// Converts an array element by element through the shared To helper, sending each element
		/// through the dispatcher above. An element that the dispatcher cannot match, or that is
		/// default, comes back from the selector as null.
		/// </summary>
		public static CoordinatesType[] To (this  ICoordinatesType[] xs) => xs.To(x => x.To());

		/// <summary>
		/// Only V2p1 records get a tracking key attached here; any other version, and null, return
		/// null.
		/// </summary>
		public static TrackCoordinatesType To (this  ICoordinatesType x, int trackingKey) {
			switch (x) {
				case  StanForD.StanForD2010.V2p1.ICoordinatesType y: return y.To(trackingKey);
				default                                           : return null;
			}
		}

		/// <summary>
		/// Like the V2p1 overload that returns CoordinatesType, but it produces a
		/// TrackCoordinatesType. Its TrackingKey comes from the caller's integer via ToStr rather
		/// than from x, and ObjectKey and SubObjectKey are not set.
		/// </summary>
		public static TrackCoordinatesType To (this  StanForD.StanForD2010.V2p1.ICoordinatesType x, int trackingKey) {
			if (! x.IsDefault()) return new TrackCoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
				TrackingKey             = trackingKey                           .ToStr(),
			}; else return null;
		}

		/// <summary>
		/// Each element is passed with the helper's second lambda argument as its tracking key.
		/// Elements that are not V2p1 records, or that IsDefault treats as default, yield null from
		/// the selector.
		/// </summary>
		public static TrackCoordinatesType[] ToTrackCoordinates (this  ICoordinatesType[] xs) => xs.To((x, i) => x.To(i));

		/// <summary>
		/// Dispatches a track coordinate record by runtime type in the order V4p0, V3p5, V3p4. The
		/// first match wins, and anything else, including null, gives null.
		/// </summary>
		public static TrackCoordinatesType To (this  StanForD.StanForD2010.ITrackCoordinatesType x) {
			switch (x) {
				case  StanForD.StanForD2010.V4p0.ITrackCoordinatesType y: return y.To();
				// Here y has the V3p5 interface type, which is this namespace's
				// ITrackCoordinatesType, so the call reaches the last overload below, the one that
				// also copies CableTractionAssist.
				case  StanForD.StanForD2010.V3p5.ITrackCoordinatesType y: return y.To();
				case  StanForD.StanForD2010.V3p4.ITrackCoordinatesType y: return y.To();
				default                                               : return null;
			}
		}

		/// <summary>
		/// Copies the location fields, Extension and the three keys from a V3p4 record.
		/// CableTractionAssist and its Specified flag are not set and keep their initial values.
		/// </summary>
		public static TrackCoordinatesType To (this  StanForD.StanForD2010.V3p4.ITrackCoordinatesType x) {
			if (! x.IsDefault()) return new TrackCoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
				Extension               = x.Extension                           .To()      ,
				ObjectKey               = x.ObjectKey                                      ,
				SubObjectKey            = x.SubObjectKey                                   ,
				TrackingKey             = x.TrackingKey                                    ,
			}; else return null;
		}

		/// <summary>
		/// The fullest copy: every field of the V3p4 overload plus CableTractionAssist, returning
		/// null when IsDefault reports x as default.
		/// </summary>
		public static TrackCoordinatesType To (this  ITrackCoordinatesType x) {
			// CableTractionAssist and CableTractionAssistSpecified are copied as a pair, so
			// whether the value counts as present is preserved along with the value itself.
			if (! x.IsDefault()) return new TrackCoordinatesType {
				Latitude                = x.Latitude                            .To()      ,
				Longitude               = x.Longitude                           .To()      ,
				Altitude                = x.Altitude                                       ,
				CoordinateDate          = x.CoordinateDate                                 ,
				CoordinateDateSpecified = x.CoordinateDateSpecified                        ,
				receiverPosition        = x.receiverPosition                    .To()      ,
				Extension               = x.Extension                           .To()      ,
				ObjectKey               = x.ObjectKey                                      ,
				SubObjectKey            = x.SubObjectKey                                   ,
				TrackingKey             = x.TrackingKey                                    ,
				CableTractionAssist     = x.CableTractionAssist                                   ,
				CableTractionAssistSpecified = x.CableTractionAssistSpecified                             ,
			}; else return null;
		}
	}
}
