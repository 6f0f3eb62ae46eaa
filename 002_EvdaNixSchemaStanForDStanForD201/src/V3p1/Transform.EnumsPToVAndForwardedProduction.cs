using System;
using indV3 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using inxV4 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using indV1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using indM1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using indMV3 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using indMV4 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using ns = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using nm = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
  public static partial class Transform {
		# region 2.0 files

		
		# region ENUMs
		
	    # region ENUM ProcessingCategoryType
	    /// <summary>
	    /// Each enum converter maps a source value to the target value with the same name, one case
	    /// per value. Anything not listed throws NotSupportedException naming the type and value.
	    /// That includes an integer cast to the enum that matches no declared member. Adding a
	    /// member to either enum needs a new case here, or values carrying it will throw at run
	    /// time.
	    /// </summary>
	    public static nm.ProcessingCategoryType To(this IProcessingCategoryType x) {
	      switch (x) {
		      case IProcessingCategoryType.SingleTreeProcessing:         return nm.ProcessingCategoryType.SingleTreeProcessing;
		      case IProcessingCategoryType.MultiTreeProcessing:          return nm.ProcessingCategoryType.MultiTreeProcessing;
		      case IProcessingCategoryType.SingleTreeFelling:            return nm.ProcessingCategoryType.SingleTreeFelling;
		      case IProcessingCategoryType.MultiTreeFelling:             return nm.ProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the reverse of the converter above. The four categories map one to one, so a
	    /// round trip gives back the value it started with.
	    /// </summary>
	    public static IProcessingCategoryType To(this nm.ProcessingCategoryType x) {
	      switch (x) {
		      case nm.ProcessingCategoryType.SingleTreeProcessing:              return IProcessingCategoryType.SingleTreeProcessing;
		      case nm.ProcessingCategoryType.MultiTreeProcessing:               return IProcessingCategoryType.MultiTreeProcessing;
		      case nm.ProcessingCategoryType.SingleTreeFelling:                 return IProcessingCategoryType.SingleTreeFelling;
		      case nm.ProcessingCategoryType.MultiTreeFelling:                  return IProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ProcessingCategoryType
	
	    # region ENUM RandomControlStemMeasurementModeType
	    public static nm.RandomControlStemMeasurementModeType To(this IRandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:       return nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case IRandomControlStemMeasurementModeType.Onlylengthsregistered:                    return nm.RandomControlStemMeasurementModeType.Onlylengthsregistered;
		      // Nolengthsordiametersregisteredincaliper has no case of its own in the target. It
		      // is folded into Bothdiametersandlengthsregistered. Converting back therefore yields
		      // Bothdiametersandlengthsregistered, and the original value cannot be recovered.
		      case IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper:  return nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Only two values are handled in this direction. Any other value of the target enum throws
	    /// instead of being passed through. No value ever maps back to
	    /// Nolengthsordiametersregisteredincaliper.
	    /// </summary>
	    public static IRandomControlStemMeasurementModeType To(this nm.RandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:          return IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case nm.RandomControlStemMeasurementModeType.Onlylengthsregistered:                       return IRandomControlStemMeasurementModeType.Onlylengthsregistered;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemMeasurementModeType
	
	    # region ENUM RandomControlStemRejectedReasonType
	    /// <summary>
	    /// These are the eight rejection reasons, including Notrejected, mapped by name.
	    /// Notrejected is an ordinary value here rather than an absence, so it round-trips like the
	    /// others.
	    /// </summary>
	    public static nm.RandomControlStemRejectedReasonType To(this IRandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case IRandomControlStemRejectedReasonType.Notrejected:                       return nm.RandomControlStemRejectedReasonType.Notrejected;
		      case IRandomControlStemRejectedReasonType.Stemdefect:                        return nm.RandomControlStemRejectedReasonType.Stemdefect;
		      case IRandomControlStemRejectedReasonType.Outofreach:                        return nm.RandomControlStemRejectedReasonType.Outofreach;
		      case IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:   return nm.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case IRandomControlStemRejectedReasonType.Poorweather:                       return nm.RandomControlStemRejectedReasonType.Poorweather;
		      case IRandomControlStemRejectedReasonType.Buckingsystemerror:                return nm.RandomControlStemRejectedReasonType.Buckingsystemerror;
		      case IRandomControlStemRejectedReasonType.Caliperbroken:                     return nm.RandomControlStemRejectedReasonType.Caliperbroken;
		      case IRandomControlStemRejectedReasonType.Otherreasonsnotdefined:            return nm.RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the reverse of the rejection-reason mapping. Both switches must list the same
	    /// eight values to stay symmetric.
	    /// </summary>
	    public static IRandomControlStemRejectedReasonType To(this nm.RandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case nm.RandomControlStemRejectedReasonType.Notrejected:                 return IRandomControlStemRejectedReasonType.Notrejected;
		      case nm.RandomControlStemRejectedReasonType.Stemdefect:                  return IRandomControlStemRejectedReasonType.Stemdefect;
		      case nm.RandomControlStemRejectedReasonType.Outofreach:                  return IRandomControlStemRejectedReasonType.Outofreach;
		      case nm.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:  return IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case nm.RandomControlStemRejectedReasonType.Poorweather:                 return IRandomControlStemRejectedReasonType.Poorweather;
		      case nm.RandomControlStemRejectedReasonType.Buckingsystemerror:          return IRandomControlStemRejectedReasonType.Buckingsystemerror;
		      case nm.RandomControlStemRejectedReasonType.Caliperbroken:               return IRandomControlStemRejectedReasonType.Caliperbroken;
		      case nm.RandomControlStemRejectedReasonType.Otherreasonsnotdefined:      return IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemRejectedReasonType
	
	    # region ENUM RandomControlStemSelectionType
	    /// <summary>
	    /// There are two selection kinds, mapped by name. Any other value throws.
	    /// </summary>
	    public static nm.RandomControlStemSelectionType To(this IRandomControlStemSelectionType x) {
	      switch (x) {
		      case IRandomControlStemSelectionType.Randomlyselectedstem:                 return nm.RandomControlStemSelectionType.Randomlyselectedstem;
		      case IRandomControlStemSelectionType.Manuallybyoperatorselectedstem:       return nm.RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IRandomControlStemSelectionType To(this nm.RandomControlStemSelectionType x) {
	      switch (x) {
		      case nm.RandomControlStemSelectionType.Randomlyselectedstem:            return IRandomControlStemSelectionType.Randomlyselectedstem;
		      case nm.RandomControlStemSelectionType.Manuallybyoperatorselectedstem:  return IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemSelectionType
	
	    # region ENUM RandomFrequencyCategoryType
	    /// <summary>
	    /// Notinuse is carried over as a value of its own, not dropped. A disabled frequency
	    /// setting survives conversion.
	    /// </summary>
	    public static nm.RandomFrequencyCategoryType To(this IRandomFrequencyCategoryType x) {
	      switch (x) {
		      case IRandomFrequencyCategoryType.Numberofstems:    return nm.RandomFrequencyCategoryType.Numberofstems;
		      case IRandomFrequencyCategoryType.Time:             return nm.RandomFrequencyCategoryType.Time;
		      case IRandomFrequencyCategoryType.Volume:           return nm.RandomFrequencyCategoryType.Volume;
		      case IRandomFrequencyCategoryType.Notinuse:         return nm.RandomFrequencyCategoryType.Notinuse;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IRandomFrequencyCategoryType To(this nm.RandomFrequencyCategoryType x) {
	      switch (x) {
		      case nm.RandomFrequencyCategoryType.Numberofstems:                  return IRandomFrequencyCategoryType.Numberofstems;
		      case nm.RandomFrequencyCategoryType.Time:                           return IRandomFrequencyCategoryType.Time;
		      case nm.RandomFrequencyCategoryType.Volume:                         return IRandomFrequencyCategoryType.Volume;
		      case nm.RandomFrequencyCategoryType.Notinuse:                       return IRandomFrequencyCategoryType.Notinuse;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomFrequencyCategoryType
	
	    # region ENUM ReceiverPositionType
	    /// <summary>
	    /// The receiver position converts against the V2p1 MTypes enum rather than the V3p0 one
	    /// used by the other converters in this file. The overloads are chosen by parameter type,
	    /// so both directions must name the same V2p1 enum.
	    /// </summary>
	    public static indV1.IReceiverPositionType To(this nm.ReceiverPositionType x) {
	      switch (x) {
		      case nm.ReceiverPositionType.Basemachineposition:                  return indV1.IReceiverPositionType.Basemachineposition;
		      case nm.ReceiverPositionType.Cranetippositionwhenfellingthetree:   return indV1.IReceiverPositionType.Cranetippositionwhenfellingthetree;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the inverse of the conversion above. The two positions map one to one.
	    /// </summary>
	    public static nm.ReceiverPositionType To(this indV1.IReceiverPositionType x) {
	      switch (x) {
		      case indV1.IReceiverPositionType.Basemachineposition:                  return nm.ReceiverPositionType.Basemachineposition;
		      case indV1.IReceiverPositionType.Cranetippositionwhenfellingthetree:   return nm.ReceiverPositionType.Cranetippositionwhenfellingthetree;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    
	    /// <summary>
	    /// The V4 enum has four positions, but the target has two, so this mapping is many-to-one.
	    /// Basemachine and Other both become Basemachineposition. Attachmentcenter and
	    /// Productposition both become Cranetippositionwhenfellingthetree. The V4 value cannot be
	    /// recovered afterwards.
	    /// </summary>
	    public static nm.ReceiverPositionType To(this inxV4.IReceiverPositionType x) {
	      switch (x) {
		      case inxV4.IReceiverPositionType.Basemachine:      
		      case inxV4.IReceiverPositionType.Other:      
		        return nm.ReceiverPositionType.Basemachineposition;
		      
		      case inxV4.IReceiverPositionType.Attachmentcenter:               
		      case inxV4.IReceiverPositionType.Productposition:              
		        return nm.ReceiverPositionType.Cranetippositionwhenfellingthetree;
		      
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ReceiverPositionType
	
	    # region ENUM ReportFilterCategoryType
	    /// <summary>
	    /// There are two filter categories, mapped by name in both directions.
	    /// </summary>
	    public static nm.ReportFilterCategoryType To(this IReportFilterCategoryType x) {
	      switch (x) {
		      case IReportFilterCategoryType.Nofilter:           return nm.ReportFilterCategoryType.Nofilter;
		      case IReportFilterCategoryType.Objectfilter:            return nm.ReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IReportFilterCategoryType To(this nm.ReportFilterCategoryType x) {
	      switch (x) {
		      case nm.ReportFilterCategoryType.Nofilter:                   return IReportFilterCategoryType.Nofilter;
		      case nm.ReportFilterCategoryType.Objectfilter:                    return IReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ReportFilterCategoryType
	
	    # region ENUM ScaleCategoryType
	    /// <summary>
	    /// Crane-tip and load-bearer scales map by name. Any other value throws.
	    /// </summary>
	    public static nm.ScaleCategoryType To(this IScaleCategoryType x) {
	      switch (x) {
		      case IScaleCategoryType.Cranetipscale:            return nm.ScaleCategoryType.Cranetipscale;
		      case IScaleCategoryType.Loadbearerscale:          return nm.ScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IScaleCategoryType To(this nm.ScaleCategoryType x) {
	      switch (x) {
		      case nm.ScaleCategoryType.Cranetipscale:                  return IScaleCategoryType.Cranetipscale;
		      case nm.ScaleCategoryType.Loadbearerscale:                return IScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ScaleCategoryType
	
	    # region ENUM ShiftCategoryType
	    /// <summary>
	    /// Notdefined is a real shift value and is kept, not treated as missing.
	    /// </summary>
	    public static nm.ShiftCategoryType To(this IShiftCategoryType x) {
	      switch (x) {
		      case IShiftCategoryType.Notdefined:   return nm.ShiftCategoryType.Notdefined;
		      case IShiftCategoryType.Morning:      return nm.ShiftCategoryType.Morning;
		      case IShiftCategoryType.Day:          return nm.ShiftCategoryType.Day;
		      case IShiftCategoryType.Evening:      return nm.ShiftCategoryType.Evening;
		      case IShiftCategoryType.Night:        return nm.ShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IShiftCategoryType To(this nm.ShiftCategoryType x) {
	      switch (x) {
		      case nm.ShiftCategoryType.Notdefined:   return IShiftCategoryType.Notdefined;
		      case nm.ShiftCategoryType.Morning:      return IShiftCategoryType.Morning;
		      case nm.ShiftCategoryType.Day:          return IShiftCategoryType.Day;
		      case nm.ShiftCategoryType.Evening:      return IShiftCategoryType.Evening;
		      case nm.ShiftCategoryType.Night:        return IShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ShiftCategoryType
	
	    # region ENUM SignatureCategoryType
	    /// <summary>
	    /// XMLSignature and Other map by name. No other signature kinds are accepted.
	    /// </summary>
	    public static nm.SignatureCategoryType To(this ISignatureCategoryType x) {
	      switch (x) {
		      case ISignatureCategoryType.XMLSignature:   return nm.SignatureCategoryType.XMLSignature;
		      case ISignatureCategoryType.Other:          return nm.SignatureCategoryType.Other;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static ISignatureCategoryType To(this nm.SignatureCategoryType x) {
	      switch (x) {
		      case nm.SignatureCategoryType.XMLSignature:                return ISignatureCategoryType.XMLSignature;
		      case nm.SignatureCategoryType.Other:                       return ISignatureCategoryType.Other;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM SignatureCategoryType
	
	    # region ENUM StemVolumeCategoryType
	    /// <summary>
	    /// Measured and estimated volumes, over bark and under bark, stay distinct. An estimated
	    /// value never turns into a measured one, and a measured value never turns into an
	    /// estimated one.
	    /// </summary>
	    public static nm.StemVolumeCategoryType To(this IStemVolumeCategoryType x) {
	      switch (x) {
		      case IStemVolumeCategoryType.m3sob:             return nm.StemVolumeCategoryType.m3sob;
		      case IStemVolumeCategoryType.m3sub:             return nm.StemVolumeCategoryType.m3sub;
		      case IStemVolumeCategoryType.m3sobEstimated:    return nm.StemVolumeCategoryType.m3sobEstimated;
		      case IStemVolumeCategoryType.m3subEstimated:    return nm.StemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IStemVolumeCategoryType To(this nm.StemVolumeCategoryType x) {
	      switch (x) {
		      case nm.StemVolumeCategoryType.m3sob:                 return IStemVolumeCategoryType.m3sob;
		      case nm.StemVolumeCategoryType.m3sub:                 return IStemVolumeCategoryType.m3sub;
		      case nm.StemVolumeCategoryType.m3sobEstimated:        return IStemVolumeCategoryType.m3sobEstimated;
		      case nm.StemVolumeCategoryType.m3subEstimated:        return IStemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM StemVolumeCategoryType
	
	    # region ENUM UnutilizedTimeCategoryType
	    /// <summary>
	    /// There are two unutilized-time categories, mapped by name.
	    /// </summary>
	    public static nm.UnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x) {
	      switch (x) {
		      case IUnutilizedTimeCategoryType.Mealbreak:               return nm.UnutilizedTimeCategoryType.Mealbreak;
		      case IUnutilizedTimeCategoryType.Otherunutilizedtime:     return nm.UnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IUnutilizedTimeCategoryType To(this nm.UnutilizedTimeCategoryType x) {
	      switch (x) {
		      case nm.UnutilizedTimeCategoryType.Mealbreak:               return IUnutilizedTimeCategoryType.Mealbreak;
		      case nm.UnutilizedTimeCategoryType.Otherunutilizedtime:               return IUnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM UnutilizedTimeCategoryType
	
	    # region ENUM VolumeDiameterAdjustmentType
	    /// <summary>
	    /// Whether the diameter is kept in mm or rounded down to cm is carried over unchanged.
	    /// </summary>
	    public static nm.VolumeDiameterAdjustmentType To(this IVolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case IVolumeDiameterAdjustmentType.Measureddiameterinmm:        return nm.VolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:        return nm.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IVolumeDiameterAdjustmentType To(this nm.VolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case nm.VolumeDiameterAdjustmentType.Measureddiameterinmm:               return IVolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case nm.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:               return IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeDiameterAdjustmentType
	
	    # region ENUM VolumeDiameterCategoryType
	    /// <summary>
	    /// All five diameter categories, including the calculated Norwegian and Estonian mid
	    /// diameters, map one to one.
	    /// </summary>
	    public static nm.VolumeDiameterCategoryType To(this IVolumeDiameterCategoryType x) {
	      switch (x) {
		      case IVolumeDiameterCategoryType.Alldiameterssolidvolume:              return nm.VolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case IVolumeDiameterCategoryType.Top:                                  return nm.VolumeDiameterCategoryType.Top;
		      case IVolumeDiameterCategoryType.Mid:                                  return nm.VolumeDiameterCategoryType.Mid;
		      case IVolumeDiameterCategoryType.CalculatedNorwegianmid:               return nm.VolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case IVolumeDiameterCategoryType.CalculatedEstonianmid:                return nm.VolumeDiameterCategoryType.CalculatedEstonianmid;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IVolumeDiameterCategoryType To(this nm.VolumeDiameterCategoryType x) {
	      switch (x) {
		      case nm.VolumeDiameterCategoryType.Alldiameterssolidvolume:              return IVolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case nm.VolumeDiameterCategoryType.Top:                                  return IVolumeDiameterCategoryType.Top;
		      case nm.VolumeDiameterCategoryType.Mid:                                  return IVolumeDiameterCategoryType.Mid;
		      case nm.VolumeDiameterCategoryType.CalculatedNorwegianmid:               return IVolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case nm.VolumeDiameterCategoryType.CalculatedEstonianmid:                return IVolumeDiameterCategoryType.CalculatedEstonianmid;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeDiameterCategoryType
	
	    # region ENUM VolumeLengthCategoryType
	    /// <summary>
	    /// All four length rules map one to one, so the volume length setting round-trips
	    /// unchanged.
	    /// </summary>
	    public static nm.VolumeLengthCategoryType To(this IVolumeLengthCategoryType x) {
	      switch (x) {
		      case IVolumeLengthCategoryType.Physicallengthcm:                    return nm.VolumeLengthCategoryType.Physicallengthcm;
		      case IVolumeLengthCategoryType.LengthasdefinedinLengthClasses:      return nm.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:   return nm.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case IVolumeLengthCategoryType.Roundedtonearestmiddm:               return nm.VolumeLengthCategoryType.Roundedtonearestmiddm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static IVolumeLengthCategoryType To(this nm.VolumeLengthCategoryType x) {
	      switch (x) {
		      case nm.VolumeLengthCategoryType.Physicallengthcm:                  return IVolumeLengthCategoryType.Physicallengthcm;
		      case nm.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:               return IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case nm.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:               return IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case nm.VolumeLengthCategoryType.Roundedtonearestmiddm:               return IVolumeLengthCategoryType.Roundedtonearestmiddm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM VolumeLengthCategoryType

	    # endregion ENUMs

	    
		# region XMLCLASS
		/// <summary>
		/// This builds a forwarded-production product from a V2p1 common product definition. The
		/// source has no presentation order, description or product class, so those target fields
		/// are left unset. ProductInfo and ProductVersion name their target type explicitly in the
		/// generic call. When IsDefault() holds for the source, the result is null rather than an
		/// empty object.
		/// </summary>
		public static nm.ClassifiedProductDefinitionMachineForwardedProductionType To(this indV1.ICommonProductDefinitionMachineType x)
	      => x.IsDefault() ? null : new nm.ClassifiedProductDefinitionMachineForwardedProductionType {
	        ProductName              = x.ProductName,
	        ModificationDate         = x.ModificationDate.To(),
	        ProductInfo              = x.ProductInfo.To<ns.InfoType>(),
	        ProductVersion           = x.ProductVersion.To<ns.VersionType>(),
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
    public static nm.ClassifiedProductDefinitionMachineForwardedProductionType To(this indMV3.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new nm.ClassifiedProductDefinitionMachineForwardedProductionType {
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
    /// The V3p0 source carries every field the target has, ProductClass included.
    /// </summary>
    public static nm.ClassifiedProductDefinitionMachineForwardedProductionType To(this indV3.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new nm.ClassifiedProductDefinitionMachineForwardedProductionType {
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
    /// ProductUserID names ns.UserIDType explicitly in the generic call.
    /// </summary>
    public static nm.ClassifiedProductDefinitionMachineForwardedProductionType To(this inxV4.IClassifiedProductDefinitionMachineForwardedProductionType x)
	      => x.IsDefault() ? null : new nm.ClassifiedProductDefinitionMachineForwardedProductionType {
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
	        ProductUserID            = x.ProductUserID.To<ns.UserIDType>(),
          SpeciesGroupKey          = x.SpeciesGroupKey.ToStr(),
	        ProductClass             = x.ProductClass,
      };

    /// <summary>
    /// The conversion is chosen by runtime type. The V4 pattern is tested before V1, so an object
    /// matching both is converted as V4. Null, or an object of any other implementation, returns
    /// null instead of throwing.
    /// </summary>
    public static nm.DataTableGroupForwardedProductionType To(this IDataTableGroupProductionType x) {
      switch (x) {
	      case indMV4.IDataTableGroupProductionType v4:  return v4.To();
	      case indM1.IDataTableGroupProductionType v1:   return v1.To();
	      default:                                       return null;
      }
    }
	    /// <summary>
	    /// Item is copied as is from the V2p1 source.
	    /// </summary>
	    public static nm.DataTableGroupForwardedProductionType To(this indM1.IDataTableGroupProductionType x)
	      => x.IsDefault() ? null : new nm.DataTableGroupForwardedProductionType {
	        DataTable       = x.DataTable.To(),
	        tableGroupID    = x.tableGroupID,
	        tableGroupName  = x.tableGroupName,
	        Item            = x.Item,
	        ItemElementName = x.ItemElementName.To(),
	      };
	    /// <summary>
	    /// The V4 Item is stored in the target as the result of its ToString().
	    /// </summary>
	    public static nm.DataTableGroupForwardedProductionType To(this indMV4.IDataTableGroupProductionType x)
	      => x.IsDefault() ? null : new nm.DataTableGroupForwardedProductionType {
	        DataTable       = x.DataTable.To(),
	        tableGroupID    = x.tableGroupID,
	        tableGroupName  = x.tableGroupName,
	        Item            = x.Item.ToString(),
	        ItemElementName = x.ItemElementName.To(),
	      };
	    
	    /// <summary>
	    /// Each element goes through the runtime-type dispatch above. An element of an unrecognised
	    /// implementation converts to null rather than raising an error.
	    /// </summary>
	    public static nm.DataTableGroupForwardedProductionType[] To(this IDataTableGroupProductionType[] xs)
	      => xs.To(x => x.To());

    /// <summary>
    /// The machine conversion receives the header's ModificationDate. Because of the
    /// null-conditional operator, a missing header passes null instead of throwing.
    /// </summary>
    public static nm.ForwardedProductionType To(this IForwardedProductionType x)
	      => x.IsDefault() ? null : new nm.ForwardedProductionType {
	        ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
	        Machine                   = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
	        Extension                 = x.Extension.To(),
	      };

		
	    /// <summary>
	    /// This dispatches on runtime type. V4 is tested first, then V3, then V1, and the first
	    /// match wins. Null, or an unmatched implementation, returns null.
	    /// </summary>
	    public static DeliveryDefinitionWithDetailsType To(this StanForD2010.IDeliveryDefinitionWithDetailsType x) {
	      switch (x) {
	        case inxV4.IDeliveryDefinitionWithDetailsType v4: return v4.To();
	        case indV3.IDeliveryDefinitionWithDetailsType v3:        return v3.To();
	        case indM1.IDeliveryDefinitionWithDetailsType v1:        return v1.To();
	        default:                                                 return null;
	      }
	    }
	    
	    /// <summary>
	    /// DeliveryKey goes through IsRequired(), while ProductKey goes through Optional(), so the
	    /// two keys are handled by different helpers. DeliveryInfo and DeliveryVersion name their
	    /// ns target types explicitly. When IsDefault() holds for the source, the result is null.
	    /// </summary>
	    public static nm.DeliveryDefinitionWithDetailsType To(this indM1.IDeliveryDefinitionWithDetailsType x)
	      => x.IsDefault() ? null : new nm.DeliveryDefinitionWithDetailsType {
	        DeliveryKey        = x.DeliveryKey.IsRequired(),
	        DeliveryUserID     = x.DeliveryUserID.To(),
	        DeliveryName       = x.DeliveryName.To(),
	        ModificationDate   = x.ModificationDate.To(),
	        DeliveryInfo       = x.DeliveryInfo.To<ns.InfoType>(),
	        DeliveryVersion    = x.DeliveryVersion.To<ns.VersionType>(),
	        DeliveryDestination= x.DeliveryDestination.To(),
	        DeliveryEstimation = x.DeliveryEstimation.To(),
	        Density            = x.Density.To(),
	        ProductKey         = x.ProductKey.Optional(),
	      };
		# endregion XMLCLASS
		# endregion 2.0 files
  }
}
