/*
 * Maps values between pairs of enums that share member names, one extension method per direction.
 * Every overload is named To, so the compiler picks the direction from the static type of the
 * argument. Each method is a switch that returns a member of the other enum for each case it
 * lists, and throws NotSupportedException from the default branch, so unlisted values never pass
 * through silently. Most members map to the member of the same name, but a few I-prefixed members
 * collapse onto one implementation member, so converting forward and back does not restore them.
 * The methods share no state and can be called in any order.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    // Converts interfaces to implementations and back
    public static partial class Transform
    {
        /// <summary>
        /// Converts an I-prefixed electrical repair reason to the implementation enum by matching
        /// each member to the one with the same name. All seven members have a case, so this pair
        /// round-trips one-to-one.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageElectricalRepairReasonCodeType.Controls:
                    return LoaderLinkageElectricalRepairReasonCodeType.Controls;
                case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses:
                    return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined:
                    return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case ILoaderLinkageElectricalRepairReasonCodeType.Sensors:
                    return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide:
                    return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights:
                    return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                default:
                    // Reached by an integer cast to the enum that names no member, or by a member
                    // added to the enum without a case here. C# does not check switch coverage
                    // over enums at compile time, so such a gap only shows up as this exception at
                    // run time. The message text is built from x by EnumHelper.GetTypeAndNameOf.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the method above, with the same seven names in the other direction, so
        /// To(To(x)) returns x for every listed member. For example, Sensors goes to Sensors and
        /// back to Sensors.
        /// </summary>
        public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageElectricalRepairReasonCodeType.Controls:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
                case LoaderLinkageElectricalRepairReasonCodeType.Harnesses:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                case LoaderLinkageElectricalRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case LoaderLinkageElectricalRepairReasonCodeType.Sensors:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case LoaderLinkageElectricalRepairReasonCodeType.Solenoide:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case LoaderLinkageElectricalRepairReasonCodeType.Workinglights:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an I-prefixed hydraulics repair reason by matching names. The cases are in
        /// alphabetical order, but order has no effect on the result because each case tests one
        /// distinct value.
        /// </summary>
        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the hydraulics conversion above. Both switches list the same seven names, so
        /// a value survives a round trip unchanged. A member added to only one of the two enums
        /// throws in the direction where it has no case.
        /// </summary>
        public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Motor:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Valves:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an I-prefixed mechanical repair reason, matching each of the nine listed
        /// members to its same-named counterpart in the implementation enum.
        /// </summary>
        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageMechanicalRepairReasonCodeType.Boom:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Boom;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Grapple:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Grapple;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Post:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Post;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Stick:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Stick;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the mechanical conversion. The case lists on both sides are identical, so
        /// Telescopicextension, for example, goes to Telescopicextension and comes back unchanged.
        /// </summary>
        public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageMechanicalRepairReasonCodeType.Boom:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
                case LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
                case LoaderLinkageMechanicalRepairReasonCodeType.Grapple:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Grapple;
                case LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
                case LoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
                case LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
                case LoaderLinkageMechanicalRepairReasonCodeType.Post:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Post;
                case LoaderLinkageMechanicalRepairReasonCodeType.Stick:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Stick;
                case LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the load number category. Only Estimatednumberoflogs and Numberofbundles are
        /// listed, so any other underlying value of the I-prefixed enum throws instead of being
        /// mapped.
        /// </summary>
        public static LoadNumberCategoryType To(this ILoadNumberCategoryType x)
        {
            switch (x)
            {
                case ILoadNumberCategoryType.Estimatednumberoflogs:
                    return LoadNumberCategoryType.Estimatednumberoflogs;
                case ILoadNumberCategoryType.Numberofbundles:
                    return LoadNumberCategoryType.Numberofbundles;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the load number conversion, listing the same two members, so the pair
        /// round-trips without loss.
        /// </summary>
        public static ILoadNumberCategoryType To(this LoadNumberCategoryType x)
        {
            switch (x)
            {
                case LoadNumberCategoryType.Estimatednumberoflogs:
                    return ILoadNumberCategoryType.Estimatednumberoflogs;
                case LoadNumberCategoryType.Numberofbundles:
                    return ILoadNumberCategoryType.Numberofbundles;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the longitude category by name: East maps to East and West to West, and no
        /// other value is accepted.
        /// </summary>
        public static LongitudeCategoryType To(this ILongitudeCategoryType x)
        {
            switch (x)
            {
                case ILongitudeCategoryType.East:
                    return LongitudeCategoryType.East;
                case ILongitudeCategoryType.West:
                    return LongitudeCategoryType.West;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the longitude conversion with the same two cases, so the value is preserved
        /// in both directions.
        /// </summary>
        public static ILongitudeCategoryType To(this LongitudeCategoryType x)
        {
            switch (x)
            {
                case LongitudeCategoryType.East:
                    return ILongitudeCategoryType.East;
                case LongitudeCategoryType.West:
                    return ILongitudeCategoryType.West;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the log diameter category by identical member name. Each of the eight listed
        /// members has its own case, so no two members are merged.
        /// </summary>
        public static LogDiameterCategoryType To(this ILogDiameterCategoryType x)
        {
            switch (x)
            {
                case ILogDiameterCategoryType.Buttob:
                    return LogDiameterCategoryType.Buttob;
                case ILogDiameterCategoryType.Buttub:
                    return LogDiameterCategoryType.Buttub;
                case ILogDiameterCategoryType.Midob:
                    return LogDiameterCategoryType.Midob;
                case ILogDiameterCategoryType.MidHKSob:
                    return LogDiameterCategoryType.MidHKSob;
                case ILogDiameterCategoryType.MidHKSub:
                    return LogDiameterCategoryType.MidHKSub;
                case ILogDiameterCategoryType.Midub:
                    return LogDiameterCategoryType.Midub;
                case ILogDiameterCategoryType.Topob:
                    return LogDiameterCategoryType.Topob;
                case ILogDiameterCategoryType.Topub:
                    return LogDiameterCategoryType.Topub;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the diameter conversion. Neither direction merges members, so applying To
        /// twice returns the starting value; for example, MidHKSub goes to MidHKSub and back.
        /// </summary>
        public static ILogDiameterCategoryType To(this LogDiameterCategoryType x)
        {
            switch (x)
            {
                case LogDiameterCategoryType.Buttob:
                    return ILogDiameterCategoryType.Buttob;
                case LogDiameterCategoryType.Buttub:
                    return ILogDiameterCategoryType.Buttub;
                case LogDiameterCategoryType.Midob:
                    return ILogDiameterCategoryType.Midob;
                case LogDiameterCategoryType.MidHKSob:
                    return ILogDiameterCategoryType.MidHKSob;
                case LogDiameterCategoryType.MidHKSub:
                    return ILogDiameterCategoryType.MidHKSub;
                case LogDiameterCategoryType.Midub:
                    return ILogDiameterCategoryType.Midub;
                case LogDiameterCategoryType.Topob:
                    return ILogDiameterCategoryType.Topob;
                case LogDiameterCategoryType.Topub:
                    return ILogDiameterCategoryType.Topub;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the log measurement category, mapping Auditor, Machine and Operator to the
        /// members of the same name.
        /// </summary>
        public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x)
        {
            switch (x)
            {
                case ILogMeasurementCategoryType.Auditor:
                    return LogMeasurementCategoryType.Auditor;
                case ILogMeasurementCategoryType.Machine:
                    return LogMeasurementCategoryType.Machine;
                case ILogMeasurementCategoryType.Operator:
                    return LogMeasurementCategoryType.Operator;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the measurement category conversion with the same three cases, so each listed
        /// value round-trips unchanged.
        /// </summary>
        public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x)
        {
            switch (x)
            {
                case LogMeasurementCategoryType.Auditor:
                    return ILogMeasurementCategoryType.Auditor;
                case LogMeasurementCategoryType.Machine:
                    return ILogMeasurementCategoryType.Machine;
                case LogMeasurementCategoryType.Operator:
                    return ILogMeasurementCategoryType.Operator;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the log volume category for the six listed I-prefixed members. Here m3sob,
        /// m3sub and their Estimated forms each return the implementation member of the same name.
        /// </summary>
        public static LogVolumeCategoryType To(this ILogVolumeCategoryType x)
        {
            switch (x)
            {
                case ILogVolumeCategoryType.m3price:
                    return LogVolumeCategoryType.m3price;
                case ILogVolumeCategoryType.m3sob:
                    return LogVolumeCategoryType.m3sob;
                case ILogVolumeCategoryType.m3sub:
                    return LogVolumeCategoryType.m3sub;
                case ILogVolumeCategoryType.m3priceEstimated:
                    return LogVolumeCategoryType.m3price;
                case ILogVolumeCategoryType.m3sobEstimated:
                    return LogVolumeCategoryType.m3sobEstimated;
                case ILogVolumeCategoryType.m3subEstimated:
                    return LogVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the volume conversion. Only five implementation members have a case, and each
        /// returns the I-prefixed member of the same name. Any other value, including an undefined
        /// integer cast to the enum, reaches the default branch and throws.
        /// </summary>
        public static ILogVolumeCategoryType To(this LogVolumeCategoryType x)
        {
            switch (x)
            {
                case LogVolumeCategoryType.m3price:
                    return ILogVolumeCategoryType.m3price;
                case LogVolumeCategoryType.m3sob:
                    return ILogVolumeCategoryType.m3sob;
                case LogVolumeCategoryType.m3sub:
                    return ILogVolumeCategoryType.m3sub;
                case LogVolumeCategoryType.m3sobEstimated:
                    return ILogVolumeCategoryType.m3sobEstimated;
                case LogVolumeCategoryType.m3subEstimated:
                    return ILogVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an implementation machine category to the I-prefixed enum. This pair puts the
        /// implementation-to-I direction first, unlike most pairs here, which does not affect
        /// overload resolution because the parameter types differ.
        /// </summary>
        public static IMachineCategoryType To(this MachineCategoryType x)
        {
            switch (x)
            {
                case MachineCategoryType.Forwarder:
                    return IMachineCategoryType.Forwarder;
                case MachineCategoryType.Harvester:
                    return IMachineCategoryType.Harvester;
                case MachineCategoryType.Harwarder:
                    return IMachineCategoryType.Harwarder;
                case MachineCategoryType.Other:
                    return IMachineCategoryType.Other;
                case MachineCategoryType.Scarifier:
                    return IMachineCategoryType.Scarifier;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the machine category conversion with the same five names, including
        /// Harwarder, so the category round-trips unchanged.
        /// </summary>
        public static MachineCategoryType To(this IMachineCategoryType x)
        {
            switch (x)
            {
                case IMachineCategoryType.Forwarder:
                    return MachineCategoryType.Forwarder;
                case IMachineCategoryType.Harvester:
                    return MachineCategoryType.Harvester;
                case IMachineCategoryType.Harwarder:
                    return MachineCategoryType.Harwarder;
                case IMachineCategoryType.Other:
                    return MachineCategoryType.Other;
                case IMachineCategoryType.Scarifier:
                    return MachineCategoryType.Scarifier;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the machine run time category. Otherwork, Processing and Terraintravel map by
        /// name, and any other value throws.
        /// </summary>
        public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case IMachineRunTimeCategoryListType.Otherwork:
                    return MachineRunTimeCategoryListType.Otherwork;
                case IMachineRunTimeCategoryListType.Processing:
                    return MachineRunTimeCategoryListType.Processing;
                case IMachineRunTimeCategoryListType.Terraintravel:
                    return MachineRunTimeCategoryListType.Terraintravel;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the run time category conversion, with the same three cases, so these values
        /// survive a round trip.
        /// </summary>
        public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case MachineRunTimeCategoryListType.Otherwork:
                    return IMachineRunTimeCategoryListType.Otherwork;
                case MachineRunTimeCategoryListType.Processing:
                    return IMachineRunTimeCategoryListType.Processing;
                case MachineRunTimeCategoryListType.Terraintravel:
                    return IMachineRunTimeCategoryListType.Terraintravel;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an I-prefixed maintenance code. The eight members shared by both enums map by
        /// name, and Refillingaddblue, which has no implementation member of that name, is mapped
        /// onto Othermaintenance below instead of being rejected.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceCodeType x)
        {
            switch (x)
            {
                case IMaintenanceCodeType.Controlandcalibration:
                    return MaintenanceCodeType.Controlandcalibration;
                case IMaintenanceCodeType.Machinewash:
                    return MaintenanceCodeType.Machinewash;
                case IMaintenanceCodeType.Othermaintenance:
                    return MaintenanceCodeType.Othermaintenance;
                case IMaintenanceCodeType.Outoffuel:
                    return MaintenanceCodeType.Outoffuel;
                case IMaintenanceCodeType.Periodicmaintenance:
                    return MaintenanceCodeType.Periodicmaintenance;
                case IMaintenanceCodeType.Preventivemaintenance:
                    return MaintenanceCodeType.Preventivemaintenance;
                case IMaintenanceCodeType.Refillingandlubrication:
                    return MaintenanceCodeType.Refillingandlubrication;
                case IMaintenanceCodeType.Sawmaintenance:
                    return MaintenanceCodeType.Sawmaintenance;
                // Not supported in this version
                case IMaintenanceCodeType.Refillingaddblue:
                    // Without this case the value would reach the default branch and throw.
                    // Returning Othermaintenance keeps the conversion going, but the reverse
                    // method then yields Othermaintenance, so Refillingaddblue does not survive a
                    // round trip.
                    return MaintenanceCodeType.Othermaintenance;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the maintenance conversion. It lists only the eight shared members, so no
        /// implementation value ever produces Refillingaddblue. For example, Refillingaddblue
        /// becomes Othermaintenance in the forward method and comes back here as Othermaintenance.
        /// </summary>
        public static IMaintenanceCodeType To(this MaintenanceCodeType x)
        {
            switch (x)
            {
                case MaintenanceCodeType.Controlandcalibration:
                    return IMaintenanceCodeType.Controlandcalibration;
                case MaintenanceCodeType.Machinewash:
                    return IMaintenanceCodeType.Machinewash;
                case MaintenanceCodeType.Othermaintenance:
                    return IMaintenanceCodeType.Othermaintenance;
                case MaintenanceCodeType.Outoffuel:
                    return IMaintenanceCodeType.Outoffuel;
                case MaintenanceCodeType.Periodicmaintenance:
                    return IMaintenanceCodeType.Periodicmaintenance;
                case MaintenanceCodeType.Preventivemaintenance:
                    return IMaintenanceCodeType.Preventivemaintenance;
                case MaintenanceCodeType.Refillingandlubrication:
                    return IMaintenanceCodeType.Refillingandlubrication;
                case MaintenanceCodeType.Sawmaintenance:
                    return IMaintenanceCodeType.Sawmaintenance;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an implementation message category to the I-prefixed enum. Each of the fifteen
        /// lowercase three-letter codes maps to the identically spelled member, and any other value
        /// throws.
        /// </summary>
        public static IMessageCategoryType To(this MessageCategoryType x)
        {
            switch (x)
            {
                case MessageCategoryType.env:
                    return IMessageCategoryType.env;
                case MessageCategoryType.fdi:
                    return IMessageCategoryType.fdi;
                case MessageCategoryType.foi:
                    return IMessageCategoryType.foi;
                case MessageCategoryType.fpr:
                    return IMessageCategoryType.fpr;
                case MessageCategoryType.fqc:
                    return IMessageCategoryType.fqc;
                case MessageCategoryType.hpr:
                    return IMessageCategoryType.hpr;
                case MessageCategoryType.hqc:
                    return IMessageCategoryType.hqc;
                case MessageCategoryType.mom:
                    return IMessageCategoryType.mom;
                case MessageCategoryType.ogi:
                    return IMessageCategoryType.ogi;
                case MessageCategoryType.ogr:
                    return IMessageCategoryType.ogr;
                case MessageCategoryType.oin:
                    return IMessageCategoryType.oin;
                case MessageCategoryType.pin:
                    return IMessageCategoryType.pin;
                case MessageCategoryType.spi:
                    return IMessageCategoryType.spi;
                case MessageCategoryType.thp:
                    return IMessageCategoryType.thp;
                case MessageCategoryType.udi:
                    return IMessageCategoryType.udi;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the message category conversion over the same fifteen codes. No members are
        /// merged, so every listed code returns itself after a round trip.
        /// </summary>
        public static MessageCategoryType To(this IMessageCategoryType x)
        {
            switch (x)
            {
                case IMessageCategoryType.env:
                    return MessageCategoryType.env;
                case IMessageCategoryType.fdi:
                    return MessageCategoryType.fdi;
                case IMessageCategoryType.foi:
                    return MessageCategoryType.foi;
                case IMessageCategoryType.fpr:
                    return MessageCategoryType.fpr;
                case IMessageCategoryType.fqc:
                    return MessageCategoryType.fqc;
                case IMessageCategoryType.hpr:
                    return MessageCategoryType.hpr;
                case IMessageCategoryType.hqc:
                    return MessageCategoryType.hqc;
                case IMessageCategoryType.mom:
                    return MessageCategoryType.mom;
                case IMessageCategoryType.ogi:
                    return MessageCategoryType.ogi;
                case IMessageCategoryType.ogr:
                    return MessageCategoryType.ogr;
                case IMessageCategoryType.oin:
                    return MessageCategoryType.oin;
                case IMessageCategoryType.pin:
                    return MessageCategoryType.pin;
                case IMessageCategoryType.spi:
                    return MessageCategoryType.spi;
                case IMessageCategoryType.thp:
                    return MessageCategoryType.thp;
                case IMessageCategoryType.udi:
                    return MessageCategoryType.udi;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the other-repair reason; Notdefined and Other are the only members accepted.
        /// </summary>
        public static OtherRepairReasonType To(this IOtherRepairReasonType x)
        {
            switch (x)
            {
                case IOtherRepairReasonType.Notdefined:
                    return OtherRepairReasonType.Notdefined;
                case IOtherRepairReasonType.Other:
                    return OtherRepairReasonType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the other-repair reason conversion with the same two cases, so the pair is
        /// lossless.
        /// </summary>
        public static IOtherRepairReasonType To(this OtherRepairReasonType x)
        {
            switch (x)
            {
                case OtherRepairReasonType.Notdefined:
                    return IOtherRepairReasonType.Notdefined;
                case OtherRepairReasonType.Other:
                    return IOtherRepairReasonType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the other work category by name across five members. Unspecified is an ordinary
        /// member here and gets no special handling.
        /// </summary>
        public static OtherWorkCategoryType To(this IOtherWorkCategoryType x)
        {
            switch (x)
            {
                case IOtherWorkCategoryType.Preparingstriproads:
                    return OtherWorkCategoryType.Preparingstriproads;
                case IOtherWorkCategoryType.Roadsideloadingoftruck:
                    return OtherWorkCategoryType.Roadsideloadingoftruck;
                case IOtherWorkCategoryType.Roadtravel:
                    return OtherWorkCategoryType.Roadtravel;
                case IOtherWorkCategoryType.Towingothermachine:
                    return OtherWorkCategoryType.Towingothermachine;
                case IOtherWorkCategoryType.Unspecified:
                    return OtherWorkCategoryType.Unspecified;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the other work category conversion with the same five cases, so each listed
        /// value round-trips unchanged.
        /// </summary>
        public static IOtherWorkCategoryType To(this OtherWorkCategoryType x)
        {
            switch (x)
            {
                case OtherWorkCategoryType.Preparingstriproads:
                    return IOtherWorkCategoryType.Preparingstriproads;
                case OtherWorkCategoryType.Roadsideloadingoftruck:
                    return IOtherWorkCategoryType.Roadsideloadingoftruck;
                case OtherWorkCategoryType.Roadtravel:
                    return IOtherWorkCategoryType.Roadtravel;
                case OtherWorkCategoryType.Towingothermachine:
                    return IOtherWorkCategoryType.Towingothermachine;
                case OtherWorkCategoryType.Unspecified:
                    return IOtherWorkCategoryType.Unspecified;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts an I-prefixed operator work time category. Unlike most conversions here, this
        /// direction is many-to-one: several I-prefixed members land on one implementation member,
        /// and one member pair differs in name.
        /// </summary>
        public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
                // The I-prefixed MachineRunOrWorkTime and the implementation MachineWorkTime are
                // paired by this line and its mirror in the reverse method, not by name. Renaming
                // either member means changing both switches.
                case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime:
                    return OperatorWorkTimeCategoryType.MachineWorkTime;
                // NOT SUPPORTED
                case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair:
                    // Both OtherAs members collapse onto Otherworkoutsidemachine, the same target
                    // as the plain Otherworkoutsidemachine case further down. For example,
                    // OtherAsWaitingforrepair becomes Otherworkoutsidemachine, and the reverse
                    // method returns Otherworkoutsidemachine, not the original member.
                    return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation:
                    // OtherAsTrailertransportation takes the same route. After conversion it can
                    // no longer be told apart from OtherAsWaitingforrepair or a plain
                    // Otherworkoutsidemachine.
                    return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;

                case IOperatorWorkTimeCategoryType.Mealbreak:
                    return OperatorWorkTimeCategoryType.Mealbreak;
                case IOperatorWorkTimeCategoryType.Planningoutsidemachine:
                    return OperatorWorkTimeCategoryType.Planningoutsidemachine;
                case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine:
                    return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
                case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine:
                    return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the operator work time conversion, with one case for each of five
        /// implementation members. Every result is MachineRunOrWorkTime, Mealbreak,
        /// Planningoutsidemachine, Travellingtoworkoutsidemachine or Otherworkoutsidemachine, and
        /// the two OtherAs members are never produced.
        /// </summary>
        public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
                // Mirror of the renamed pair in the forward method. MachineWorkTime comes back as
                // MachineRunOrWorkTime, so this member round-trips even though the names differ.
                case OperatorWorkTimeCategoryType.MachineWorkTime:
                    return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime;
                case OperatorWorkTimeCategoryType.Mealbreak:
                    return IOperatorWorkTimeCategoryType.Mealbreak;
                case OperatorWorkTimeCategoryType.Planningoutsidemachine:
                    return IOperatorWorkTimeCategoryType.Planningoutsidemachine;
                case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine:
                    return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
                case OperatorWorkTimeCategoryType.Otherworkoutsidemachine:
                    return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the other machine downtime code across four same-named members.
        /// Waitingforrepair and Trailertransportation are separate members here, whereas the
        /// operator work time conversion folds its OtherAs members with those names into one
        /// member.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x)
        {
            switch (x)
            {
                case IOtherMachineDownTimeCodeCategoryType.Other:
                    return OtherMachineDownTimeCodeCategoryType.Other;
                case IOtherMachineDownTimeCodeCategoryType.Trailertransportation:
                    return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
                case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
                    return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
                case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                    return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the downtime code conversion with the same four cases, so each listed value
        /// round-trips unchanged.
        /// </summary>
        public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x)
        {
            switch (x)
            {
                case OtherMachineDownTimeCodeCategoryType.Other:
                    return IOtherMachineDownTimeCodeCategoryType.Other;
                case OtherMachineDownTimeCodeCategoryType.Trailertransportation:
                    return IOtherMachineDownTimeCodeCategoryType.Trailertransportation;
                case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
                    return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
                case OtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                    return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the product condition. Buckalways, Buckbuttlogonly and Donotbuckbuttlog map by
        /// name, and anything else throws.
        /// </summary>
        public static ProductConditionType To(this IProductConditionType x)
        {
            switch (x)
            {
                case IProductConditionType.Buckalways:
                    return ProductConditionType.Buckalways;
                case IProductConditionType.Buckbuttlogonly:
                    return ProductConditionType.Buckbuttlogonly;
                case IProductConditionType.Donotbuckbuttlog:
                    return ProductConditionType.Donotbuckbuttlog;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the product condition conversion with the same three cases, so each listed
        /// value round-trips unchanged.
        /// </summary>
        public static IProductConditionType To(this ProductConditionType x)
        {
            switch (x)
            {
                case ProductConditionType.Buckalways:
                    return IProductConditionType.Buckalways;
                case ProductConditionType.Buckbuttlogonly:
                    return IProductConditionType.Buckbuttlogonly;
                case ProductConditionType.Donotbuckbuttlog:
                    return IProductConditionType.Donotbuckbuttlog;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
