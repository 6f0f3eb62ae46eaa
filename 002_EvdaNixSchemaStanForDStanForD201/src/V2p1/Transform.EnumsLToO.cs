/*
 * Converts enum values between paired enum types, each pair named X and IX, covering limitation,
 * loader repair, load, longitude, log, machine, maintenance, message, other-work, operator-time
 * and downtime categories. Every conversion is an extension method named To. The compiler picks
 * the direction from the static enum type of the receiver, so x.To() on an IX value gives an X
 * value and the reverse. Each method is a switch that names the members it handles and matches by
 * member, not by underlying number, so the two enums of a pair need not share numeric values or
 * order. Any value without a case throws NotSupportedException, with a message built by
 * EnumHelper.GetTypeAndNameOf. Where both directions exist here they invert each other, except the
 * log volume and maintenance code pairs, which fold one member into another.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the nine limitation categories to the member of the same name on the
        /// I-prefixed side. A member added to LimitationCategoryType without a case here still
        /// compiles, but converting it throws NotSupportedException at runtime.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x)
        {
            switch (x)
            {
                case LimitationCategoryType.Nolimitation: return ILimitationCategoryType.Nolimitation;
                case LimitationCategoryType.Totalnumberquantityperproduct: return ILimitationCategoryType.Totalnumberquantityperproduct;
                case LimitationCategoryType.Totalvolumem3perproduct: return ILimitationCategoryType.Totalvolumem3perproduct;
                case LimitationCategoryType.Numberperdiameterclassperproduct: return ILimitationCategoryType.Numberperdiameterclassperproduct;
                case LimitationCategoryType.Volumeperdiameterclassperproduct: return ILimitationCategoryType.Volumeperdiameterclassperproduct;
                case LimitationCategoryType.Numberperlengthclassperproduct: return ILimitationCategoryType.Numberperlengthclassperproduct;
                case LimitationCategoryType.Volumeperlengthclassperproduct: return ILimitationCategoryType.Volumeperlengthclassperproduct;
                case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies: return ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies: return ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                // Reached by any value the cases above do not name, including an integer cast such
                // as (LimitationCategoryType)999 that matches no member. The exception message
                // comes from EnumHelper.GetTypeAndNameOf applied to that value, so the caller can
                // see which enum and value failed.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three limitation results by identical member names. Nothing is treated as a
        /// default, so Noaction must be matched explicitly like the two production-stopped members.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch (x)
            {
                case ILimitationResultType.Noaction: return LimitationResultType.Noaction;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                // Same failure path as the other methods: an unnamed or out-of-range
                // ILimitationResultType raises NotSupportedException instead of falling back to
                // Noaction.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the method above. For each of the three handled members, converting to
        /// ILimitationResultType and back returns the starting value, e.g. Noaction goes to
        /// ILimitationResultType.Noaction and back to LimitationResultType.Noaction.
        /// </summary>
        public static ILimitationResultType To(this LimitationResultType x)
        {
            switch (x)
            {
                case LimitationResultType.Noaction: return ILimitationResultType.Noaction;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the seven electrical repair reasons member for member. Notdefined is an
        /// ordinary case that maps to Notdefined on the other side. It is not treated as missing
        /// data and raises no error.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined: return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses: return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case ILoaderLinkageElectricalRepairReasonCodeType.Controls: return LoaderLinkageElectricalRepairReasonCodeType.Controls;
                case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights: return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                case ILoaderLinkageElectricalRepairReasonCodeType.Sensors: return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide: return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                // An electrical repair reason outside the seven listed members ends here, so an
                // unexpected code fails loudly rather than being recorded as Notdefined or
                // Miscellaneous.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the electrical repair reason conversion, with the same seven names. The two
        /// methods together round-trip every listed member unchanged.
        /// </summary>
        public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageElectricalRepairReasonCodeType.Notdefined: return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case LoaderLinkageElectricalRepairReasonCodeType.Harnesses: return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case LoaderLinkageElectricalRepairReasonCodeType.Controls: return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
                case LoaderLinkageElectricalRepairReasonCodeType.Workinglights: return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                case LoaderLinkageElectricalRepairReasonCodeType.Sensors: return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case LoaderLinkageElectricalRepairReasonCodeType.Solenoide: return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous: return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the seven hydraulics repair reasons by name. The member list differs from the
        /// electrical one except for Notdefined and Miscellaneous, so the two enum families cannot
        /// be passed for one another even where names agree.
        /// </summary>
        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves: return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor: return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the hydraulics conversion above. The seven cases map back to the same names,
        /// so a value converted one way and then back is unchanged.
        /// </summary>
        public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined: return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Valves: return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder: return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Motor: return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator: return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous: return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                // Values such as (LoaderLinkageHydraulicsRepairReasonCodeType)(-1) land here and
                // throw, because the switch matches named members only.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the nine mechanical repair reasons one to one. This is the largest of the three
        /// loader repair reason sets, and every member keeps its exact name across the pair.
        /// </summary>
        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x)
        {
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
                // Any mechanical repair reason value without a case above throws
                // NotSupportedException. No value is silently mapped to Miscellaneous.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the mechanical repair reason mapping. Each of the nine members maps back to
        /// the member it came from.
        /// </summary>
        public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x)
        {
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Two-member mapping for how a load count is expressed, estimated number of logs or number
        /// of bundles. Values are matched by name, so the two enums may number their members
        /// differently.
        /// </summary>
        public static LoadNumberCategoryType To(this ILoadNumberCategoryType x)
        {
            switch (x)
            {
                case ILoadNumberCategoryType.Estimatednumberoflogs: return LoadNumberCategoryType.Estimatednumberoflogs;
                case ILoadNumberCategoryType.Numberofbundles: return LoadNumberCategoryType.Numberofbundles;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the load number category conversion. Estimatednumberoflogs and
        /// Numberofbundles each round-trip to themselves.
        /// </summary>
        public static ILoadNumberCategoryType To(this LoadNumberCategoryType x)
        {
            switch (x)
            {
                case LoadNumberCategoryType.Estimatednumberoflogs: return ILoadNumberCategoryType.Estimatednumberoflogs;
                case LoadNumberCategoryType.Numberofbundles: return ILoadNumberCategoryType.Numberofbundles;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Longitude hemisphere conversion with only East and West. Any other value, such as a zero
        /// that names no member, throws instead of defaulting to a hemisphere.
        /// </summary>
        public static LongitudeCategoryType To(this ILongitudeCategoryType x)
        {
            switch (x)
            {
                case ILongitudeCategoryType.East: return LongitudeCategoryType.East;
                case ILongitudeCategoryType.West: return LongitudeCategoryType.West;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the longitude mapping above, with the same two cases and the same throw for
        /// anything else.
        /// </summary>
        public static ILongitudeCategoryType To(this LongitudeCategoryType x)
        {
            switch (x)
            {
                case LongitudeCategoryType.East: return ILongitudeCategoryType.East;
                case LongitudeCategoryType.West: return ILongitudeCategoryType.West;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the eight log diameter categories. Each ob/ub pair stays distinct, e.g. Topob
        /// maps to Topob and Topub to Topub, so the two members of a pair are never merged.
        /// </summary>
        public static LogDiameterCategoryType To(this ILogDiameterCategoryType x)
        {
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
                // An unlisted diameter category throws here rather than being mapped to a nearby
                // position such as Midob.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the diameter mapping. All eight members, including MidHKSob and MidHKSub,
        /// return to the same name, so a round trip leaves the value unchanged.
        /// </summary>
        public static ILogDiameterCategoryType To(this LogDiameterCategoryType x)
        {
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps who measured a log, Machine, Operator or Auditor, to the same member on the other
        /// side.
        /// </summary>
        public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x)
        {
            switch (x)
            {
                case ILogMeasurementCategoryType.Machine: return LogMeasurementCategoryType.Machine;
                case ILogMeasurementCategoryType.Operator: return LogMeasurementCategoryType.Operator;
                case ILogMeasurementCategoryType.Auditor: return LogMeasurementCategoryType.Auditor;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the measurement category mapping, also limited to Machine, Operator and
        /// Auditor.
        /// </summary>
        public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x)
        {
            switch (x)
            {
                case LogMeasurementCategoryType.Machine: return ILogMeasurementCategoryType.Machine;
                case LogMeasurementCategoryType.Operator: return ILogMeasurementCategoryType.Operator;
                case LogMeasurementCategoryType.Auditor: return ILogMeasurementCategoryType.Auditor;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts six volume categories into the plain enum. Five map to their own names. The
        /// price estimate does not, so this conversion is not a clean one-to-one mapping.
        /// </summary>
        public static LogVolumeCategoryType To(this ILogVolumeCategoryType x)
        {
            switch (x)
            {
                case ILogVolumeCategoryType.m3price: return LogVolumeCategoryType.m3price;
                case ILogVolumeCategoryType.m3sob: return LogVolumeCategoryType.m3sob;
                case ILogVolumeCategoryType.m3sub: return LogVolumeCategoryType.m3sub;
                // Unlike m3sobEstimated and m3subEstimated, the price estimate is mapped to plain
                // m3price, not to a price-estimated member. A round trip of
                // ILogVolumeCategoryType.m3priceEstimated through both To methods therefore yields
                // ILogVolumeCategoryType.m3price.
                case ILogVolumeCategoryType.m3priceEstimated: return LogVolumeCategoryType.m3price;
                case ILogVolumeCategoryType.m3sobEstimated: return LogVolumeCategoryType.m3sobEstimated;
                case ILogVolumeCategoryType.m3subEstimated: return LogVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Handles five volume categories. Because the forward conversion sends both m3price and
        /// m3priceEstimated to m3price, this method returns m3price for either of them. Any
        /// LogVolumeCategoryType value without a case throws.
        /// </summary>
        public static ILogVolumeCategoryType To(this LogVolumeCategoryType x)
        {
            switch (x)
            {
                case LogVolumeCategoryType.m3price: return ILogVolumeCategoryType.m3price;
                case LogVolumeCategoryType.m3sob: return ILogVolumeCategoryType.m3sob;
                case LogVolumeCategoryType.m3sub: return ILogVolumeCategoryType.m3sub;
                case LogVolumeCategoryType.m3sobEstimated: return ILogVolumeCategoryType.m3sobEstimated;
                case LogVolumeCategoryType.m3subEstimated: return ILogVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the five machine categories to the I-prefixed enum. Other is an explicit member
        /// here, not a catch-all: unknown values still throw rather than becoming Other.
        /// </summary>
        public static IMachineCategoryType To(this MachineCategoryType x)
        {
            switch (x)
            {
                case MachineCategoryType.Harvester: return IMachineCategoryType.Harvester;
                case MachineCategoryType.Forwarder: return IMachineCategoryType.Forwarder;
                case MachineCategoryType.Harwarder: return IMachineCategoryType.Harwarder;
                case MachineCategoryType.Scarifier: return IMachineCategoryType.Scarifier;
                case MachineCategoryType.Other: return IMachineCategoryType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the machine category mapping above. All five members, Harvester through
        /// Other, keep their names in both directions.
        /// </summary>
        public static MachineCategoryType To(this IMachineCategoryType x)
        {
            switch (x)
            {
                case IMachineCategoryType.Harvester: return MachineCategoryType.Harvester;
                case IMachineCategoryType.Forwarder: return MachineCategoryType.Forwarder;
                case IMachineCategoryType.Harwarder: return MachineCategoryType.Harwarder;
                case IMachineCategoryType.Scarifier: return MachineCategoryType.Scarifier;
                case IMachineCategoryType.Other: return MachineCategoryType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three run time categories, Processing, Terraintravel and Otherwork, by
        /// identical names.
        /// </summary>
        public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case IMachineRunTimeCategoryListType.Processing: return MachineRunTimeCategoryListType.Processing;
                case IMachineRunTimeCategoryListType.Terraintravel: return MachineRunTimeCategoryListType.Terraintravel;
                case IMachineRunTimeCategoryListType.Otherwork: return MachineRunTimeCategoryListType.Otherwork;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }


        /// <summary>
        /// Reverse of the run time category mapping. Each of the three members round-trips to
        /// itself, and any other value throws.
        /// </summary>
        public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case MachineRunTimeCategoryListType.Processing: return IMachineRunTimeCategoryListType.Processing;
                case MachineRunTimeCategoryListType.Terraintravel: return IMachineRunTimeCategoryListType.Terraintravel;
                case MachineRunTimeCategoryListType.Otherwork: return IMachineRunTimeCategoryListType.Otherwork;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }


        /// <summary>
        /// Converts maintenance codes. Four of the five members map by name, while Refillingaddblue
        /// is redirected, so this direction merges two input members into one output.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceCodeType x)
        {
            switch (x)
            {
                case IMaintenanceCodeType.Othermaintenance: return MaintenanceCodeType.Othermaintenance;
                case IMaintenanceCodeType.Controlandcalibration: return MaintenanceCodeType.Controlandcalibration;
                case IMaintenanceCodeType.Sawmaintenance: return MaintenanceCodeType.Sawmaintenance;
                case IMaintenanceCodeType.Refillingandlubrication: return MaintenanceCodeType.Refillingandlubrication;
                // Refillingaddblue becomes Othermaintenance. Converting back then yields
                // IMaintenanceCodeType.Othermaintenance, so the refilling distinction does not
                // survive a round trip.
                case IMaintenanceCodeType.Refillingaddblue: return MaintenanceCodeType.Othermaintenance;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Handles the four maintenance codes the plain enum is mapped from above. Each returns the
        /// I-prefixed member of the same name, and any other value throws.
        /// </summary>
        public static IMaintenanceCodeType To(this MaintenanceCodeType x)
        {
            switch (x)
            {
                case MaintenanceCodeType.Othermaintenance: return IMaintenanceCodeType.Othermaintenance;
                case MaintenanceCodeType.Controlandcalibration: return IMaintenanceCodeType.Controlandcalibration;
                case MaintenanceCodeType.Sawmaintenance: return IMaintenanceCodeType.Sawmaintenance;
                case MaintenanceCodeType.Refillingandlubrication: return IMaintenanceCodeType.Refillingandlubrication;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the fifteen three-letter message category codes to the member with the
        /// identical code. The codes are matched as members, so their spelling is the only link
        /// between the two enums.
        /// </summary>
        public static IMessageCategoryType To(this MessageCategoryType x)
        {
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
                // A message category value outside the fifteen listed codes throws, so an
                // unrecognised category stops the conversion instead of passing through.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the message category mapping. Every one of the fifteen codes maps back to
        /// itself, so the pair round-trips exactly.
        /// </summary>
        public static MessageCategoryType To(this IMessageCategoryType x)
        {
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Two-member conversion for other repair reasons. Other and Notdefined are both ordinary
        /// cases, and everything else throws.
        /// </summary>
        public static OtherRepairReasonType To(this IOtherRepairReasonType x)
        {
            switch (x)
            {
                case IOtherRepairReasonType.Other: return OtherRepairReasonType.Other;
                case IOtherRepairReasonType.Notdefined: return OtherRepairReasonType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the other repair reason mapping, with the same two members.
        /// </summary>
        public static IOtherRepairReasonType To(this OtherRepairReasonType x)
        {
            switch (x)
            {
                case OtherRepairReasonType.Other: return IOtherRepairReasonType.Other;
                case OtherRepairReasonType.Notdefined: return IOtherRepairReasonType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the five other-work categories by name. Unspecified is an explicit member, so
        /// an unknown value still throws rather than being treated as unspecified.
        /// </summary>
        public static OtherWorkCategoryType To(this IOtherWorkCategoryType x)
        {
            switch (x)
            {
                case IOtherWorkCategoryType.Roadtravel: return OtherWorkCategoryType.Roadtravel;
                case IOtherWorkCategoryType.Preparingstriproads: return OtherWorkCategoryType.Preparingstriproads;
                case IOtherWorkCategoryType.Towingothermachine: return OtherWorkCategoryType.Towingothermachine;
                case IOtherWorkCategoryType.Roadsideloadingoftruck: return OtherWorkCategoryType.Roadsideloadingoftruck;
                case IOtherWorkCategoryType.Unspecified: return OtherWorkCategoryType.Unspecified;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the other-work mapping above. Each of the five members returns to its own
        /// name.
        /// </summary>
        public static IOtherWorkCategoryType To(this OtherWorkCategoryType x)
        {
            switch (x)
            {
                case OtherWorkCategoryType.Roadtravel: return IOtherWorkCategoryType.Roadtravel;
                case OtherWorkCategoryType.Preparingstriproads: return IOtherWorkCategoryType.Preparingstriproads;
                case OtherWorkCategoryType.Towingothermachine: return IOtherWorkCategoryType.Towingothermachine;
                case OtherWorkCategoryType.Roadsideloadingoftruck: return IOtherWorkCategoryType.Roadsideloadingoftruck;
                case OtherWorkCategoryType.Unspecified: return IOtherWorkCategoryType.Unspecified;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps operator work time categories where three names differ between the enums. The
        /// I-side uses MachineRunOrWorkTime, OtherAsWaitingforrepair and
        /// OtherAsTrailertransportation, and the plain side uses MachineRunTime, Waitingforrepair
        /// and Trailertransportation. The remaining four keep their names.
        /// </summary>
        public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
                // Renamed members are paired explicitly here. A name-based conversion such as
                // Enum.Parse on the member name would fail for these three, which is why each
                // pairing is written out.
                case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime: return OperatorWorkTimeCategoryType.MachineRunTime;
                case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair: return OperatorWorkTimeCategoryType.Waitingforrepair;
                case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation: return OperatorWorkTimeCategoryType.Trailertransportation;
                case IOperatorWorkTimeCategoryType.Mealbreak: return OperatorWorkTimeCategoryType.Mealbreak;
                case IOperatorWorkTimeCategoryType.Planningoutsidemachine: return OperatorWorkTimeCategoryType.Planningoutsidemachine;
                case IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
                case IOperatorWorkTimeCategoryType.Otherworkoutsidemachine: return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the operator work time mapping, undoing the same three renames. For example,
        /// Waitingforrepair becomes OtherAsWaitingforrepair, and converting back returns
        /// Waitingforrepair, so all seven members round-trip.
        /// </summary>
        public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
                case OperatorWorkTimeCategoryType.MachineRunTime: return IOperatorWorkTimeCategoryType.MachineRunOrWorkTime;
                case OperatorWorkTimeCategoryType.Waitingforrepair: return IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair;
                case OperatorWorkTimeCategoryType.Trailertransportation: return IOperatorWorkTimeCategoryType.OtherAsTrailertransportation;
                case OperatorWorkTimeCategoryType.Mealbreak: return IOperatorWorkTimeCategoryType.Mealbreak;
                case OperatorWorkTimeCategoryType.Planningoutsidemachine: return IOperatorWorkTimeCategoryType.Planningoutsidemachine;
                case OperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine: return IOperatorWorkTimeCategoryType.Travellingtoworkoutsidemachine;
                case OperatorWorkTimeCategoryType.Otherworkoutsidemachine: return IOperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts the four downtime categories from the I-prefixed enum to the plain one by
        /// identical names. Any other value throws NotSupportedException like every other
        /// conversion here.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x)
        {
            switch (x)
            {
                case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair: return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
                case IOtherMachineDownTimeCodeCategoryType.Trailertransportation: return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
                case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork: return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
                case IOtherMachineDownTimeCodeCategoryType.Other: return OtherMachineDownTimeCodeCategoryType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
