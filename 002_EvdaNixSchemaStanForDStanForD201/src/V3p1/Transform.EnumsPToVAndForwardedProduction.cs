/*
 * Converts StanForD2010 enum values and classes between the unqualified I-prefixed types, the
 * V2p1, V3p0 and V4p0 interfaces, and the concrete V3p1 types, all as overloads of the extension
 * method To on the partial Transform class. Each enum conversion is a switch that maps members by
 * name and throws NotSupportedException for any value it does not list. Each class conversion
 * returns null when IsDefault() holds for the source; otherwise it builds a new V3p1 object and
 * fills each member through another To overload. Dispatchers on shared interfaces pick the
 * version-specific overload by runtime type and return null for any other implementation.
 */
using System;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
  public static partial class Transform {
		# region 2.0 files

		
		# region ENUMs
		
	    # region ENUM ProcessingCategoryType
	    /// <summary>
	    /// Maps each of the four processing categories to the V3p1 member of the same name. An
	    /// integer cast to the enum that matches no listed member, for example
	    /// (IProcessingCategoryType)99, falls to the default branch. That branch throws, with a
	    /// message built by EnumHelper.GetTypeAndNameOf.
	    /// </summary>
	    public static V3p1.ProcessingCategoryType To(this IProcessingCategoryType x) {
	      switch (x) {
		      case IProcessingCategoryType.SingleTreeProcessing:         return V3p1.ProcessingCategoryType.SingleTreeProcessing;
		      case IProcessingCategoryType.MultiTreeProcessing:          return V3p1.ProcessingCategoryType.MultiTreeProcessing;
		      case IProcessingCategoryType.SingleTreeFelling:            return V3p1.ProcessingCategoryType.SingleTreeFelling;
		      case IProcessingCategoryType.MultiTreeFelling:             return V3p1.ProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Reverse of the mapping above, member for member. Converting a value to V3p1 and back
	    /// gives the value you started with for all four members.
	    /// </summary>
	    public static IProcessingCategoryType To(this V3p1.ProcessingCategoryType x) {
	      switch (x) {
		      case V3p1.ProcessingCategoryType.SingleTreeProcessing:              return IProcessingCategoryType.SingleTreeProcessing;
		      case V3p1.ProcessingCategoryType.MultiTreeProcessing:               return IProcessingCategoryType.MultiTreeProcessing;
		      case V3p1.ProcessingCategoryType.SingleTreeFelling:                 return IProcessingCategoryType.SingleTreeFelling;
		      case V3p1.ProcessingCategoryType.MultiTreeFelling:                  return IProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ProcessingCategoryType
	
	    # region ENUM RandomControlStemMeasurementModeType
	    /// <summary>
	    /// Converts the source measurement mode to the V3p1 enum, one source member per case. Any
	    /// value not listed here throws NotSupportedException instead of getting a default.
	    /// </summary>
	    public static V3p1.RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:       return V3p1.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case IRandomControlStemMeasurementModeType.Onlylengthsregistered:                    return V3p1.RandomControlStemMeasurementModeType.Onlylengthsregistered;
		      case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper:  return V3p1.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Handles only the two V3p1 members listed here. Any other underlying value reaches the
	    /// default branch and throws NotSupportedException.
	    /// </summary>
	    public static IRandomControlStemMeasurementModeType To(this V3p1.RandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case V3p1.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:          return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case V3p1.RandomControlStemMeasurementModeType.Onlylengthsregistered:                       return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemMeasurementModeType
	
	    # region ENUM RandomControlStemRejectedReasonType
	    /// <summary>
	    /// Maps all eight rejection reasons one to one by name. Notrejected is handled like any
	    /// other member. An unlisted value, such as an out-of-range cast, throws.
	    /// </summary>
	    public static V3p1.RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case IRandomControlStemRejectedReasonType.Notrejected:                       return V3p1.RandomControlStemRejectedReasonType.Notrejected;
		      case IRandomControlStemRejectedReasonType.Stemdefect:                        return V3p1.RandomControlStemRejectedReasonType.Stemdefect;
		      case IRandomControlStemRejectedReasonType.Outofreach:                        return V3p1.RandomControlStemRejectedReasonType.Outofreach;
		      case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:   return V3p1.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case IRandomControlStemRejectedReasonType.Poorweather:                       return V3p1.RandomControlStemRejectedReasonType.Poorweather;
		      case IRandomControlStemRejectedReasonType.Buckingsystemerror:                return V3p1.RandomControlStemRejectedReasonType.Buckingsystemerror;
		      case IRandomControlStemRejectedReasonType.Caliperbroken:                     return V3p1.RandomControlStemRejectedReasonType.Caliperbroken;
		      case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined:            return V3p1.RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Exact inverse of the rejection-reason mapping above. The eight cases match, so a round
	    /// trip through V3p1 gives back the same member.
	    /// </summary>
	    public static IRandomControlStemRejectedReasonType To(this V3p1.RandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case V3p1.RandomControlStemRejectedReasonType.Notrejected:                 return IRandomControlStemRejectedReasonType.Notrejected;
		      case V3p1.RandomControlStemRejectedReasonType.Stemdefect:                  return IRandomControlStemRejectedReasonType.Stemdefect;
		      case V3p1.RandomControlStemRejectedReasonType.Outofreach:                  return IRandomControlStemRejectedReasonType.Outofreach;
		      case V3p1.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:  return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case V3p1.RandomControlStemRejectedReasonType.Poorweather:                 return IRandomControlStemRejectedReasonType.Poorweather;
		      case V3p1.RandomControlStemRejectedReasonType.Buckingsystemerror:          return IRandomControlStemRejectedReasonType.Buckingsystemerror;
		      case V3p1.RandomControlStemRejectedReasonType.Caliperbroken:               return IRandomControlStemRejectedReasonType.Caliperbroken;
		      case V3p1.RandomControlStemRejectedReasonType.Otherreasonsnotdefined:      return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemRejectedReasonType
	
	    # region ENUM RandomControlStemSelectionType
	    /// <summary>
	    /// Two-member selection enum, randomly selected or picked by the operator, mapped by name.
	    /// Any other value throws NotSupportedException.
	    /// </summary>
	    public static V3p1.RandomControlStemSelectionType To(this IRandomControlStemSelectionType x) {
	      switch (x) {
		      case IRandomControlStemSelectionType.Randomlyselectedstem:                 return V3p1.RandomControlStemSelectionType.Randomlyselectedstem;
		      case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem:       return V3p1.RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the selection mapping. Both members map back to the source member of the same
	    /// name.
	    /// </summary>
	    public static IRandomControlStemSelectionType To(this V3p1.RandomControlStemSelectionType x) {
	      switch (x) {
		      case V3p1.RandomControlStemSelectionType.Randomlyselectedstem:            return IRandomControlStemSelectionType.Randomlyselectedstem;
		      case V3p1.RandomControlStemSelectionType.Manuallybyoperatorselectedstem:  return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemSelectionType
	
	    # region ENUM RandomFrequencyCategoryType
	    /// <summary>
	    /// Maps the four frequency categories by name. Notinuse is an ordinary member here and
	    /// converts to its V3p1 counterpart rather than being skipped.
	    /// </summary>
	    public static V3p1.RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x) {
	      switch (x) {
		      case IRandomFrequencyCategoryType.Numberofstems:    return V3p1.RandomFrequencyCategoryType.Numberofstems;
		      case IRandomFrequencyCategoryType.Time:             return V3p1.RandomFrequencyCategoryType.Time;
		      case IRandomFrequencyCategoryType.Volume:           return V3p1.RandomFrequencyCategoryType.Volume;
		      case IRandomFrequencyCategoryType.Notinuse:         return V3p1.RandomFrequencyCategoryType.Notinuse;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the frequency-category mapping. All four members are covered, so only
	    /// undefined underlying values throw.
	    /// </summary>
	    public static IRandomFrequencyCategoryType To(this V3p1.RandomFrequencyCategoryType x) {
	      switch (x) {
		      case V3p1.RandomFrequencyCategoryType.Numberofstems:                  return IRandomFrequencyCategoryType.Numberofstems;
		      case V3p1.RandomFrequencyCategoryType.Time:                           return IRandomFrequencyCategoryType.Time;
		      case V3p1.RandomFrequencyCategoryType.Volume:                         return IRandomFrequencyCategoryType.Volume;
		      case V3p1.RandomFrequencyCategoryType.Notinuse:                       return IRandomFrequencyCategoryType.Notinuse;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomFrequencyCategoryType
	
	    # region ENUM ReceiverPositionType
	    /// <summary>
	    /// Converts V3p1 receiver positions to the V2p1 interface enum. Both enums have the same
	    /// two members, so the mapping is one to one.
	    /// </summary>
	    public static V2p1.IReceiverPositionType To(this V3p1.ReceiverPositionType x) {
	      switch (x) {
		      case V3p1.ReceiverPositionType.Basemachineposition:                  return V2p1.IReceiverPositionType.Basemachineposition;
		      case V3p1.ReceiverPositionType.Cranetippositionwhenfellingthetree:   return V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the overload above, V2p1 to V3p1, again one to one for the two members.
	    /// </summary>
	    public static V3p1.ReceiverPositionType To(this V2p1.IReceiverPositionType x) {
	      switch (x) {
		      case V2p1.IReceiverPositionType.Basemachineposition:                  return V3p1.ReceiverPositionType.Basemachineposition;
		      case V2p1.IReceiverPositionType.Cranetippositionwhenfellingthetree:   return V3p1.ReceiverPositionType.Cranetippositionwhenfellingthetree;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    
	    /// <summary>
	    /// V4p0 has four receiver positions and V3p1 only two, so the V4p0 values are folded into
	    /// the two. For example, Other becomes Basemachineposition and Productposition becomes
	    /// Cranetippositionwhenfellingthetree. A later conversion back to V2p1 therefore cannot
	    /// tell Basemachine from Other, or Attachmentcenter from Productposition.
	    /// </summary>
	    public static V3p1.ReceiverPositionType To(this V4p0.IReceiverPositionType x) {
	      switch (x) {
		      // Basemachine and Other fall through to the same return. Both become
		      // Basemachineposition.
		      case V4p0.IReceiverPositionType.Basemachine:      
		      case V4p0.IReceiverPositionType.Other:      
		        return V3p1.ReceiverPositionType.Basemachineposition;
		      
		      // Attachmentcenter and Productposition share one target, the crane-tip position.
		      case V4p0.IReceiverPositionType.Attachmentcenter:               
		      case V4p0.IReceiverPositionType.Productposition:              
		        return V3p1.ReceiverPositionType.Cranetippositionwhenfellingthetree;
		      
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ReceiverPositionType
	
	    # region ENUM ReportFilterCategoryType
	    /// <summary>
	    /// Two filter categories, no filter and object filter, mapped by name. Anything else
	    /// throws.
	    /// </summary>
	    public static V3p1.ReportFilterCategoryType To(this IReportFilterCategoryType x) {
	      switch (x) {
		      case IReportFilterCategoryType.Nofilter:           return V3p1.ReportFilterCategoryType.Nofilter;
		      case IReportFilterCategoryType.Objectfilter:            return V3p1.ReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the filter mapping for the same two members.
	    /// </summary>
	    public static IReportFilterCategoryType To(this V3p1.ReportFilterCategoryType x) {
	      switch (x) {
		      case V3p1.ReportFilterCategoryType.Nofilter:                   return IReportFilterCategoryType.Nofilter;
		      case V3p1.ReportFilterCategoryType.Objectfilter:                    return IReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ReportFilterCategoryType
	
	    # region ENUM ScaleCategoryType
	    /// <summary>
	    /// Maps crane-tip and load-bearer scales to the V3p1 members of the same name. An undefined
	    /// value throws NotSupportedException.
	    /// </summary>
	    public static V3p1.ScaleCategoryType To(this IScaleCategoryType x) {
	      switch (x) {
		      case IScaleCategoryType.Cranetipscale:            return V3p1.ScaleCategoryType.Cranetipscale;
		      case IScaleCategoryType.Loadbearerscale:          return V3p1.ScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the scale mapping. Both members round-trip unchanged.
	    /// </summary>
	    public static IScaleCategoryType To(this V3p1.ScaleCategoryType x) {
	      switch (x) {
		      case V3p1.ScaleCategoryType.Cranetipscale:                  return IScaleCategoryType.Cranetipscale;
		      case V3p1.ScaleCategoryType.Loadbearerscale:                return IScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ScaleCategoryType
	
	    # region ENUM ShiftCategoryType
	    /// <summary>
	    /// Maps the five shift categories one to one, Notdefined included. Notdefined is a real
	    /// member and not treated as missing, so only values outside the enum throw.
	    /// </summary>
	    public static V3p1.ShiftCategoryType To(this IShiftCategoryType x) {
	      switch (x) {
		      case IShiftCategoryType.Notdefined:   return V3p1.ShiftCategoryType.Notdefined;
		      case IShiftCategoryType.Morning:      return V3p1.ShiftCategoryType.Morning;
		      case IShiftCategoryType.Day:          return V3p1.ShiftCategoryType.Day;
		      case IShiftCategoryType.Evening:      return V3p1.ShiftCategoryType.Evening;
		      case IShiftCategoryType.Night:        return V3p1.ShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the shift mapping, covering the same five members.
	    /// </summary>
	    public static IShiftCategoryType To(this V3p1.ShiftCategoryType x) {
	      switch (x) {
		      case V3p1.ShiftCategoryType.Notdefined:   return IShiftCategoryType.Notdefined;
		      case V3p1.ShiftCategoryType.Morning:      return IShiftCategoryType.Morning;
		      case V3p1.ShiftCategoryType.Day:          return IShiftCategoryType.Day;
		      case V3p1.ShiftCategoryType.Evening:      return IShiftCategoryType.Evening;
		      case V3p1.ShiftCategoryType.Night:        return IShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ShiftCategoryType
	
	    # region ENUM SignatureCategoryType
	    /// <summary>
	    /// Maps XMLSignature and Other by name. Any further value throws instead of being folded
	    /// into Other.
	    /// </summary>
	    public static V3p1.SignatureCategoryType To(this ISignatureCategoryType x) {
	      switch (x) {
		      case ISignatureCategoryType.XMLSignature:   return V3p1.SignatureCategoryType.XMLSignature;
		      case ISignatureCategoryType.Other:          return V3p1.SignatureCategoryType.Other;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the signature mapping for the same two members.
	    /// </summary>
	    public static ISignatureCategoryType To(this V3p1.SignatureCategoryType x) {
	      switch (x) {
		      case V3p1.SignatureCategoryType.XMLSignature:                return ISignatureCategoryType.XMLSignature;
		      case V3p1.SignatureCategoryType.Other:                       return ISignatureCategoryType.Other;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM SignatureCategoryType
	
	    # region ENUM StemVolumeCategoryType
	    /// <summary>
	    /// Maps the four volume categories one to one. The measured members and the Estimated
	    /// members stay separate.
	    /// </summary>
	    public static V3p1.StemVolumeCategoryType To(this IStemVolumeCategoryType x) {
	      switch (x) {
		      case IStemVolumeCategoryType.m3sob:             return V3p1.StemVolumeCategoryType.m3sob;
		      case IStemVolumeCategoryType.m3sub:             return V3p1.StemVolumeCategoryType.m3sub;
		      case IStemVolumeCategoryType.m3sobEstimated:    return V3p1.StemVolumeCategoryType.m3sobEstimated;
		      case IStemVolumeCategoryType.m3subEstimated:    return V3p1.StemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the volume mapping. The Estimated members map back to the Estimated source
	    /// members.
	    /// </summary>
	    public static IStemVolumeCategoryType To(this V3p1.StemVolumeCategoryType x) {
	      switch (x) {
		      case V3p1.StemVolumeCategoryType.m3sob:                 return IStemVolumeCategoryType.m3sob;
		      case V3p1.StemVolumeCategoryType.m3sub:                 return IStemVolumeCategoryType.m3sub;
		      case V3p1.StemVolumeCategoryType.m3sobEstimated:        return IStemVolumeCategoryType.m3sobEstimated;
		      case V3p1.StemVolumeCategoryType.m3subEstimated:        return IStemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM StemVolumeCategoryType
	
	    # region ENUM UnutilizedTimeCategoryType
	    /// <summary>
	    /// Maps the two unutilized-time categories, meal break and other, by name. Any other value
	    /// throws.
	    /// </summary>
	    public static V3p1.UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x) {
	      switch (x) {
		      case IUnutilizedTimeCategoryType.Mealbreak:               return V3p1.UnutilizedTimeCategoryType.Mealbreak;
		      case IUnutilizedTimeCategoryType.Otherunutilizedtime:     return V3p1.UnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the unutilized-time mapping for the same two members.
	    /// </summary>
	    public static IUnutilizedTimeCategoryType To(this V3p1.UnutilizedTimeCategoryType x) {
	      switch (x) {
		      case V3p1.UnutilizedTimeCategoryType.Mealbreak:               return IUnutilizedTimeCategoryType.Mealbreak;
		      case V3p1.UnutilizedTimeCategoryType.Otherunutilizedtime:               return IUnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM UnutilizedTimeCategoryType
	
	    # region ENUM VolumeDiameterAdjustmentType
	    /// <summary>
	    /// Maps the two diameter adjustments, millimetre and rounded down to centimetre. Only the
	    /// enum member changes here; no diameter value is rounded.
	    /// </summary>
	    public static V3p1.VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case IVolumeDiameterAdjustmentType.Measureddiameterinmm:        return V3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:        return V3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the diameter-adjustment mapping for both members.
	    /// </summary>
	    public static IVolumeDiameterAdjustmentType To(this V3p1.VolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case V3p1.VolumeDiameterAdjustmentType.Measureddiameterinmm:               return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case V3p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:               return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeDiameterAdjustmentType
	
	    # region ENUM VolumeDiameterCategoryType
	    /// <summary>
	    /// Maps all five diameter categories by name, including the two calculated mid variants. An
	    /// undefined value throws.
	    /// </summary>
	    public static V3p1.VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x) {
	      switch (x) {
		      case IVolumeDiameterCategoryType.Alldiameterssolidvolume:              return V3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case IVolumeDiameterCategoryType.Top:                                  return V3p1.VolumeDiameterCategoryType.Top;
		      case IVolumeDiameterCategoryType.Mid:                                  return V3p1.VolumeDiameterCategoryType.Mid;
		      case IVolumeDiameterCategoryType.CalculatedNorwegianmid:               return V3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case IVolumeDiameterCategoryType.CalculatedEstonianmid:                return V3p1.VolumeDiameterCategoryType.CalculatedEstonianmid;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the diameter-category mapping. The five members round-trip unchanged.
	    /// </summary>
	    public static IVolumeDiameterCategoryType To(this V3p1.VolumeDiameterCategoryType x) {
	      switch (x) {
		      case V3p1.VolumeDiameterCategoryType.Alldiameterssolidvolume:              return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case V3p1.VolumeDiameterCategoryType.Top:                                  return IVolumeDiameterCategoryType.Top;
		      case V3p1.VolumeDiameterCategoryType.Mid:                                  return IVolumeDiameterCategoryType.Mid;
		      case V3p1.VolumeDiameterCategoryType.CalculatedNorwegianmid:               return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case V3p1.VolumeDiameterCategoryType.CalculatedEstonianmid:                return IVolumeDiameterCategoryType.CalculatedEstonianmid;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeDiameterCategoryType
	
	    # region ENUM VolumeLengthCategoryType
	    /// <summary>
	    /// Maps the four length categories by name. Only the enum member is converted; no length
	    /// value is rounded.
	    /// </summary>
	    public static V3p1.VolumeLengthCategoryType To(this IVolumeLengthCategoryType x) {
	      switch (x) {
		      case IVolumeLengthCategoryType.Physicallengthcm:                    return V3p1.VolumeLengthCategoryType.Physicallengthcm;
		      case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses:      return V3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:   return V3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case IVolumeLengthCategoryType.Roundedtonearestmiddm:               return V3p1.VolumeLengthCategoryType.Roundedtonearestmiddm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Inverse of the length-category mapping. All four members are covered.
	    /// </summary>
	    public static IVolumeLengthCategoryType To(this V3p1.VolumeLengthCategoryType x) {
	      switch (x) {
		      case V3p1.VolumeLengthCategoryType.Physicallengthcm:                  return IVolumeLengthCategoryType.Physicallengthcm;
		      case V3p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:               return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case V3p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:               return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case V3p1.VolumeLengthCategoryType.Roundedtonearestmiddm:               return IVolumeLengthCategoryType.Roundedtonearestmiddm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeLengthCategoryType

	    # endregion ENUMs

	    
		# region XMLCLASS
		/// <summary>
		/// Builds a V3p1 classified product from a V2p1 common product definition.
		/// ProductPresentationOrder, ProductDescription and ProductClass are not assigned, so they
		/// stay at their defaults. ProductInfo and ProductVersion name their V3p1 target types in
		/// the generic call. A source for which IsDefault() holds gives null.
		/// </summary>
		public static V3p1.ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x)
	      => x.IsDefault() ? null : new V3p1.ClassifiedProductDefinitionMachineForwardedProductionType {
	        ProductName              = x.ProductName,
	        ModificationDate         = x.ModificationDate.To(),
	        ProductInfo              = x.ProductInfo.To<V3p1.InfoType>(),
	        ProductVersion           = x.ProductVersion.To<V3p1.VersionType>(),
	        ProductBuyer             = x.ProductBuyer.To(),
	        LoggingOrganisation      = x.LoggingOrganisation.To(),
	        ProductDestination       = x.ProductDestination.To(),
	        ProductGroupName         = x.ProductGroupName,
	        StemTypeCode             = x.StemTypeCode.To(),
	        Extension                = x.Extension.To(),
	        ProductUserID            = x.ProductUserID.To(),
	        SpeciesGroupKey          = x.SpeciesGroupKey,
	      };

    /// <summary>
    /// This is the V3p1 classified product. Unlike the common definition, it carries presentation
    /// order and description. ProductClass is not taken over, so that field stays unset.
    /// </summary>
    public static V3p1.ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new V3p1.ClassifiedProductDefinitionMachineForwardedProductionType {
	        ProductName              = x.ProductName,
	        ModificationDate         = x.ModificationDate.To(),
	        ProductInfo              = x.ProductInfo.To(),
	        ProductVersion           = x.ProductVersion.To(),
	        ProductBuyer             = x.ProductBuyer.To(),
	        LoggingOrganisation      = x.LoggingOrganisation.To(),
	        ProductDestination       = x.ProductDestination.To(),
	        ProductGroupName         = x.ProductGroupName,
	        StemTypeCode             = x.StemTypeCode.To(),
	        Extension                = x.Extension.To(),
          ProductPresentationOrder = x.ProductPresentationOrder,
          ProductDescription       = x.ProductDescription,
	        ProductUserID            = x.ProductUserID.To(),
	        SpeciesGroupKey          = x.SpeciesGroupKey,
	      };

    /// <summary>
    /// V3p0 source, the only overload here that copies every field, ProductClass included.
    /// ProductName, ProductGroupName, ProductPresentationOrder, ProductDescription and
    /// SpeciesGroupKey are assigned directly. The other members go through their own To overloads.
    /// </summary>
    public static V3p1.ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new V3p1.ClassifiedProductDefinitionMachineForwardedProductionType {
	        ProductName              = x.ProductName,
	        ModificationDate         = x.ModificationDate.To(),
	        ProductInfo              = x.ProductInfo.To(),
	        ProductVersion           = x.ProductVersion.To(),
	        ProductBuyer             = x.ProductBuyer.To(),
	        LoggingOrganisation      = x.LoggingOrganisation.To(),
	        ProductDestination       = x.ProductDestination.To(),
	        ProductGroupName         = x.ProductGroupName,
	        StemTypeCode             = x.StemTypeCode.To(),
	        Extension                = x.Extension.To(),
          ProductPresentationOrder = x.ProductPresentationOrder,
          ProductDescription       = x.ProductDescription,
	        ProductUserID            = x.ProductUserID.To(),
	        SpeciesGroupKey          = x.SpeciesGroupKey,
	        ProductClass             = x.ProductClass,
	      };

    /// <summary>
    /// In the V4 source, SpeciesGroupKey goes through ToStr() to reach the target's form.
    /// ProductUserID names V3p1.UserIDType explicitly in the generic call.
    /// </summary>
    public static V3p1.ClassifiedProductDefinitionMachineForwardedProductionType To(this V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new V3p1.ClassifiedProductDefinitionMachineForwardedProductionType {
	        ProductName              = x.ProductName,
	        ModificationDate         = x.ModificationDate.To(),
	        ProductInfo              = x.ProductInfo.To(),
	        ProductVersion           = x.ProductVersion.To(),
	        ProductBuyer             = x.ProductBuyer.To(),
	        LoggingOrganisation      = x.LoggingOrganisation.To(),
	        ProductDestination       = x.ProductDestination.To(),
	        ProductGroupName         = x.ProductGroupName,
	        StemTypeCode             = x.StemTypeCode.To(),
	        Extension                = x.Extension.To(),
          ProductPresentationOrder = x.ProductPresentationOrder,
          ProductDescription       = x.ProductDescription,
	        ProductUserID            = x.ProductUserID.To<V3p1.UserIDType>(),
          SpeciesGroupKey          = x.SpeciesGroupKey.ToStr(),
	        ProductClass             = x.ProductClass,
      };

    /// <summary>
    /// Picks the overload by runtime type. V4p0 is tested first, so an object implementing both
    /// interfaces takes the V4p0 path. Any other implementation, or null, gives null rather than an
    /// exception.
    /// </summary>
    public static V3p1.DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x) {
      switch (x) {
	      case V4p0.IDataTableGroupProductionType v4:  return v4.To();
	      case V2p1.IDataTableGroupProductionType v1:   return v1.To();
	      default:                                       return null;
      }
    }
	    /// <summary>
	    /// V2p1 data table group. Item is assigned as it is, and ItemElementName goes through an
	    /// enum To overload. IsDefault() on the source gives null.
	    /// </summary>
	    public static V3p1.DataTableGroupForwardedProductionType To(this V2p1.IDataTableGroupProductionType x)
	      => x.IsDefault() ? null : new V3p1.DataTableGroupForwardedProductionType {
	        DataTable       = x.DataTable.To(),
	        tableGroupID    = x.tableGroupID,
	        tableGroupName  = x.tableGroupName,
	        Item            = x.Item,
	        ItemElementName = x.ItemElementName.To(),
	      };
	    /// <summary>
	    /// The same shape as the V2p1 overload, except that the V4p0 Item is turned into text with
	    /// ToString() before it is assigned.
	    /// </summary>
	    public static V3p1.DataTableGroupForwardedProductionType To(this V4p0.IDataTableGroupProductionType x)
	      => x.IsDefault() ? null : new V3p1.DataTableGroupForwardedProductionType {
	        DataTable       = x.DataTable.To(),
	        tableGroupID    = x.tableGroupID,
	        tableGroupName  = x.tableGroupName,
	        Item            = x.Item.ToString(),
	        ItemElementName = x.ItemElementName.To(),
	      };
	    
	    /// <summary>
	    /// Converts an array element by element. The lambda's element has the static type
	    /// IDataTableGroupProductionType, so each element goes through the dispatcher above. An
	    /// unrecognized element becomes null in the result rather than being left out.
	    /// </summary>
	    public static V3p1.DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs)
	      => xs.To(x => x.To());

    /// <summary>
    /// The object initializer runs in order, and Machine gets the header's ModificationDate as an
    /// extra argument. If ForwardedProductionHeader is null, the null-conditional passes null for
    /// that date instead of throwing.
    /// </summary>
    public static V3p1.ForwardedProductionType To(this IForwardedProductionType x)
	      => x.IsDefault() ? null : new V3p1.ForwardedProductionType {
	        ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
	        Machine                   = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
	        Extension                 = x.Extension.To(),
	      };

		
	    /// <summary>
	    /// Dispatches on runtime type in the order V4p0, V3p0, V2p1, and the first match wins.
	    /// Null, or an implementation of none of the three, returns null.
	    /// </summary>
	    public static DeliveryDefinitionWithDetailsType To(this StanForD2010.IDeliveryDefinitionWithDetailsType x) {
	      switch (x) {
	        case V4p0.IDeliveryDefinitionWithDetailsType v4: return v4.To();
	        case V3p0.IDeliveryDefinitionWithDetailsType v3:        return v3.To();
	        case V2p1.IDeliveryDefinitionWithDetailsType v1:        return v1.To();
	        default:                                                 return null;
	      }
	    }
	    
	    /// <summary>
	    /// DeliveryKey goes through IsRequired(), while ProductKey goes through Optional(), so the
	    /// two keys are handled by different helpers. DeliveryInfo and DeliveryVersion name their
	    /// V3p1 target types explicitly. When IsDefault() holds for the source, the result is null.
	    /// </summary>
	    public static V3p1.DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x)
	      => x.IsDefault() ? null : new V3p1.DeliveryDefinitionWithDetailsType {
	        DeliveryKey        = x.DeliveryKey.IsRequired(),
	        DeliveryUserID     = x.DeliveryUserID.To(),
	        DeliveryName       = x.DeliveryName.To(),
	        ModificationDate   = x.ModificationDate.To(),
	        DeliveryInfo       = x.DeliveryInfo.To<V3p1.InfoType>(),
	        DeliveryVersion    = x.DeliveryVersion.To<V3p1.VersionType>(),
	        DeliveryDestination= x.DeliveryDestination.To(),
	        DeliveryEstimation = x.DeliveryEstimation.To(),
	        Density            = x.Density.To(),
	        ProductKey         = x.ProductKey.Optional(),
	      };
		# endregion XMLCLASS
		# endregion 2.0 files
  }
}
