using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
  public static partial class Transform
  {
    /// <summary>
    /// Transform StanForD2010 V3p5 type LimitationResultType into IStanForD2010 V3p5 type ILimitationResultType
    /// </summary>
    public static ILimitationResultType To(this LimitationResultType x) 
    { 
      
      // Only these three members are accepted. Any other value of LimitationResultType reaches the
      // default and throws.
      switch (x) 
      {
        case LimitationResultType.Noaction: return ILimitationResultType.Noaction;
        case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
        case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
        
        // An enum variable can hold any value of its underlying integer type, for example one
        // produced by a cast or read from data. So this branch can be reached even though every
        // listed member has a case. It throws NotSupportedException instead of returning a
        // fallback, and EnumHelper.GetTypeAndNameOf builds the message from the source type and
        // value.
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LimitationResultType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILoaderLinkageElectricalRepairReasonCodeType into StanForD2010 V3p5 type LoaderLinkageElectricalRepairReasonCodeType
    /// </summary>
    public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x) 
    { 
      
      // The mapping goes by member name, one case per member, so it does not rely on the two enums
      // sharing numeric values. A member added to the source enum without a case here will throw
      // at the default.
      switch (x) 
      {
        case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined: return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
        case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses: return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
        case ILoaderLinkageElectricalRepairReasonCodeType.Controls: return LoaderLinkageElectricalRepairReasonCodeType.Controls;
        case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights: return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
        case ILoaderLinkageElectricalRepairReasonCodeType.Sensors: return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
        case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide: return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
        case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
        
        // This is reached for any value outside the seven listed members, including undefined
        // integers cast to the enum.
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILoaderLinkageElectricalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LoaderLinkageElectricalRepairReasonCodeType into IStanForD2010 V3p5 type ILoaderLinkageElectricalRepairReasonCodeType
    /// </summary>
    public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x) 
    { 
      
      // This mirrors the method above member for member, so converting a value and converting it
      // back returns it unchanged.
      switch (x) 
      {
        case LoaderLinkageElectricalRepairReasonCodeType.Notdefined: return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
        case LoaderLinkageElectricalRepairReasonCodeType.Harnesses: return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
        case LoaderLinkageElectricalRepairReasonCodeType.Controls: return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
        case LoaderLinkageElectricalRepairReasonCodeType.Workinglights: return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
        case LoaderLinkageElectricalRepairReasonCodeType.Sensors: return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
        case LoaderLinkageElectricalRepairReasonCodeType.Solenoide: return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
        case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LoaderLinkageElectricalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILoaderLinkageHydraulicsRepairReasonCodeType into StanForD2010 V3p5 type LoaderLinkageHydraulicsRepairReasonCodeType
    /// </summary>
    public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x) 
    { 
      
      // Seven members are each mapped to the member with the identical name. A value outside them
      // throws instead of being guessed.
      switch (x) 
      {
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves: return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor: return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILoaderLinkageHydraulicsRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LoaderLinkageHydraulicsRepairReasonCodeType into IStanForD2010 V3p5 type ILoaderLinkageHydraulicsRepairReasonCodeType
    /// </summary>
    public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x) 
    { 
      
      // This is the exact inverse of the method above. Both list the same seven members, so a
      // round trip keeps the value.
      switch (x) 
      {
        case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Valves: return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Motor: return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LoaderLinkageHydraulicsRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILoaderLinkageMechanicalRepairReasonCodeType into StanForD2010 V3p5 type LoaderLinkageMechanicalRepairReasonCodeType
    /// </summary>
    public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x) 
    { 
      
      // Nine members are mapped by name. Notdefined is an ordinary member here and is passed
      // through, not treated as missing input.
      switch (x) 
      {
        case ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined: return LoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice: return LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Post: return LoaderLinkageMechanicalRepairReasonCodeType.Post;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Boom: return LoaderLinkageMechanicalRepairReasonCodeType.Boom;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Stick: return LoaderLinkageMechanicalRepairReasonCodeType.Stick;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension: return LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Grapple: return LoaderLinkageMechanicalRepairReasonCodeType.Grapple;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage: return LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous: return LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILoaderLinkageMechanicalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LoaderLinkageMechanicalRepairReasonCodeType into IStanForD2010 V3p5 type ILoaderLinkageMechanicalRepairReasonCodeType
    /// </summary>
    public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x) 
    { 
      
      // This is the exact inverse of the method above, with the same nine members, so a round trip
      // keeps the value.
      switch (x) 
      {
        case LoaderLinkageMechanicalRepairReasonCodeType.Notdefined: return ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
        case LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice: return ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
        case LoaderLinkageMechanicalRepairReasonCodeType.Post: return ILoaderLinkageMechanicalRepairReasonCodeType.Post;
        case LoaderLinkageMechanicalRepairReasonCodeType.Boom: return ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
        case LoaderLinkageMechanicalRepairReasonCodeType.Stick: return ILoaderLinkageMechanicalRepairReasonCodeType.Stick;
        case LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension: return ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
        case LoaderLinkageMechanicalRepairReasonCodeType.Grapple: return ILoaderLinkageMechanicalRepairReasonCodeType.Grapple;
        case LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage: return ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
        case LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous: return ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LoaderLinkageMechanicalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILoadNumberCategoryType into StanForD2010 V3p5 type LoadNumberCategoryType
    /// </summary>
    public static LoadNumberCategoryType To(this ILoadNumberCategoryType x) 
    { 
      
      // Only two members are accepted. Anything else reaches the default and throws.
      switch (x) 
      {
        case ILoadNumberCategoryType.Estimatednumberoflogs: return LoadNumberCategoryType.Estimatednumberoflogs;
        case ILoadNumberCategoryType.Numberofbundles: return LoadNumberCategoryType.Numberofbundles;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILoadNumberCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LoadNumberCategoryType into IStanForD2010 V3p5 type ILoadNumberCategoryType
    /// </summary>
    public static ILoadNumberCategoryType To(this LoadNumberCategoryType x) 
    { 
      
      // This is the inverse of the method above. Both directions list the same two members.
      switch (x) 
      {
        case LoadNumberCategoryType.Estimatednumberoflogs: return ILoadNumberCategoryType.Estimatednumberoflogs;
        case LoadNumberCategoryType.Numberofbundles: return ILoadNumberCategoryType.Numberofbundles;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LoadNumberCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILongitudeCategoryType into StanForD2010 V3p5 type LongitudeCategoryType
    /// </summary>
    public static LongitudeCategoryType To(this ILongitudeCategoryType x) 
    { 
      
      // East and West are the only accepted values. An undefined integer cast to the enum throws
      // at the default.
      switch (x) 
      {
        case ILongitudeCategoryType.East: return LongitudeCategoryType.East;
        case ILongitudeCategoryType.West: return LongitudeCategoryType.West;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILongitudeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LongitudeCategoryType into IStanForD2010 V3p5 type ILongitudeCategoryType
    /// </summary>
    public static ILongitudeCategoryType To(this LongitudeCategoryType x) 
    { 
      
      // This is the inverse of the method above, so a round trip of East or West returns the
      // original value.
      switch (x) 
      {
        case LongitudeCategoryType.East: return ILongitudeCategoryType.East;
        case LongitudeCategoryType.West: return ILongitudeCategoryType.West;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LongitudeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILogDiameterCategoryType into StanForD2010 V3p5 type LogDiameterCategoryType
    /// </summary>
    public static LogDiameterCategoryType To(this ILogDiameterCategoryType x) 
    { 
      
      // Eight members are mapped to the members with the identical names, which are used as they
      // stand on both sides.
      switch (x) 
      {
        case ILogDiameterCategoryType.Topob: return LogDiameterCategoryType.Topob;
        case ILogDiameterCategoryType.Topub: return LogDiameterCategoryType.Topub;
        case ILogDiameterCategoryType.Midob: return LogDiameterCategoryType.Midob;
        case ILogDiameterCategoryType.Midub: return LogDiameterCategoryType.Midub;
        case ILogDiameterCategoryType.Buttob: return LogDiameterCategoryType.Buttob;
        case ILogDiameterCategoryType.Buttub: return LogDiameterCategoryType.Buttub;
        case ILogDiameterCategoryType.MidHKSob: return LogDiameterCategoryType.MidHKSob;
        case ILogDiameterCategoryType.MidHKSub: return LogDiameterCategoryType.MidHKSub;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILogDiameterCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LogDiameterCategoryType into IStanForD2010 V3p5 type ILogDiameterCategoryType
    /// </summary>
    public static ILogDiameterCategoryType To(this LogDiameterCategoryType x) 
    { 
      
      // This is the exact inverse of the method above. All eight members survive a round trip.
      switch (x) 
      {
        case LogDiameterCategoryType.Topob: return ILogDiameterCategoryType.Topob;
        case LogDiameterCategoryType.Topub: return ILogDiameterCategoryType.Topub;
        case LogDiameterCategoryType.Midob: return ILogDiameterCategoryType.Midob;
        case LogDiameterCategoryType.Midub: return ILogDiameterCategoryType.Midub;
        case LogDiameterCategoryType.Buttob: return ILogDiameterCategoryType.Buttob;
        case LogDiameterCategoryType.Buttub: return ILogDiameterCategoryType.Buttub;
        case LogDiameterCategoryType.MidHKSob: return ILogDiameterCategoryType.MidHKSob;
        case LogDiameterCategoryType.MidHKSub: return ILogDiameterCategoryType.MidHKSub;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LogDiameterCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILogMeasurementCategoryType into StanForD2010 V3p5 type LogMeasurementCategoryType
    /// </summary>
    public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x) 
    { 
      
      // Three members are mapped by name. Any other value throws.
      switch (x) 
      {
        case ILogMeasurementCategoryType.Machine: return LogMeasurementCategoryType.Machine;
        case ILogMeasurementCategoryType.Operator: return LogMeasurementCategoryType.Operator;
        case ILogMeasurementCategoryType.Auditor: return LogMeasurementCategoryType.Auditor;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILogMeasurementCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LogMeasurementCategoryType into IStanForD2010 V3p5 type ILogMeasurementCategoryType
    /// </summary>
    public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x) 
    { 
      
      // This is the inverse of the method above, with the same three members.
      switch (x) 
      {
        case LogMeasurementCategoryType.Machine: return ILogMeasurementCategoryType.Machine;
        case LogMeasurementCategoryType.Operator: return ILogMeasurementCategoryType.Operator;
        case LogMeasurementCategoryType.Auditor: return ILogMeasurementCategoryType.Auditor;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LogMeasurementCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type ILogVolumeCategoryType into StanForD2010 V3p5 type LogVolumeCategoryType
    /// </summary>
    public static LogVolumeCategoryType To(this ILogVolumeCategoryType x) 
    { 
      
      // Six members are mapped by name. Each name with Estimated stays distinct from the name
      // without it and is never merged with it.
      switch (x) 
      {
        case ILogVolumeCategoryType.m3price: return LogVolumeCategoryType.m3price;
        case ILogVolumeCategoryType.m3sob: return LogVolumeCategoryType.m3sob;
        case ILogVolumeCategoryType.m3sub: return LogVolumeCategoryType.m3sub;
        case ILogVolumeCategoryType.m3priceEstimated: return LogVolumeCategoryType.m3priceEstimated;
        case ILogVolumeCategoryType.m3sobEstimated: return LogVolumeCategoryType.m3sobEstimated;
        case ILogVolumeCategoryType.m3subEstimated: return LogVolumeCategoryType.m3subEstimated;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<ILogVolumeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type LogVolumeCategoryType into IStanForD2010 V3p5 type ILogVolumeCategoryType
    /// </summary>
    public static ILogVolumeCategoryType To(this LogVolumeCategoryType x) 
    { 
      
      // This is the exact inverse of the method above, so all six members survive a round trip.
      switch (x) 
      {
        case LogVolumeCategoryType.m3price: return ILogVolumeCategoryType.m3price;
        case LogVolumeCategoryType.m3sob: return ILogVolumeCategoryType.m3sob;
        case LogVolumeCategoryType.m3sub: return ILogVolumeCategoryType.m3sub;
        case LogVolumeCategoryType.m3priceEstimated: return ILogVolumeCategoryType.m3priceEstimated;
        case LogVolumeCategoryType.m3sobEstimated: return ILogVolumeCategoryType.m3sobEstimated;
        case LogVolumeCategoryType.m3subEstimated: return ILogVolumeCategoryType.m3subEstimated;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<LogVolumeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type MachineCategoryType into IStanForD2010 V3p5 type IMachineCategoryType
    /// </summary>
    public static IMachineCategoryType To(this MachineCategoryType x) 
    { 
      
      // Five members are mapped by name. Other is passed through as its own member and is not a
      // catch-all: values outside the five still throw.
      switch (x) 
      {
        case MachineCategoryType.Harvester: return IMachineCategoryType.Harvester;
        case MachineCategoryType.Forwarder: return IMachineCategoryType.Forwarder;
        case MachineCategoryType.Harwarder: return IMachineCategoryType.Harwarder;
        case MachineCategoryType.Scarifier: return IMachineCategoryType.Scarifier;
        case MachineCategoryType.Other: return IMachineCategoryType.Other;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<MachineCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IMachineCategoryType into StanForD2010 V3p5 type MachineCategoryType
    /// </summary>
    public static MachineCategoryType To(this IMachineCategoryType x) 
    { 
      
      // This is the inverse of the method above, with the same five members.
      switch (x) 
      {
        case IMachineCategoryType.Harvester: return MachineCategoryType.Harvester;
        case IMachineCategoryType.Forwarder: return MachineCategoryType.Forwarder;
        case IMachineCategoryType.Harwarder: return MachineCategoryType.Harwarder;
        case IMachineCategoryType.Scarifier: return MachineCategoryType.Scarifier;
        case IMachineCategoryType.Other: return MachineCategoryType.Other;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IMachineCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IMachineRunTimeCategoryListType into StanForD2010 V3p5 type MachineRunTimeCategoryListType
    /// </summary>
    public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x) 
    { 
      
      // Three members are mapped by name. Any other value throws.
      switch (x) 
      {
        case IMachineRunTimeCategoryListType.Processing: return MachineRunTimeCategoryListType.Processing;
        case IMachineRunTimeCategoryListType.Terraintravel: return MachineRunTimeCategoryListType.Terraintravel;
        case IMachineRunTimeCategoryListType.Otherwork: return MachineRunTimeCategoryListType.Otherwork;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IMachineRunTimeCategoryListType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type MachineRunTimeCategoryListType into IStanForD2010 V3p5 type IMachineRunTimeCategoryListType
    /// </summary>
    public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x) 
    { 
      
      // This is the inverse of the method above, so a round trip keeps the value.
      switch (x) 
      {
        case MachineRunTimeCategoryListType.Processing: return IMachineRunTimeCategoryListType.Processing;
        case MachineRunTimeCategoryListType.Terraintravel: return IMachineRunTimeCategoryListType.Terraintravel;
        case MachineRunTimeCategoryListType.Otherwork: return IMachineRunTimeCategoryListType.Otherwork;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<MachineRunTimeCategoryListType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IMaintenanceCodeType into StanForD2010 V3p5 type MaintenanceCodeType
    /// </summary>
    public static MaintenanceCodeType To(this IMaintenanceCodeType x) 
    { 
      
      // Nine source members go to eight target members. Every case except Refillingaddblue maps to
      // the member with the same name.
      switch (x) 
      {
        case IMaintenanceCodeType.Othermaintenance: return MaintenanceCodeType.Othermaintenance;
        case IMaintenanceCodeType.Controlandcalibration: return MaintenanceCodeType.Controlandcalibration;
        case IMaintenanceCodeType.Sawmaintenance: return MaintenanceCodeType.Sawmaintenance;
        case IMaintenanceCodeType.Refillingandlubrication: return MaintenanceCodeType.Refillingandlubrication;
        case IMaintenanceCodeType.Preventivemaintenance: return MaintenanceCodeType.Preventivemaintenance;
        case IMaintenanceCodeType.Periodicmaintenance: return MaintenanceCodeType.Periodicmaintenance;
        case IMaintenanceCodeType.Machinewash: return MaintenanceCodeType.Machinewash;
        case IMaintenanceCodeType.Outoffuel: return MaintenanceCodeType.Outoffuel;
        // Refillingaddblue has no member of its own on the target side and is folded into
        // Othermaintenance. The reverse method maps Othermaintenance back to Othermaintenance, so
        // a round trip turns Refillingaddblue into Othermaintenance. Code that compares a
        // converted value with its source must allow for this.
        case IMaintenanceCodeType.Refillingaddblue: return MaintenanceCodeType.Othermaintenance;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IMaintenanceCodeType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type MaintenanceCodeType into IStanForD2010 V3p5 type IMaintenanceCodeType
    /// </summary>
    public static IMaintenanceCodeType To(this MaintenanceCodeType x) 
    { 
      
      // Each case maps to the member with the same name. No case returns
      // IMaintenanceCodeType.Refillingaddblue, so this direction never produces that value.
      switch (x) 
      {
        case MaintenanceCodeType.Othermaintenance: return IMaintenanceCodeType.Othermaintenance;
        case MaintenanceCodeType.Controlandcalibration: return IMaintenanceCodeType.Controlandcalibration;
        case MaintenanceCodeType.Sawmaintenance: return IMaintenanceCodeType.Sawmaintenance;
        case MaintenanceCodeType.Refillingandlubrication: return IMaintenanceCodeType.Refillingandlubrication;
        case MaintenanceCodeType.Preventivemaintenance: return IMaintenanceCodeType.Preventivemaintenance;
        case MaintenanceCodeType.Periodicmaintenance: return IMaintenanceCodeType.Periodicmaintenance;
        case MaintenanceCodeType.Machinewash: return IMaintenanceCodeType.Machinewash;
        case MaintenanceCodeType.Outoffuel: return IMaintenanceCodeType.Outoffuel;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<MaintenanceCodeType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type MessageCategoryType into IStanForD2010 V3p5 type IMessageCategoryType
    /// </summary>
    public static IMessageCategoryType To(this MessageCategoryType x) 
    { 
      
      // Fifteen members are mapped to the members with the identical names. The names are kept as
      // they stand and carry no other meaning here.
      switch (x) 
      {
        case MessageCategoryType.env: return IMessageCategoryType.env;
        case MessageCategoryType.fdi: return IMessageCategoryType.fdi;
        case MessageCategoryType.foi: return IMessageCategoryType.foi;
        case MessageCategoryType.fpr: return IMessageCategoryType.fpr;
        case MessageCategoryType.fqc: return IMessageCategoryType.fqc;
        case MessageCategoryType.hpr: return IMessageCategoryType.hpr;
        case MessageCategoryType.hqc: return IMessageCategoryType.hqc;
        case MessageCategoryType.mom: return IMessageCategoryType.mom;
        case MessageCategoryType.ogi: return IMessageCategoryType.ogi;
        case MessageCategoryType.ogr: return IMessageCategoryType.ogr;
        case MessageCategoryType.oin: return IMessageCategoryType.oin;
        case MessageCategoryType.pin: return IMessageCategoryType.pin;
        case MessageCategoryType.spi: return IMessageCategoryType.spi;
        case MessageCategoryType.thp: return IMessageCategoryType.thp;
        case MessageCategoryType.udi: return IMessageCategoryType.udi;
        
        // A value outside the fifteen listed members throws instead of being passed through.
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<MessageCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IMessageCategoryType into StanForD2010 V3p5 type MessageCategoryType
    /// </summary>
    public static MessageCategoryType To(this IMessageCategoryType x) 
    { 
      
      // This is the exact inverse of the method above. All fifteen members survive a round trip.
      switch (x) 
      {
        case IMessageCategoryType.env: return MessageCategoryType.env;
        case IMessageCategoryType.fdi: return MessageCategoryType.fdi;
        case IMessageCategoryType.foi: return MessageCategoryType.foi;
        case IMessageCategoryType.fpr: return MessageCategoryType.fpr;
        case IMessageCategoryType.fqc: return MessageCategoryType.fqc;
        case IMessageCategoryType.hpr: return MessageCategoryType.hpr;
        case IMessageCategoryType.hqc: return MessageCategoryType.hqc;
        case IMessageCategoryType.mom: return MessageCategoryType.mom;
        case IMessageCategoryType.ogi: return MessageCategoryType.ogi;
        case IMessageCategoryType.ogr: return MessageCategoryType.ogr;
        case IMessageCategoryType.oin: return MessageCategoryType.oin;
        case IMessageCategoryType.pin: return MessageCategoryType.pin;
        case IMessageCategoryType.spi: return MessageCategoryType.spi;
        case IMessageCategoryType.thp: return MessageCategoryType.thp;
        case IMessageCategoryType.udi: return MessageCategoryType.udi;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IMessageCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IOtherRepairReasonType into StanForD2010 V3p5 type OtherRepairReasonType
    /// </summary>
    public static OtherRepairReasonType To(this IOtherRepairReasonType x) 
    { 
      
      // Two members are accepted. Other is listed before Notdefined, but the order has no effect.
      switch (x) 
      {
        case IOtherRepairReasonType.Other: return OtherRepairReasonType.Other;
        case IOtherRepairReasonType.Notdefined: return OtherRepairReasonType.Notdefined;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IOtherRepairReasonType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type OtherRepairReasonType into IStanForD2010 V3p5 type IOtherRepairReasonType
    /// </summary>
    public static IOtherRepairReasonType To(this OtherRepairReasonType x) 
    { 
      
      // This is the inverse of the method above, with the same two members.
      switch (x) 
      {
        case OtherRepairReasonType.Other: return IOtherRepairReasonType.Other;
        case OtherRepairReasonType.Notdefined: return IOtherRepairReasonType.Notdefined;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<OtherRepairReasonType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IOtherWorkCategoryType into StanForD2010 V3p5 type OtherWorkCategoryType
    /// </summary>
    public static OtherWorkCategoryType To(this IOtherWorkCategoryType x) 
    { 
      
      // Five members are mapped by name. Unspecified is passed through as a member and is not used
      // as a fallback for unknown values.
      switch (x) 
      {
        case IOtherWorkCategoryType.Roadtravel: return OtherWorkCategoryType.Roadtravel;
        case IOtherWorkCategoryType.Preparingstriproads: return OtherWorkCategoryType.Preparingstriproads;
        case IOtherWorkCategoryType.Towingothermachine: return OtherWorkCategoryType.Towingothermachine;
        case IOtherWorkCategoryType.Roadsideloadingoftruck: return OtherWorkCategoryType.Roadsideloadingoftruck;
        case IOtherWorkCategoryType.Unspecified: return OtherWorkCategoryType.Unspecified;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IOtherWorkCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type OtherWorkCategoryType into IStanForD2010 V3p5 type IOtherWorkCategoryType
    /// </summary>
    public static IOtherWorkCategoryType To(this OtherWorkCategoryType x) 
    { 
      
      // This is the inverse of the method above, so all five members survive a round trip.
      switch (x) 
      {
        case OtherWorkCategoryType.Roadtravel: return IOtherWorkCategoryType.Roadtravel;
        case OtherWorkCategoryType.Preparingstriproads: return IOtherWorkCategoryType.Preparingstriproads;
        case OtherWorkCategoryType.Towingothermachine: return IOtherWorkCategoryType.Towingothermachine;
        case OtherWorkCategoryType.Roadsideloadingoftruck: return IOtherWorkCategoryType.Roadsideloadingoftruck;
        case OtherWorkCategoryType.Unspecified: return IOtherWorkCategoryType.Unspecified;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<OtherWorkCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IOperatorWorkTimeCategoryType into StanForD2010 V3p5 type OperatorWorkTimeCategoryType
    /// </summary>
    public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x) 
    { 
      
      // Seven source members collapse onto five target members, so this method cannot be inverted
      // exactly. The folded cases are marked below.
      switch (x) 
      {
        // This is the only case whose target name differs from its source name. The reverse method
        // maps MachineWorkTime back to MachineRunOrWorkTime, so this pair survives a round trip.
        case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime: return OperatorWorkTimeCategoryType.MachineWorkTime;
        // OtherAsWaitingforrepair, OtherAsTrailertransportation and Otherworkoutsidemachine all
        // land on Otherworkoutsidemachine. The reverse method returns Otherworkoutsidemachine for
        // that value, so both OtherAs members are lost on a round trip. For example,
        // OtherAsTrailertransportation becomes Otherworkoutsidemachine and then stays
        // Otherworkoutsidemachine.
        case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.Mealbreak: return OperatorWorkTimeCategoryType.Mealbreak;
        case IOperatorWorkTimeCategoryType.Planningoutsidemachine: return OperatorWorkTimeCategoryType.Planningoutsidemachine;
        case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IOperatorWorkTimeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type OperatorWorkTimeCategoryType into IStanForD2010 V3p5 type IOperatorWorkTimeCategoryType
    /// </summary>
    public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x) 
    { 
      
      // There is one case per target member, listed in a different order from the other direction.
      // Order has no effect, because each case matches exactly one constant. No case here returns
      // either OtherAs member.
      switch (x) 
      {
        case OperatorWorkTimeCategoryType.Mealbreak: return IOperatorWorkTimeCategoryType.Mealbreak;
        case OperatorWorkTimeCategoryType.Planningoutsidemachine: return IOperatorWorkTimeCategoryType.Planningoutsidemachine;
        case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
        case OperatorWorkTimeCategoryType.Otherworkoutsidemachine: return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        case OperatorWorkTimeCategoryType.MachineWorkTime: return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<OperatorWorkTimeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IOtherMachineDownTimeCodeCategoryType into StanForD2010 V3p5 type OtherMachineDownTimeCodeCategoryType
    /// </summary>
    public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x) 
    { 
      
      // Four members are mapped by name. Other is an ordinary member, and values outside the four
      // throw.
      switch (x) 
      {
        case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair: return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
        case IOtherMachineDownTimeCodeCategoryType.Trailertransportation: return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
        case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
        case IOtherMachineDownTimeCodeCategoryType.Other: return OtherMachineDownTimeCodeCategoryType.Other;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IOtherMachineDownTimeCodeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform StanForD2010 V3p5 type OtherMachineDownTimeCodeCategoryType into IStanForD2010 V3p5 type IOtherMachineDownTimeCodeCategoryType
    /// </summary>
    public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x) 
    { 
      
      // This is the inverse of the method above, with the same four members.
      switch (x) 
      {
        case OtherMachineDownTimeCodeCategoryType.Waitingforrepair: return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair;
        case OtherMachineDownTimeCodeCategoryType.Trailertransportation: return IOtherMachineDownTimeCodeCategoryType.Trailertransportation;
        case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
        case OtherMachineDownTimeCodeCategoryType.Other: return IOtherMachineDownTimeCodeCategoryType.Other;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<OtherMachineDownTimeCodeCategoryType>(x));
      }
    }
    /// <summary>
    /// Transform IStanForD2010 V3p5 type IProductConditionType into StanForD2010 V3p5 type ProductConditionType
    /// </summary>
    public static ProductConditionType To(this IProductConditionType x) 
    { 
      
      // Three members are accepted and mapped by name. Any other value reaches the default and
      // throws.
      switch (x) 
      {
        case IProductConditionType.Buckalways: return ProductConditionType.Buckalways;
        case IProductConditionType.Donotbuckbuttlog: return ProductConditionType.Donotbuckbuttlog;
        case IProductConditionType.Buckbuttlogonly: return ProductConditionType.Buckbuttlogonly;
        
        default: throw new System.NotSupportedException(EvdaNix.Schema.StanForD.StanForD2010.EnumHelper.GetTypeAndNameOf<IProductConditionType>(x));
      }
    }
  }
}
