using System;
using indV3 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using inxV4 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using indV1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using indM1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1.MTypes;
using indMV3 = EvdaNix.Schema.StanForD.StanForD2010.V3p0.MTypes;
using indMV4 = EvdaNix.Schema.StanForD.StanForD2010.V4p0.MTypes;
using ns = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using nm = EvdaNix.Schema.StanForD.StanForD2010.V3p1.MTypes;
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
	    public static nm.ProcessingCategoryType To(this indV3.IProcessingCategoryType x) {
	      switch (x) {
		      case indV3.IProcessingCategoryType.SingleTreeProcessing:         return nm.ProcessingCategoryType.SingleTreeProcessing;
		      case indV3.IProcessingCategoryType.MultiTreeProcessing:          return nm.ProcessingCategoryType.MultiTreeProcessing;
		      case indV3.IProcessingCategoryType.SingleTreeFelling:            return nm.ProcessingCategoryType.SingleTreeFelling;
		      case indV3.IProcessingCategoryType.MultiTreeFelling:             return nm.ProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the reverse of the converter above. The four categories map one to one, so a
	    /// round trip gives back the value it started with.
	    /// </summary>
	    public static indV3.IProcessingCategoryType To(this nm.ProcessingCategoryType x) {
	      switch (x) {
		      case nm.ProcessingCategoryType.SingleTreeProcessing:              return indV3.IProcessingCategoryType.SingleTreeProcessing;
		      case nm.ProcessingCategoryType.MultiTreeProcessing:               return indV3.IProcessingCategoryType.MultiTreeProcessing;
		      case nm.ProcessingCategoryType.SingleTreeFelling:                 return indV3.IProcessingCategoryType.SingleTreeFelling;
		      case nm.ProcessingCategoryType.MultiTreeFelling:                  return indV3.IProcessingCategoryType.MultiTreeFelling;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ProcessingCategoryType
	
	    # region ENUM RandomControlStemMeasurementModeType
	    public static nm.RandomControlStemMeasurementModeType To(this indV3.IRandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case indV3.IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:       return nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case indV3.IRandomControlStemMeasurementModeType.Onlylengthsregistered:                    return nm.RandomControlStemMeasurementModeType.Onlylengthsregistered;
		      // Nolengthsordiametersregisteredincaliper has no case of its own in the target. It
		      // is folded into Bothdiametersandlengthsregistered. Converting back therefore yields
		      // Bothdiametersandlengthsregistered, and the original value cannot be recovered.
		      case indV3.IRandomControlStemMeasurementModeType.Nolengthsordiametersregisteredincaliper:  return nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// Only two values are handled in this direction. Any other value of the target enum throws
	    /// instead of being passed through. No value ever maps back to
	    /// Nolengthsordiametersregisteredincaliper.
	    /// </summary>
	    public static indV3.IRandomControlStemMeasurementModeType To(this nm.RandomControlStemMeasurementModeType x) {
	      switch (x) {
		      case nm.RandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered:          return indV3.IRandomControlStemMeasurementModeType.Bothdiametersandlengthsregistered;
		      case nm.RandomControlStemMeasurementModeType.Onlylengthsregistered:                       return indV3.IRandomControlStemMeasurementModeType.Onlylengthsregistered;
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
	    public static nm.RandomControlStemRejectedReasonType To(this indV3.IRandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case indV3.IRandomControlStemRejectedReasonType.Notrejected:                       return nm.RandomControlStemRejectedReasonType.Notrejected;
		      case indV3.IRandomControlStemRejectedReasonType.Stemdefect:                        return nm.RandomControlStemRejectedReasonType.Stemdefect;
		      case indV3.IRandomControlStemRejectedReasonType.Outofreach:                        return nm.RandomControlStemRejectedReasonType.Outofreach;
		      case indV3.IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:   return nm.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case indV3.IRandomControlStemRejectedReasonType.Poorweather:                       return nm.RandomControlStemRejectedReasonType.Poorweather;
		      case indV3.IRandomControlStemRejectedReasonType.Buckingsystemerror:                return nm.RandomControlStemRejectedReasonType.Buckingsystemerror;
		      case indV3.IRandomControlStemRejectedReasonType.Caliperbroken:                     return nm.RandomControlStemRejectedReasonType.Caliperbroken;
		      case indV3.IRandomControlStemRejectedReasonType.Otherreasonsnotdefined:            return nm.RandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the reverse of the rejection-reason mapping. Both switches must list the same
	    /// eight values to stay symmetric.
	    /// </summary>
	    public static indV3.IRandomControlStemRejectedReasonType To(this nm.RandomControlStemRejectedReasonType x) {
	      switch (x) {
		      case nm.RandomControlStemRejectedReasonType.Notrejected:                 return indV3.IRandomControlStemRejectedReasonType.Notrejected;
		      case nm.RandomControlStemRejectedReasonType.Stemdefect:                  return indV3.IRandomControlStemRejectedReasonType.Stemdefect;
		      case nm.RandomControlStemRejectedReasonType.Outofreach:                  return indV3.IRandomControlStemRejectedReasonType.Outofreach;
		      case nm.RandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems:  return indV3.IRandomControlStemRejectedReasonType.Partofstemmixedupwithotherstems;
		      case nm.RandomControlStemRejectedReasonType.Poorweather:                 return indV3.IRandomControlStemRejectedReasonType.Poorweather;
		      case nm.RandomControlStemRejectedReasonType.Buckingsystemerror:          return indV3.IRandomControlStemRejectedReasonType.Buckingsystemerror;
		      case nm.RandomControlStemRejectedReasonType.Caliperbroken:               return indV3.IRandomControlStemRejectedReasonType.Caliperbroken;
		      case nm.RandomControlStemRejectedReasonType.Otherreasonsnotdefined:      return indV3.IRandomControlStemRejectedReasonType.Otherreasonsnotdefined;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM RandomControlStemRejectedReasonType
	
	    # region ENUM RandomControlStemSelectionType
	    /// <summary>
	    /// There are two selection kinds, mapped by name. Any other value throws.
	    /// </summary>
	    public static nm.RandomControlStemSelectionType To(this indV3.IRandomControlStemSelectionType x) {
	      switch (x) {
		      case indV3.IRandomControlStemSelectionType.Randomlyselectedstem:                 return nm.RandomControlStemSelectionType.Randomlyselectedstem;
		      case indV3.IRandomControlStemSelectionType.Manuallybyoperatorselectedstem:       return nm.RandomControlStemSelectionType.Manuallybyoperatorselectedstem;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IRandomControlStemSelectionType To(this nm.RandomControlStemSelectionType x) {
	      switch (x) {
		      case nm.RandomControlStemSelectionType.Randomlyselectedstem:            return indV3.IRandomControlStemSelectionType.Randomlyselectedstem;
		      case nm.RandomControlStemSelectionType.Manuallybyoperatorselectedstem:  return indV3.IRandomControlStemSelectionType.Manuallybyoperatorselectedstem;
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
	    public static nm.RandomFrequencyCategoryType To(this indV3.IRandomFrequencyCategoryType x) {
	      switch (x) {
		      case indV3.IRandomFrequencyCategoryType.Numberofstems:    return nm.RandomFrequencyCategoryType.Numberofstems;
		      case indV3.IRandomFrequencyCategoryType.Time:             return nm.RandomFrequencyCategoryType.Time;
		      case indV3.IRandomFrequencyCategoryType.Volume:           return nm.RandomFrequencyCategoryType.Volume;
		      case indV3.IRandomFrequencyCategoryType.Notinuse:         return nm.RandomFrequencyCategoryType.Notinuse;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IRandomFrequencyCategoryType To(this nm.RandomFrequencyCategoryType x) {
	      switch (x) {
		      case nm.RandomFrequencyCategoryType.Numberofstems:                  return indV3.IRandomFrequencyCategoryType.Numberofstems;
		      case nm.RandomFrequencyCategoryType.Time:                           return indV3.IRandomFrequencyCategoryType.Time;
		      case nm.RandomFrequencyCategoryType.Volume:                         return indV3.IRandomFrequencyCategoryType.Volume;
		      case nm.RandomFrequencyCategoryType.Notinuse:                       return indV3.IRandomFrequencyCategoryType.Notinuse;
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
	    public static indV1.MTypes.IReceiverPositionType To(this nm.ReceiverPositionType x) {
	      switch (x) {
		      case nm.ReceiverPositionType.Basemachineposition:                  return indV1.MTypes.IReceiverPositionType.Basemachineposition;
		      case nm.ReceiverPositionType.Cranetippositionwhenfellingthetree:   return indV1.MTypes.IReceiverPositionType.Cranetippositionwhenfellingthetree;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    /// <summary>
	    /// This is the inverse of the conversion above. The two positions map one to one.
	    /// </summary>
	    public static nm.ReceiverPositionType To(this indV1.MTypes.IReceiverPositionType x) {
	      switch (x) {
		      case indV1.MTypes.IReceiverPositionType.Basemachineposition:                  return nm.ReceiverPositionType.Basemachineposition;
		      case indV1.MTypes.IReceiverPositionType.Cranetippositionwhenfellingthetree:   return nm.ReceiverPositionType.Cranetippositionwhenfellingthetree;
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
	    public static nm.ReceiverPositionType To(this inxV4.MTypes.IReceiverPositionType x) {
	      switch (x) {
		      case inxV4.MTypes.IReceiverPositionType.Basemachine:      
		      case inxV4.MTypes.IReceiverPositionType.Other:      
		        return nm.ReceiverPositionType.Basemachineposition;
		      
		      case inxV4.MTypes.IReceiverPositionType.Attachmentcenter:               
		      case inxV4.MTypes.IReceiverPositionType.Productposition:              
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
	    public static nm.ReportFilterCategoryType To(this indV3.IReportFilterCategoryType x) {
	      switch (x) {
		      case indV3.IReportFilterCategoryType.Nofilter:           return nm.ReportFilterCategoryType.Nofilter;
		      case indV3.IReportFilterCategoryType.Objectfilter:            return nm.ReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IReportFilterCategoryType To(this nm.ReportFilterCategoryType x) {
	      switch (x) {
		      case nm.ReportFilterCategoryType.Nofilter:                   return indV3.IReportFilterCategoryType.Nofilter;
		      case nm.ReportFilterCategoryType.Objectfilter:                    return indV3.IReportFilterCategoryType.Objectfilter;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ReportFilterCategoryType
	
	    # region ENUM ScaleCategoryType
	    /// <summary>
	    /// Crane-tip and load-bearer scales map by name. Any other value throws.
	    /// </summary>
	    public static nm.ScaleCategoryType To(this indV3.IScaleCategoryType x) {
	      switch (x) {
		      case indV3.IScaleCategoryType.Cranetipscale:            return nm.ScaleCategoryType.Cranetipscale;
		      case indV3.IScaleCategoryType.Loadbearerscale:          return nm.ScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IScaleCategoryType To(this nm.ScaleCategoryType x) {
	      switch (x) {
		      case nm.ScaleCategoryType.Cranetipscale:                  return indV3.IScaleCategoryType.Cranetipscale;
		      case nm.ScaleCategoryType.Loadbearerscale:                return indV3.IScaleCategoryType.Loadbearerscale;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ScaleCategoryType
	
	    # region ENUM ShiftCategoryType
	    /// <summary>
	    /// Notdefined is a real shift value and is kept, not treated as missing.
	    /// </summary>
	    public static nm.ShiftCategoryType To(this indV3.IShiftCategoryType x) {
	      switch (x) {
		      case indV3.IShiftCategoryType.Notdefined:   return nm.ShiftCategoryType.Notdefined;
		      case indV3.IShiftCategoryType.Morning:      return nm.ShiftCategoryType.Morning;
		      case indV3.IShiftCategoryType.Day:          return nm.ShiftCategoryType.Day;
		      case indV3.IShiftCategoryType.Evening:      return nm.ShiftCategoryType.Evening;
		      case indV3.IShiftCategoryType.Night:        return nm.ShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IShiftCategoryType To(this nm.ShiftCategoryType x) {
	      switch (x) {
		      case nm.ShiftCategoryType.Notdefined:   return indV3.IShiftCategoryType.Notdefined;
		      case nm.ShiftCategoryType.Morning:      return indV3.IShiftCategoryType.Morning;
		      case nm.ShiftCategoryType.Day:          return indV3.IShiftCategoryType.Day;
		      case nm.ShiftCategoryType.Evening:      return indV3.IShiftCategoryType.Evening;
		      case nm.ShiftCategoryType.Night:        return indV3.IShiftCategoryType.Night;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM ShiftCategoryType
	
	    # region ENUM SignatureCategoryType
	    /// <summary>
	    /// XMLSignature and Other map by name. No other signature kinds are accepted.
	    /// </summary>
	    public static nm.SignatureCategoryType To(this indV3.ISignatureCategoryType x) {
	      switch (x) {
		      case indV3.ISignatureCategoryType.XMLSignature:   return nm.SignatureCategoryType.XMLSignature;
		      case indV3.ISignatureCategoryType.Other:          return nm.SignatureCategoryType.Other;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.ISignatureCategoryType To(this nm.SignatureCategoryType x) {
	      switch (x) {
		      case nm.SignatureCategoryType.XMLSignature:                return indV3.ISignatureCategoryType.XMLSignature;
		      case nm.SignatureCategoryType.Other:                       return indV3.ISignatureCategoryType.Other;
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
	    public static nm.StemVolumeCategoryType To(this indV3.IStemVolumeCategoryType x) {
	      switch (x) {
		      case indV3.IStemVolumeCategoryType.m3sob:             return nm.StemVolumeCategoryType.m3sob;
		      case indV3.IStemVolumeCategoryType.m3sub:             return nm.StemVolumeCategoryType.m3sub;
		      case indV3.IStemVolumeCategoryType.m3sobEstimated:    return nm.StemVolumeCategoryType.m3sobEstimated;
		      case indV3.IStemVolumeCategoryType.m3subEstimated:    return nm.StemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IStemVolumeCategoryType To(this nm.StemVolumeCategoryType x) {
	      switch (x) {
		      case nm.StemVolumeCategoryType.m3sob:                 return indV3.IStemVolumeCategoryType.m3sob;
		      case nm.StemVolumeCategoryType.m3sub:                 return indV3.IStemVolumeCategoryType.m3sub;
		      case nm.StemVolumeCategoryType.m3sobEstimated:        return indV3.IStemVolumeCategoryType.m3sobEstimated;
		      case nm.StemVolumeCategoryType.m3subEstimated:        return indV3.IStemVolumeCategoryType.m3subEstimated;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM StemVolumeCategoryType
	
	    # region ENUM UnutilizedTimeCategoryType
	    /// <summary>
	    /// There are two unutilized-time categories, mapped by name.
	    /// </summary>
	    public static nm.UnutilizedTimeCategoryType To(this indV3.IUnutilizedTimeCategoryType x) {
	      switch (x) {
		      case indV3.IUnutilizedTimeCategoryType.Mealbreak:               return nm.UnutilizedTimeCategoryType.Mealbreak;
		      case indV3.IUnutilizedTimeCategoryType.Otherunutilizedtime:     return nm.UnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IUnutilizedTimeCategoryType To(this nm.UnutilizedTimeCategoryType x) {
	      switch (x) {
		      case nm.UnutilizedTimeCategoryType.Mealbreak:               return indV3.IUnutilizedTimeCategoryType.Mealbreak;
		      case nm.UnutilizedTimeCategoryType.Otherunutilizedtime:               return indV3.IUnutilizedTimeCategoryType.Otherunutilizedtime;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	    # endregion ENUM UnutilizedTimeCategoryType
	
	    # region ENUM VolumeDiameterAdjustmentType
	    /// <summary>
	    /// Whether the diameter is kept in mm or rounded down to cm is carried over unchanged.
	    /// </summary>
	    public static nm.VolumeDiameterAdjustmentType To(this indV3.IVolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case indV3.IVolumeDiameterAdjustmentType.Measureddiameterinmm:        return nm.VolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case indV3.IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:        return nm.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IVolumeDiameterAdjustmentType To(this nm.VolumeDiameterAdjustmentType x) {
	      switch (x) {
		      case nm.VolumeDiameterAdjustmentType.Measureddiameterinmm:               return indV3.IVolumeDiameterAdjustmentType.Measureddiameterinmm;
		      case nm.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm:               return indV3.IVolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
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
	    public static nm.VolumeDiameterCategoryType To(this indV3.IVolumeDiameterCategoryType x) {
	      switch (x) {
		      case indV3.IVolumeDiameterCategoryType.Alldiameterssolidvolume:              return nm.VolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case indV3.IVolumeDiameterCategoryType.Top:                                  return nm.VolumeDiameterCategoryType.Top;
		      case indV3.IVolumeDiameterCategoryType.Mid:                                  return nm.VolumeDiameterCategoryType.Mid;
		      case indV3.IVolumeDiameterCategoryType.CalculatedNorwegianmid:               return nm.VolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case indV3.IVolumeDiameterCategoryType.CalculatedEstonianmid:                return nm.VolumeDiameterCategoryType.CalculatedEstonianmid;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IVolumeDiameterCategoryType To(this nm.VolumeDiameterCategoryType x) {
	      switch (x) {
		      case nm.VolumeDiameterCategoryType.Alldiameterssolidvolume:              return indV3.IVolumeDiameterCategoryType.Alldiameterssolidvolume;
		      case nm.VolumeDiameterCategoryType.Top:                                  return indV3.IVolumeDiameterCategoryType.Top;
		      case nm.VolumeDiameterCategoryType.Mid:                                  return indV3.IVolumeDiameterCategoryType.Mid;
		      case nm.VolumeDiameterCategoryType.CalculatedNorwegianmid:               return indV3.IVolumeDiameterCategoryType.CalculatedNorwegianmid;
		      case nm.VolumeDiameterCategoryType.CalculatedEstonianmid:                return indV3.IVolumeDiameterCategoryType.CalculatedEstonianmid;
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
	    public static nm.VolumeLengthCategoryType To(this indV3.IVolumeLengthCategoryType x) {
	      switch (x) {
		      case indV3.IVolumeLengthCategoryType.Physicallengthcm:                    return nm.VolumeLengthCategoryType.Physicallengthcm;
		      case indV3.IVolumeLengthCategoryType.LengthasdefinedinLengthClasses:      return nm.VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case indV3.IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:   return nm.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case indV3.IVolumeLengthCategoryType.Roundedtonearestmiddm:               return nm.VolumeLengthCategoryType.Roundedtonearestmiddm;
		      default:
		        throw new NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf(x));
	      }
	    }
	
	    public static indV3.IVolumeLengthCategoryType To(this nm.VolumeLengthCategoryType x) {
	      switch (x) {
		      case nm.VolumeLengthCategoryType.Physicallengthcm:                  return indV3.IVolumeLengthCategoryType.Physicallengthcm;
		      case nm.VolumeLengthCategoryType.LengthasdefinedinLengthClasses:               return indV3.IVolumeLengthCategoryType.LengthasdefinedinLengthClasses;
		      case nm.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule:               return indV3.IVolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
		      case nm.VolumeLengthCategoryType.Roundedtonearestmiddm:               return indV3.IVolumeLengthCategoryType.Roundedtonearestmiddm;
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
		public static nm.ClassifiedProductDefinitionMachineForwardedProductionType To(this indV1.MTypes.ICommonProductDefinitionMachineType x)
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
    /// This is the V2p1 classified product. Unlike the common definition, it carries presentation
    /// order and description, but it has no ProductClass, so that field stays unset.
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
    public static nm.DataTableGroupForwardedProductionType To(this indV3.IDataTableGroupProductionType x) {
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
	    public static nm.DataTableGroupForwardedProductionType[] To(this indV3.IDataTableGroupProductionType[] xs)
	      => xs.To(x => x.To());

    /// <summary>
    /// The machine conversion receives the header's ModificationDate. Because of the
    /// null-conditional operator, a missing header passes null instead of throwing.
    /// </summary>
    public static nm.ForwardedProductionType To(this indV3.IForwardedProductionType x)
	      => x.IsDefault() ? null : new nm.ForwardedProductionType {
	        ForwardedProductionHeader = x.ForwardedProductionHeader.To(),
	        Machine                   = x.Machine.To(x.ForwardedProductionHeader?.ModificationDate),
	        Extension                 = x.Extension.To(),
	      };

		
	    /// <summary>
	    /// This dispatches on runtime type. V4 is tested first, then V3, then V1, and the first
	    /// match wins. Null, or an unmatched implementation, returns null.
	    /// </summary>
	    public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x) {
	      switch (x) {
	        case inxV4.MTypes.IDeliveryDefinitionWithDetailsType v4: return v4.To();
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
