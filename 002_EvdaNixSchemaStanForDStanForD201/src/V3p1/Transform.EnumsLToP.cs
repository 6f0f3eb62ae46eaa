/*
 * Converts values between pairs of enums, each pair being an I-prefixed type and the same name
 * without the prefix, through overloads of one extension method To that is chosen by the
 * receiver's type. Every method is a switch that maps each listed member to a member of the other
 * enum, mostly its namesake, and throws NotSupportedException for any value it does not list. The
 * exception message is built by EnumHelper.GetTypeAndNameOf from the source enum type and the
 * value. Most pairs are one-to-one, so a round trip returns the starting value; three I-to-plain
 * conversions fold several members into one, and converting back then yields only one of them. The
 * methods keep no state and can be called in any order.
 */
using System;
using System.Security.Cryptography;
using System.Xml.XPath;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
  public static partial class Transform {
    /// <summary>
    /// Maps each of the seven electrical repair reason members to its namesake. The case labels
    /// match on member names, so the result does not depend on the two enums sharing numeric
    /// values. Notdefined is an ordinary case here, so it converts rather than throws.
    /// </summary>
    public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x) {
      switch(x) {
        case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined: return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
        case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses: return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
        case ILoaderLinkageElectricalRepairReasonCodeType.Controls: return LoaderLinkageElectricalRepairReasonCodeType.Controls;
        case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights: return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
        case ILoaderLinkageElectricalRepairReasonCodeType.Sensors: return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
        case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide: return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
        case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
        // The default branch catches any value without a case, such as an integer cast into the
        // enum, and throws instead of returning a guessed member. A member added to either enum
        // without a matching case lands here at run time; the compiler does not flag it.
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageElectricalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Reverse of the electrical conversion with the same seven members. Converting there and back
    /// returns the starting member, e.g. Sensors to Sensors to Sensors.
    /// </summary>
    public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x) {
      switch(x) {
        case LoaderLinkageElectricalRepairReasonCodeType.Notdefined: return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
        case LoaderLinkageElectricalRepairReasonCodeType.Harnesses: return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
        case LoaderLinkageElectricalRepairReasonCodeType.Controls: return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
        case LoaderLinkageElectricalRepairReasonCodeType.Workinglights: return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
        case LoaderLinkageElectricalRepairReasonCodeType.Sensors: return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
        case LoaderLinkageElectricalRepairReasonCodeType.Solenoide: return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
        case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
        // GetTypeAndNameOf is given the source enum type, here the plain one, so the message names
        // the type that failed to convert, not the target.
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageElectricalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Hydraulic repair reasons, seven members, each mapped to its namesake. Renaming a member on
    /// either side breaks compilation of this switch rather than silently changing the mapping.
    /// </summary>
    public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x) {
      switch(x) {
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves: return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor: return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
        case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageHydraulicsRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Inverse of the hydraulics conversion. Both directions list the same seven members, so a
    /// value such as Valves survives any number of round trips unchanged.
    /// </summary>
    public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x) {
      switch(x) {
        case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Valves: return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Motor: return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
        case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageHydraulicsRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Mechanical repair reasons, nine members, each mapped to its namesake, so
    /// Pillarbaseslewingdevice becomes
    /// LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice.
    /// </summary>
    public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x) {
      switch(x) {
        case ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined: return LoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice: return LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Post: return LoaderLinkageMechanicalRepairReasonCodeType.Post;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Boom: return LoaderLinkageMechanicalRepairReasonCodeType.Boom;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Stick: return LoaderLinkageMechanicalRepairReasonCodeType.Stick;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension: return LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Grapple: return LoaderLinkageMechanicalRepairReasonCodeType.Grapple;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage: return LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
        case ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous: return LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageMechanicalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Reverse mechanical mapping over the same nine names. Telescopicextension, for example, goes
    /// to ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension.
    /// </summary>
    public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x) {
      switch(x) {
        case LoaderLinkageMechanicalRepairReasonCodeType.Notdefined: return ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
        case LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice: return ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
        case LoaderLinkageMechanicalRepairReasonCodeType.Post: return ILoaderLinkageMechanicalRepairReasonCodeType.Post;
        case LoaderLinkageMechanicalRepairReasonCodeType.Boom: return ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
        case LoaderLinkageMechanicalRepairReasonCodeType.Stick: return ILoaderLinkageMechanicalRepairReasonCodeType.Stick;
        case LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension: return ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
        case LoaderLinkageMechanicalRepairReasonCodeType.Grapple: return ILoaderLinkageMechanicalRepairReasonCodeType.Grapple;
        case LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage: return ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
        case LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous: return ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageMechanicalRepairReasonCodeType>(x));
      }
    }
    /// <summary>
    /// Two-member conversion in which Estimatednumberoflogs and Numberofbundles pass through by
    /// name. No member serves as a fallback, so anything else throws.
    /// </summary>
    public static LoadNumberCategoryType To(this ILoadNumberCategoryType x) {
      switch(x) {
        case ILoadNumberCategoryType.Estimatednumberoflogs: return LoadNumberCategoryType.Estimatednumberoflogs;
        case ILoadNumberCategoryType.Numberofbundles: return LoadNumberCategoryType.Numberofbundles;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoadNumberCategoryType>(x));
      }
    }
    /// <summary>
    /// Inverse of the load number category conversion with the same two cases, so the pair
    /// round-trips exactly.
    /// </summary>
    public static ILoadNumberCategoryType To(this LoadNumberCategoryType x) {
      switch(x) {
        case LoadNumberCategoryType.Estimatednumberoflogs: return ILoadNumberCategoryType.Estimatednumberoflogs;
        case LoadNumberCategoryType.Numberofbundles: return ILoadNumberCategoryType.Numberofbundles;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoadNumberCategoryType>(x));
      }
    }
    /// <summary>
    /// Converts only the East or West label, each to its namesake. Any other value, e.g. one cast
    /// from an integer, throws.
    /// </summary>
    public static LongitudeCategoryType To(this ILongitudeCategoryType x) {
      switch(x) {
        case ILongitudeCategoryType.East: return LongitudeCategoryType.East;
        case ILongitudeCategoryType.West: return LongitudeCategoryType.West;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILongitudeCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse East/West mapping. Together with its counterpart it forms an exact round trip.
    /// </summary>
    public static ILongitudeCategoryType To(this LongitudeCategoryType x) {
      switch(x) {
        case LongitudeCategoryType.East: return ILongitudeCategoryType.East;
        case LongitudeCategoryType.West: return ILongitudeCategoryType.West;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LongitudeCategoryType>(x));
      }
    }
    /// <summary>
    /// Eight diameter categories pass through by name, with Top, Mid, Butt and MidHKS each in an ob
    /// and a ub form. Each case is handled on its own, so changing one member's mapping does not
    /// affect its partner.
    /// </summary>
    public static LogDiameterCategoryType To(this ILogDiameterCategoryType x) {
      switch(x) {
        case ILogDiameterCategoryType.Topob: return LogDiameterCategoryType.Topob;
        case ILogDiameterCategoryType.Topub: return LogDiameterCategoryType.Topub;
        case ILogDiameterCategoryType.Midob: return LogDiameterCategoryType.Midob;
        case ILogDiameterCategoryType.Midub: return LogDiameterCategoryType.Midub;
        case ILogDiameterCategoryType.Buttob: return LogDiameterCategoryType.Buttob;
        case ILogDiameterCategoryType.Buttub: return LogDiameterCategoryType.Buttub;
        case ILogDiameterCategoryType.MidHKSob: return LogDiameterCategoryType.MidHKSob;
        case ILogDiameterCategoryType.MidHKSub: return LogDiameterCategoryType.MidHKSub;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogDiameterCategoryType>(x));
      }
    }
    /// <summary>
    /// Inverse of the diameter mapping with the same eight cases. MidHKSub, for example, returns
    /// ILogDiameterCategoryType.MidHKSub.
    /// </summary>
    public static ILogDiameterCategoryType To(this LogDiameterCategoryType x) {
      switch(x) {
        case LogDiameterCategoryType.Topob: return ILogDiameterCategoryType.Topob;
        case LogDiameterCategoryType.Topub: return ILogDiameterCategoryType.Topub;
        case LogDiameterCategoryType.Midob: return ILogDiameterCategoryType.Midob;
        case LogDiameterCategoryType.Midub: return ILogDiameterCategoryType.Midub;
        case LogDiameterCategoryType.Buttob: return ILogDiameterCategoryType.Buttob;
        case LogDiameterCategoryType.Buttub: return ILogDiameterCategoryType.Buttub;
        case LogDiameterCategoryType.MidHKSob: return ILogDiameterCategoryType.MidHKSob;
        case LogDiameterCategoryType.MidHKSub: return ILogDiameterCategoryType.MidHKSub;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogDiameterCategoryType>(x));
      }
    }
    /// <summary>
    /// Three members, Machine, Operator and Auditor, each mapped to its namesake.
    /// </summary>
    public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x) {
      switch(x) {
        case ILogMeasurementCategoryType.Machine: return LogMeasurementCategoryType.Machine;
        case ILogMeasurementCategoryType.Operator: return LogMeasurementCategoryType.Operator;
        case ILogMeasurementCategoryType.Auditor: return LogMeasurementCategoryType.Auditor;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogMeasurementCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse of the measurement category conversion. With the same three cases, the pair
    /// round-trips exactly.
    /// </summary>
    public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x) {
      switch(x) {
        case LogMeasurementCategoryType.Machine: return ILogMeasurementCategoryType.Machine;
        case LogMeasurementCategoryType.Operator: return ILogMeasurementCategoryType.Operator;
        case LogMeasurementCategoryType.Auditor: return ILogMeasurementCategoryType.Auditor;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogMeasurementCategoryType>(x));
      }
    }
    /// <summary>
    /// Six interface-side volume categories map onto the other enum, but not one-to-one.
    /// m3priceEstimated folds into m3price, while m3sobEstimated and m3subEstimated keep their
    /// estimated counterparts.
    /// </summary>
    public static LogVolumeCategoryType To(this ILogVolumeCategoryType x) {
      switch(x) {
        case ILogVolumeCategoryType.m3price: return LogVolumeCategoryType.m3price;
        case ILogVolumeCategoryType.m3sob: return LogVolumeCategoryType.m3sob;
        case ILogVolumeCategoryType.m3sub: return LogVolumeCategoryType.m3sub;
        // The estimated price volume becomes plain m3price, so the estimated distinction is
        // dropped for price volumes only. A round trip starting from
        // ILogVolumeCategoryType.m3priceEstimated ends at ILogVolumeCategoryType.m3price.
        case ILogVolumeCategoryType.m3priceEstimated: return LogVolumeCategoryType.m3price;
        case ILogVolumeCategoryType.m3sobEstimated: return LogVolumeCategoryType.m3sobEstimated;
        case ILogVolumeCategoryType.m3subEstimated: return LogVolumeCategoryType.m3subEstimated;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogVolumeCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse volume mapping with five cases and no m3priceEstimated case. m3price therefore comes
    /// back as ILogVolumeCategoryType.m3price, whichever interface value produced it.
    /// </summary>
    public static ILogVolumeCategoryType To(this LogVolumeCategoryType x) {
      switch(x) {
        case LogVolumeCategoryType.m3price: return ILogVolumeCategoryType.m3price;
        case LogVolumeCategoryType.m3sob: return ILogVolumeCategoryType.m3sob;
        case LogVolumeCategoryType.m3sub: return ILogVolumeCategoryType.m3sub;
        case LogVolumeCategoryType.m3sobEstimated: return ILogVolumeCategoryType.m3sobEstimated;
        case LogVolumeCategoryType.m3subEstimated: return ILogVolumeCategoryType.m3subEstimated;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogVolumeCategoryType>(x));
      }
    }
    /// <summary>
    /// Five machine categories, Harvester through Other, map by name. Other is an ordinary case, so
    /// it does not act as a fallback: unlisted values still throw.
    /// </summary>
    public static IMachineCategoryType To(this MachineCategoryType x) {
      switch(x) {
        case MachineCategoryType.Harvester: return IMachineCategoryType.Harvester;
        case MachineCategoryType.Forwarder: return IMachineCategoryType.Forwarder;
        case MachineCategoryType.Harwarder: return IMachineCategoryType.Harwarder;
        case MachineCategoryType.Scarifier: return IMachineCategoryType.Scarifier;
        case MachineCategoryType.Other: return IMachineCategoryType.Other;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineCategoryType>(x));
      }
    }
    /// <summary>
    /// Inverse of the machine category conversion. With five cases each way it round-trips exactly,
    /// e.g. Forwarder to Forwarder and back.
    /// </summary>
    public static MachineCategoryType To(this IMachineCategoryType x) {
      switch(x) {
        case IMachineCategoryType.Harvester: return MachineCategoryType.Harvester;
        case IMachineCategoryType.Forwarder: return MachineCategoryType.Forwarder;
        case IMachineCategoryType.Harwarder: return MachineCategoryType.Harwarder;
        case IMachineCategoryType.Scarifier: return MachineCategoryType.Scarifier;
        case IMachineCategoryType.Other: return MachineCategoryType.Other;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineCategoryType>(x));
      }
    }
    /// <summary>
    /// Run-time categories Processing, Terraintravel and Otherwork map by name. There is no
    /// catch-all member.
    /// </summary>
    public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x) {
      switch(x) {
        case IMachineRunTimeCategoryListType.Processing: return MachineRunTimeCategoryListType.Processing;
        case IMachineRunTimeCategoryListType.Terraintravel: return MachineRunTimeCategoryListType.Terraintravel;
        case IMachineRunTimeCategoryListType.Otherwork: return MachineRunTimeCategoryListType.Otherwork;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineRunTimeCategoryListType>(x));
      }
    }
    /// <summary>
    /// Reverse run-time mapping with the same three cases, giving an exact round trip.
    /// </summary>
    public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x) {
      switch(x) {
        case MachineRunTimeCategoryListType.Processing: return IMachineRunTimeCategoryListType.Processing;
        case MachineRunTimeCategoryListType.Terraintravel: return IMachineRunTimeCategoryListType.Terraintravel;
        case MachineRunTimeCategoryListType.Otherwork: return IMachineRunTimeCategoryListType.Otherwork;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineRunTimeCategoryListType>(x));
      }
    }
    /// <summary>
    /// Nine interface maintenance codes map onto eight target members. Each maps to its namesake
    /// except Refillingaddblue, which folds into Othermaintenance.
    /// </summary>
    public static MaintenanceCodeType To(this IMaintenanceCodeType x) {
      switch(x) {
        case IMaintenanceCodeType.Othermaintenance: return MaintenanceCodeType.Othermaintenance;
        case IMaintenanceCodeType.Controlandcalibration: return MaintenanceCodeType.Controlandcalibration;
        case IMaintenanceCodeType.Sawmaintenance: return MaintenanceCodeType.Sawmaintenance;
        case IMaintenanceCodeType.Refillingandlubrication: return MaintenanceCodeType.Refillingandlubrication;
        case IMaintenanceCodeType.Preventivemaintenance: return MaintenanceCodeType.Preventivemaintenance;
        case IMaintenanceCodeType.Periodicmaintenance: return MaintenanceCodeType.Periodicmaintenance;
        case IMaintenanceCodeType.Machinewash: return MaintenanceCodeType.Machinewash;
        case IMaintenanceCodeType.Outoffuel: return MaintenanceCodeType.Outoffuel;
        // Refillingaddblue becomes Othermaintenance, and converting back yields
        // IMaintenanceCodeType.Othermaintenance. The specific code therefore does not survive a
        // round trip.
        case IMaintenanceCodeType.Refillingaddblue: return MaintenanceCodeType.Othermaintenance;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMaintenanceCodeType>(x));
      }
    }
    /// <summary>
    /// Reverse maintenance mapping with eight cases; it never returns Refillingaddblue. Each listed
    /// member returns its namesake, e.g. Machinewash to IMaintenanceCodeType.Machinewash.
    /// </summary>
    public static IMaintenanceCodeType To(this MaintenanceCodeType x) {
      switch(x) {
        case MaintenanceCodeType.Othermaintenance: return IMaintenanceCodeType.Othermaintenance;
        case MaintenanceCodeType.Controlandcalibration: return IMaintenanceCodeType.Controlandcalibration;
        case MaintenanceCodeType.Sawmaintenance: return IMaintenanceCodeType.Sawmaintenance;
        case MaintenanceCodeType.Refillingandlubrication: return IMaintenanceCodeType.Refillingandlubrication;
        case MaintenanceCodeType.Preventivemaintenance: return IMaintenanceCodeType.Preventivemaintenance;
        case MaintenanceCodeType.Periodicmaintenance: return IMaintenanceCodeType.Periodicmaintenance;
        case MaintenanceCodeType.Machinewash: return IMaintenanceCodeType.Machinewash;
        case MaintenanceCodeType.Outoffuel: return IMaintenanceCodeType.Outoffuel;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MaintenanceCodeType>(x));
      }
    }
    /// <summary>
    /// Fifteen short message category codes map by identical name from the plain enum to the
    /// interface enum. The codes are copied as labels and not interpreted.
    /// </summary>
    public static IMessageCategoryType To(this MessageCategoryType x) {
      switch(x) {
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
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MessageCategoryType>(x));
      }
    }
    /// <summary>
    /// Inverse message category mapping over the same fifteen codes. A code added to one enum needs
    /// a case in both methods; otherwise it throws NotSupportedException in the direction that
    /// lacks it.
    /// </summary>
    public static MessageCategoryType To(this IMessageCategoryType x) {
      switch(x) {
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
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMessageCategoryType>(x));
      }
    }
    /// <summary>
    /// Two-member repair reason pair, Other and Notdefined, each mapped to its namesake. Case order
    /// has no effect because every label is distinct.
    /// </summary>
    public static OtherRepairReasonType To(this IOtherRepairReasonType x) {
      switch(x) {
        case IOtherRepairReasonType.Other: return OtherRepairReasonType.Other;
        case IOtherRepairReasonType.Notdefined: return OtherRepairReasonType.Notdefined;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherRepairReasonType>(x));
      }
    }
    /// <summary>
    /// Reverse of the other repair reason conversion with the same two cases, so the pair
    /// round-trips exactly.
    /// </summary>
    public static IOtherRepairReasonType To(this OtherRepairReasonType x) {
      switch(x) {
        case OtherRepairReasonType.Other: return IOtherRepairReasonType.Other;
        case OtherRepairReasonType.Notdefined: return IOtherRepairReasonType.Notdefined;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherRepairReasonType>(x));
      }
    }
    /// <summary>
    /// Five other-work categories, Roadtravel through Unspecified, map by name. Unspecified is an
    /// ordinary member and does not absorb unlisted values.
    /// </summary>
    public static OtherWorkCategoryType To(this IOtherWorkCategoryType x) {
      switch(x) {
        case IOtherWorkCategoryType.Roadtravel: return OtherWorkCategoryType.Roadtravel;
        case IOtherWorkCategoryType.Preparingstriproads: return OtherWorkCategoryType.Preparingstriproads;
        case IOtherWorkCategoryType.Towingothermachine: return OtherWorkCategoryType.Towingothermachine;
        case IOtherWorkCategoryType.Roadsideloadingoftruck: return OtherWorkCategoryType.Roadsideloadingoftruck;
        case IOtherWorkCategoryType.Unspecified: return OtherWorkCategoryType.Unspecified;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherWorkCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse other-work mapping with the same five cases, giving an exact round trip.
    /// </summary>
    public static IOtherWorkCategoryType To(this OtherWorkCategoryType x) {
      switch(x) {
        case OtherWorkCategoryType.Roadtravel: return IOtherWorkCategoryType.Roadtravel;
        case OtherWorkCategoryType.Preparingstriproads: return IOtherWorkCategoryType.Preparingstriproads;
        case OtherWorkCategoryType.Towingothermachine: return IOtherWorkCategoryType.Towingothermachine;
        case OtherWorkCategoryType.Roadsideloadingoftruck: return IOtherWorkCategoryType.Roadsideloadingoftruck;
        case OtherWorkCategoryType.Unspecified: return IOtherWorkCategoryType.Unspecified;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherWorkCategoryType>(x));
      }
    }
    /// <summary>
    /// Seven interface work-time members map onto five target members. MachineRunOrWorkTime becomes
    /// MachineWorkTime, both OtherAs members join Otherworkoutsidemachine, and the remaining four
    /// keep their names.
    /// </summary>
    public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x) {
      switch(x) {
        // The only case in this pair whose source and target names differ. The reverse method maps
        // MachineWorkTime back to MachineRunOrWorkTime, so this value survives a round trip.
        case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime: return OperatorWorkTimeCategoryType.MachineWorkTime;
        // This case, the next one and the Otherworkoutsidemachine case below all give
        // Otherworkoutsidemachine. After a round trip, all three come back as
        // IOperatorWorkTimeCategoryType.Otherworkoutsidemachine.
        case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.Mealbreak: return OperatorWorkTimeCategoryType.Mealbreak;
        case IOperatorWorkTimeCategoryType.Planningoutsidemachine: return OperatorWorkTimeCategoryType.Planningoutsidemachine;
        case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
        case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOperatorWorkTimeCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse work-time mapping with five cases. It never returns either OtherAs member, so
    /// converting through the plain enum loses which of the three merged members was meant.
    /// </summary>
    public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x) {
      switch(x) {
        case OperatorWorkTimeCategoryType.MachineWorkTime: return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime;
        case OperatorWorkTimeCategoryType.Mealbreak: return IOperatorWorkTimeCategoryType.Mealbreak;
        case OperatorWorkTimeCategoryType.Planningoutsidemachine: return IOperatorWorkTimeCategoryType.Planningoutsidemachine;
        case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
        case OperatorWorkTimeCategoryType.Otherworkoutsidemachine: return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OperatorWorkTimeCategoryType>(x));
      }
    }
    /// <summary>
    /// Four down-time codes, Waitingforrepair, Trailertransportation, Unproductiveterrainwork and
    /// Other, map by name. Unlike the work-time pair, no members are merged.
    /// </summary>
    public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x) {
      switch(x) {
        case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair: return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
        case IOtherMachineDownTimeCodeCategoryType.Trailertransportation: return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
        case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
        case IOtherMachineDownTimeCodeCategoryType.Other: return OtherMachineDownTimeCodeCategoryType.Other;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherMachineDownTimeCodeCategoryType>(x));
      }
    }
    /// <summary>
    /// Reverse down-time mapping with the same four cases, giving an exact round trip.
    /// </summary>
    public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x) {
      switch(x) {
        case OtherMachineDownTimeCodeCategoryType.Waitingforrepair: return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair;
        case OtherMachineDownTimeCodeCategoryType.Trailertransportation: return IOtherMachineDownTimeCodeCategoryType.Trailertransportation;
        case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
        case OtherMachineDownTimeCodeCategoryType.Other: return IOtherMachineDownTimeCodeCategoryType.Other;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherMachineDownTimeCodeCategoryType>(x));
      }
    }
    /// <summary>
    /// Three product conditions, Buckalways, Donotbuckbuttlog and Buckbuttlogonly, map to their
    /// namesakes.
    /// </summary>
    public static ProductConditionType To(this IProductConditionType x) {
      switch(x) {
        case IProductConditionType.Buckalways: return ProductConditionType.Buckalways;
        case IProductConditionType.Donotbuckbuttlog: return ProductConditionType.Donotbuckbuttlog;
        case IProductConditionType.Buckbuttlogonly: return ProductConditionType.Buckbuttlogonly;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IProductConditionType>(x));
      }
    }
    /// <summary>
    /// Inverse product condition mapping with the same three cases, so it round-trips exactly with
    /// its counterpart.
    /// </summary>
    public static IProductConditionType To(this ProductConditionType x) {
      switch(x) {
        case ProductConditionType.Buckalways: return IProductConditionType.Buckalways;
        case ProductConditionType.Donotbuckbuttlog: return IProductConditionType.Donotbuckbuttlog;
        case ProductConditionType.Buckbuttlogonly: return IProductConditionType.Buckbuttlogonly;
        default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ProductConditionType>(x));
      }
    }
  }
}
