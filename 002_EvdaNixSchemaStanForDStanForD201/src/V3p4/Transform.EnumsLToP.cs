namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the three limitation results to the I-prefixed member with the same name,
        /// e.g. Noaction yields ILimitationResultType.Noaction. C# does not require a switch over
        /// an enum to cover every member, so a member added to LimitationResultType still compiles
        /// without a case here and then throws at run time instead of being converted.
        /// </summary>
        public static ILimitationResultType To(this LimitationResultType x)
        {
            switch (x)
            {
                case LimitationResultType.Noaction:
                    return ILimitationResultType.Noaction;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                    return ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                    return ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                default:
                    // GetTypeAndNameOf receives the source enum as its type argument, so the
                    // message is built for the type being converted from. The exception is not
                    // caught here and reaches whoever called To.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LimitationResultType>(x));
            }
        }

        /// <summary>
        /// Converts electrical repair reasons from the I-prefixed enum to the unprefixed one, and
        /// each of the seven members keeps its name. Paired with the overload below, any listed
        /// member comes back unchanged, e.g. Harnesses → Harnesses → Harnesses.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                // Notdefined is an ordinary case, not a fallback. Only values that match no case
                // reach the default and throw.
                case ILoaderLinkageElectricalRepairReasonCodeType.Notdefined:
                    return LoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case ILoaderLinkageElectricalRepairReasonCodeType.Harnesses:
                    return LoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case ILoaderLinkageElectricalRepairReasonCodeType.Controls:
                    return LoaderLinkageElectricalRepairReasonCodeType.Controls;
                case ILoaderLinkageElectricalRepairReasonCodeType.Workinglights:
                    return LoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                case ILoaderLinkageElectricalRepairReasonCodeType.Sensors:
                    return LoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case ILoaderLinkageElectricalRepairReasonCodeType.Solenoide:
                    return LoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                default:
                    // Reached by any value outside the seven cases above, such as an integer cast
                    // to the enum type. No value is returned on this path.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageElectricalRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// Converts unprefixed electrical repair reasons back to the I-prefixed enum using the same
        /// seven names as the overload above. To keep the round trip whole, a member added to
        /// either enum needs a case in both methods.
        /// </summary>
        public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                // Case order has no effect on the result, because each label matches exactly one
                // value and the compiler rejects a duplicate label.
                case LoaderLinkageElectricalRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Notdefined;
                case LoaderLinkageElectricalRepairReasonCodeType.Harnesses:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Harnesses;
                case LoaderLinkageElectricalRepairReasonCodeType.Controls:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Controls;
                case LoaderLinkageElectricalRepairReasonCodeType.Workinglights:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Workinglights;
                case LoaderLinkageElectricalRepairReasonCodeType.Sensors:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Sensors;
                case LoaderLinkageElectricalRepairReasonCodeType.Solenoide:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Solenoide;
                case LoaderLinkageElectricalRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageElectricalRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageElectricalRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// Converts hydraulics repair reasons from the I-prefixed enum to the unprefixed one, and
        /// all seven members keep their names. For example, Hydrauliccylinder yields
        /// LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder.
        /// </summary>
        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Valves:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Motor:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                default:
                    // The message names the I-prefixed source type, which tells this overload
                    // apart from its inverse when the exception is reported.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageHydraulicsRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// Inverse of the hydraulics method above. Each of its seven cases returns the I-prefixed
        /// member that the other method maps back to the input, so x.To().To() equals x for every
        /// listed member.
        /// </summary>
        public static ILoaderLinkageHydraulicsRepairReasonCodeType To(this LoaderLinkageHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageHydraulicsRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Notdefined;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Hosepipe;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Valves:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Valves;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Motor:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Motor;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Rotator:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Rotator;
                case LoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageHydraulicsRepairReasonCodeType.Miscellaneous;
                default:
                    // Thrown for a value that names none of the seven members. The conversion does
                    // not substitute Notdefined or Miscellaneous.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageHydraulicsRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// Mechanical repair reasons have nine cases, Notdefined and Miscellaneous among them. Each
        /// maps to the unprefixed member of the same name, and any unlisted value throws at the
        /// default.
        /// </summary>
        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Post:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Post;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Boom:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Boom;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Stick:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Stick;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Grapple:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Grapple;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
                case ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
                    return LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageMechanicalRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// Inverse of the mechanical mapping with the same nine cases. For example, Dampinglinkage
        /// goes to ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage and back unchanged.
        /// </summary>
        public static ILoaderLinkageMechanicalRepairReasonCodeType To(this LoaderLinkageMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case LoaderLinkageMechanicalRepairReasonCodeType.Notdefined:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Notdefined;
                case LoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Pillarbaseslewingdevice;
                case LoaderLinkageMechanicalRepairReasonCodeType.Post:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Post;
                case LoaderLinkageMechanicalRepairReasonCodeType.Boom:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
                case LoaderLinkageMechanicalRepairReasonCodeType.Stick:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Stick;
                case LoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Telescopicextension;
                case LoaderLinkageMechanicalRepairReasonCodeType.Grapple:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Grapple;
                case LoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Dampinglinkage;
                case LoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous:
                    return ILoaderLinkageMechanicalRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageMechanicalRepairReasonCodeType>(x));
            }
        }

        /// <summary>
        /// The two load number categories map by name. A value that is neither
        /// Estimatednumberoflogs nor Numberofbundles throws, because no default category is
        /// returned.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoadNumberCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the method above with the same two cases, so each load number category
        /// survives a round trip.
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
                    // As in every method here, the exception is the only result for an unmatched
                    // value, so callers cannot test for failure through a sentinel return.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LoadNumberCategoryType>(x));
            }
        }

        /// <summary>
        /// Longitude categories have only two cases, East and West, and both keep their names. Any
        /// other value throws.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILongitudeCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the longitude mapping. East and West each convert back to the member they
        /// came from.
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
                    // Raised for any value other than East or West, including a cast integer that
                    // names neither.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LongitudeCategoryType>(x));
            }
        }

        /// <summary>
        /// Eight log diameter categories map by identical name. The members ending in ob and ub are
        /// separate cases, so each keeps its own suffix: Midub stays Midub and never becomes Midob.
        /// </summary>
        public static LogDiameterCategoryType To(this ILogDiameterCategoryType x)
        {
            switch (x)
            {
                case ILogDiameterCategoryType.Topob:
                    return LogDiameterCategoryType.Topob;
                case ILogDiameterCategoryType.Topub:
                    return LogDiameterCategoryType.Topub;
                case ILogDiameterCategoryType.Midob:
                    return LogDiameterCategoryType.Midob;
                case ILogDiameterCategoryType.Midub:
                    return LogDiameterCategoryType.Midub;
                case ILogDiameterCategoryType.Buttob:
                    return LogDiameterCategoryType.Buttob;
                case ILogDiameterCategoryType.Buttub:
                    return LogDiameterCategoryType.Buttub;
                case ILogDiameterCategoryType.MidHKSob:
                    return LogDiameterCategoryType.MidHKSob;
                case ILogDiameterCategoryType.MidHKSub:
                    return LogDiameterCategoryType.MidHKSub;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogDiameterCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the log diameter mapping with the same eight cases, so every listed category
        /// round-trips exactly.
        /// </summary>
        public static ILogDiameterCategoryType To(this LogDiameterCategoryType x)
        {
            switch (x)
            {
                case LogDiameterCategoryType.Topob:
                    return ILogDiameterCategoryType.Topob;
                case LogDiameterCategoryType.Topub:
                    return ILogDiameterCategoryType.Topub;
                case LogDiameterCategoryType.Midob:
                    return ILogDiameterCategoryType.Midob;
                case LogDiameterCategoryType.Midub:
                    return ILogDiameterCategoryType.Midub;
                case LogDiameterCategoryType.Buttob:
                    return ILogDiameterCategoryType.Buttob;
                case LogDiameterCategoryType.Buttub:
                    return ILogDiameterCategoryType.Buttub;
                case LogDiameterCategoryType.MidHKSob:
                    return ILogDiameterCategoryType.MidHKSob;
                case LogDiameterCategoryType.MidHKSub:
                    return ILogDiameterCategoryType.MidHKSub;
                default:
                    // Thrown for a value outside the eight diameter categories. None of them is
                    // used as a fallback.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LogDiameterCategoryType>(x));
            }
        }

        /// <summary>
        /// The three measurement categories Machine, Operator and Auditor map by name to the
        /// unprefixed enum.
        /// </summary>
        public static LogMeasurementCategoryType To(this ILogMeasurementCategoryType x)
        {
            switch (x)
            {
                case ILogMeasurementCategoryType.Machine:
                    return LogMeasurementCategoryType.Machine;
                case ILogMeasurementCategoryType.Operator:
                    return LogMeasurementCategoryType.Operator;
                case ILogMeasurementCategoryType.Auditor:
                    return LogMeasurementCategoryType.Auditor;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogMeasurementCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the measurement mapping. The same three cases make Machine, Operator and
        /// Auditor round-trip unchanged.
        /// </summary>
        public static ILogMeasurementCategoryType To(this LogMeasurementCategoryType x)
        {
            switch (x)
            {
                case LogMeasurementCategoryType.Machine:
                    return ILogMeasurementCategoryType.Machine;
                case LogMeasurementCategoryType.Operator:
                    return ILogMeasurementCategoryType.Operator;
                case LogMeasurementCategoryType.Auditor:
                    return ILogMeasurementCategoryType.Auditor;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LogMeasurementCategoryType>(x));
            }
        }

        /// <summary>
        /// Six I-prefixed volume categories map to the unprefixed enum, but not one to one.
        /// m3priceEstimated has no target of its own and joins m3price, while the other two
        /// estimated members keep their own targets.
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
                // ILogVolumeCategoryType.m3priceEstimated returns LogVolumeCategoryType.m3price.
                // After this call it can no longer be told apart from an input of m3price.
                case ILogVolumeCategoryType.m3priceEstimated:
                    return LogVolumeCategoryType.m3price;
                case ILogVolumeCategoryType.m3sobEstimated:
                    return LogVolumeCategoryType.m3sobEstimated;
                case ILogVolumeCategoryType.m3subEstimated:
                    return LogVolumeCategoryType.m3subEstimated;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogVolumeCategoryType>(x));
            }
        }

        /// <summary>
        /// This direction has five cases against six in the other. No input yields
        /// ILogVolumeCategoryType.m3priceEstimated, so m3priceEstimated → m3price → m3price when
        /// converted there and back, while m3sobEstimated and m3subEstimated round-trip unchanged.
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
                    // Thrown for any unprefixed value outside the five cases above.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<LogVolumeCategoryType>(x));
            }
        }

        /// <summary>
        /// Converts machine categories from the unprefixed enum to the I-prefixed one, and
        /// Harvester, Forwarder, Harwarder, Scarifier and Other keep their names. Other is an
        /// explicit case and does not catch unknown input, which throws.
        /// </summary>
        public static IMachineCategoryType To(this MachineCategoryType x)
        {
            switch (x)
            {
                case MachineCategoryType.Harvester:
                    return IMachineCategoryType.Harvester;
                case MachineCategoryType.Forwarder:
                    return IMachineCategoryType.Forwarder;
                case MachineCategoryType.Harwarder:
                    return IMachineCategoryType.Harwarder;
                case MachineCategoryType.Scarifier:
                    return IMachineCategoryType.Scarifier;
                case MachineCategoryType.Other:
                    return IMachineCategoryType.Other;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the machine category mapping with the same five cases, so each category
        /// converts there and back unchanged.
        /// </summary>
        public static MachineCategoryType To(this IMachineCategoryType x)
        {
            switch (x)
            {
                case IMachineCategoryType.Harvester:
                    return MachineCategoryType.Harvester;
                case IMachineCategoryType.Forwarder:
                    return MachineCategoryType.Forwarder;
                case IMachineCategoryType.Harwarder:
                    return MachineCategoryType.Harwarder;
                case IMachineCategoryType.Scarifier:
                    return MachineCategoryType.Scarifier;
                case IMachineCategoryType.Other:
                    return MachineCategoryType.Other;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineCategoryType>(x));
            }
        }

        /// <summary>
        /// The three run-time categories Processing, Terraintravel and Otherwork map by identical
        /// name to the unprefixed enum.
        /// </summary>
        public static MachineRunTimeCategoryListType To(this IMachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case IMachineRunTimeCategoryListType.Processing:
                    return MachineRunTimeCategoryListType.Processing;
                case IMachineRunTimeCategoryListType.Terraintravel:
                    return MachineRunTimeCategoryListType.Terraintravel;
                case IMachineRunTimeCategoryListType.Otherwork:
                    return MachineRunTimeCategoryListType.Otherwork;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineRunTimeCategoryListType>(x));
            }
        }

        /// <summary>
        /// Inverse of the run-time mapping. Its three cases mirror those above exactly.
        /// </summary>
        public static IMachineRunTimeCategoryListType To(this MachineRunTimeCategoryListType x)
        {
            switch (x)
            {
                case MachineRunTimeCategoryListType.Processing:
                    return IMachineRunTimeCategoryListType.Processing;
                case MachineRunTimeCategoryListType.Terraintravel:
                    return IMachineRunTimeCategoryListType.Terraintravel;
                case MachineRunTimeCategoryListType.Otherwork:
                    return IMachineRunTimeCategoryListType.Otherwork;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineRunTimeCategoryListType>(x));
            }
        }

        /// <summary>
        /// Nine I-prefixed maintenance codes map to eight unprefixed targets. Eight keep their
        /// names, and Refillingaddblue is folded into Othermaintenance.
        /// </summary>
        public static MaintenanceCodeType To(this IMaintenanceCodeType x)
        {
            switch (x)
            {
                case IMaintenanceCodeType.Othermaintenance:
                    return MaintenanceCodeType.Othermaintenance;
                case IMaintenanceCodeType.Controlandcalibration:
                    return MaintenanceCodeType.Controlandcalibration;
                case IMaintenanceCodeType.Sawmaintenance:
                    return MaintenanceCodeType.Sawmaintenance;
                case IMaintenanceCodeType.Refillingandlubrication:
                    return MaintenanceCodeType.Refillingandlubrication;
                case IMaintenanceCodeType.Preventivemaintenance:
                    return MaintenanceCodeType.Preventivemaintenance;
                case IMaintenanceCodeType.Periodicmaintenance:
                    return MaintenanceCodeType.Periodicmaintenance;
                case IMaintenanceCodeType.Machinewash:
                    return MaintenanceCodeType.Machinewash;
                case IMaintenanceCodeType.Outoffuel:
                    return MaintenanceCodeType.Outoffuel;
                // Refillingaddblue yields Othermaintenance, the same result as an input of
                // Othermaintenance, so the distinction is dropped on this path.
                case IMaintenanceCodeType.Refillingaddblue:
                    return MaintenanceCodeType.Othermaintenance;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IMaintenanceCodeType>(x));
            }
        }

        /// <summary>
        /// Eight cases, one for each target of the method above. No input yields
        /// IMaintenanceCodeType.Refillingaddblue, so Refillingaddblue → Othermaintenance →
        /// Othermaintenance on a round trip, while the other eight codes return unchanged.
        /// </summary>
        public static IMaintenanceCodeType To(this MaintenanceCodeType x)
        {
            switch (x)
            {
                case MaintenanceCodeType.Othermaintenance:
                    return IMaintenanceCodeType.Othermaintenance;
                case MaintenanceCodeType.Controlandcalibration:
                    return IMaintenanceCodeType.Controlandcalibration;
                case MaintenanceCodeType.Sawmaintenance:
                    return IMaintenanceCodeType.Sawmaintenance;
                case MaintenanceCodeType.Refillingandlubrication:
                    return IMaintenanceCodeType.Refillingandlubrication;
                case MaintenanceCodeType.Preventivemaintenance:
                    return IMaintenanceCodeType.Preventivemaintenance;
                case MaintenanceCodeType.Periodicmaintenance:
                    return IMaintenanceCodeType.Periodicmaintenance;
                case MaintenanceCodeType.Machinewash:
                    return IMaintenanceCodeType.Machinewash;
                case MaintenanceCodeType.Outoffuel:
                    return IMaintenanceCodeType.Outoffuel;
                // Only the eight listed codes convert. Any other unprefixed value throws here.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<MaintenanceCodeType>(x));
            }
        }
        
        /// <summary>
        /// Fifteen three-letter message categories map to the I-prefixed enum with identical
        /// lower-case names, e.g. hpr → IMessageCategoryType.hpr.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<MessageCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the message category mapping with the same fifteen cases, so every listed
        /// code round-trips exactly.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IMessageCategoryType>(x));
            }
        }

        /// <summary>
        /// Other repair reasons have two cases, Other and Notdefined, and each maps to the
        /// unprefixed member of the same name.
        /// </summary>
        public static OtherRepairReasonType To(this IOtherRepairReasonType x)
        {
            switch (x)
            {
                case IOtherRepairReasonType.Other:
                    return OtherRepairReasonType.Other;
                case IOtherRepairReasonType.Notdefined:
                    return OtherRepairReasonType.Notdefined;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherRepairReasonType>(x));
            }
        }

        /// <summary>
        /// Inverse of the method above. Both members convert back unchanged.
        /// </summary>
        public static IOtherRepairReasonType To(this OtherRepairReasonType x)
        {
            switch (x)
            {
                case OtherRepairReasonType.Other:
                    return IOtherRepairReasonType.Other;
                case OtherRepairReasonType.Notdefined:
                    return IOtherRepairReasonType.Notdefined;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherRepairReasonType>(x));
            }
        }

        /// <summary>
        /// Five other-work categories map by name. Unspecified is an explicit case, not the target
        /// for unknown values, which throw.
        /// </summary>
        public static OtherWorkCategoryType To(this IOtherWorkCategoryType x)
        {
            switch (x)
            {
                case IOtherWorkCategoryType.Roadtravel:
                    return OtherWorkCategoryType.Roadtravel;
                case IOtherWorkCategoryType.Preparingstriproads:
                    return OtherWorkCategoryType.Preparingstriproads;
                case IOtherWorkCategoryType.Towingothermachine:
                    return OtherWorkCategoryType.Towingothermachine;
                case IOtherWorkCategoryType.Roadsideloadingoftruck:
                    return OtherWorkCategoryType.Roadsideloadingoftruck;
                case IOtherWorkCategoryType.Unspecified:
                    return OtherWorkCategoryType.Unspecified;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherWorkCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the other-work mapping with the same five cases.
        /// </summary>
        public static IOtherWorkCategoryType To(this OtherWorkCategoryType x)
        {
            switch (x)
            {
                case OtherWorkCategoryType.Roadtravel:
                    return IOtherWorkCategoryType.Roadtravel;
                case OtherWorkCategoryType.Preparingstriproads:
                    return IOtherWorkCategoryType.Preparingstriproads;
                case OtherWorkCategoryType.Towingothermachine:
                    return IOtherWorkCategoryType.Towingothermachine;
                case OtherWorkCategoryType.Roadsideloadingoftruck:
                    return IOtherWorkCategoryType.Roadsideloadingoftruck;
                case OtherWorkCategoryType.Unspecified:
                    return IOtherWorkCategoryType.Unspecified;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherWorkCategoryType>(x));
            }
        }

        /// <summary>
        /// Seven I-prefixed operator work time categories collapse into five unprefixed ones.
        /// MachineRunOrWorkTime is the one case whose target has a different name, and the two
        /// OtherAs members both land on Otherworkoutsidemachine together with the member of that
        /// name.
        /// </summary>
        public static OperatorWorkTimeCategoryType To(this IOperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
                // MachineRunOrWorkTime becomes MachineWorkTime here, and the method below maps it
                // back.
                case IOperatorWorkTimeCategoryType.MachineRunOrWorkTime:
                    return OperatorWorkTimeCategoryType.MachineWorkTime;
                // OtherAsWaitingforrepair and OtherAsTrailertransportation both return
                // Otherworkoutsidemachine, so three inputs share one result and the specific
                // reason is not kept.
                case IOperatorWorkTimeCategoryType.OtherAsWaitingforrepair:
                    return OperatorWorkTimeCategoryType.Otherworkoutsidemachine;
                case IOperatorWorkTimeCategoryType.OtherAsTrailertransportation:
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOperatorWorkTimeCategoryType>(x));
            }
        }

        /// <summary>
        /// Five cases, one for each target of the method above. MachineWorkTime →
        /// MachineRunOrWorkTime reverses the renamed case, but no input yields either OtherAs
        /// member, so OtherAsTrailertransportation → Otherworkoutsidemachine →
        /// Otherworkoutsidemachine.
        /// </summary>
        public static IOperatorWorkTimeCategoryType To(this OperatorWorkTimeCategoryType x)
        {
            switch (x)
            {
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
                    // Only the five listed categories convert. Anything else throws with the
                    // unprefixed type in the message.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OperatorWorkTimeCategoryType>(x));
            }
        }

        /// <summary>
        /// The four downtime categories Waitingforrepair, Trailertransportation,
        /// Unproductiveterrainwork and Other map by identical name to the unprefixed enum.
        /// </summary>
        public static OtherMachineDownTimeCodeCategoryType To(this IOtherMachineDownTimeCodeCategoryType x)
        {
            switch (x)
            {
                case IOtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                    return OtherMachineDownTimeCodeCategoryType.Waitingforrepair;
                case IOtherMachineDownTimeCodeCategoryType.Trailertransportation:
                    return OtherMachineDownTimeCodeCategoryType.Trailertransportation;
                case IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
                    return OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
                case IOtherMachineDownTimeCodeCategoryType.Other:
                    return OtherMachineDownTimeCodeCategoryType.Other;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherMachineDownTimeCodeCategoryType>(x));
            }
        }

        /// <summary>
        /// Inverse of the downtime mapping with the same four cases, so each category round-trips
        /// unchanged.
        /// </summary>
        public static IOtherMachineDownTimeCodeCategoryType To(this OtherMachineDownTimeCodeCategoryType x)
        {
            switch (x)
            {
                case OtherMachineDownTimeCodeCategoryType.Waitingforrepair:
                    return IOtherMachineDownTimeCodeCategoryType.Waitingforrepair;
                case OtherMachineDownTimeCodeCategoryType.Trailertransportation:
                    return IOtherMachineDownTimeCodeCategoryType.Trailertransportation;
                case OtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork:
                    return IOtherMachineDownTimeCodeCategoryType.Unproductiveterrainwork;
                case OtherMachineDownTimeCodeCategoryType.Other:
                    return IOtherMachineDownTimeCodeCategoryType.Other;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherMachineDownTimeCodeCategoryType>(x));
            }
        }

        /// <summary>
        /// Three product conditions map by name, e.g. Donotbuckbuttlog →
        /// ProductConditionType.Donotbuckbuttlog. As in every method here, an unlisted value throws
        /// NotSupportedException at the default.
        /// </summary>
        public static ProductConditionType To(this IProductConditionType x)
        {
            switch (x)
            {
                case IProductConditionType.Buckalways:
                    return ProductConditionType.Buckalways;
                case IProductConditionType.Donotbuckbuttlog:
                    return ProductConditionType.Donotbuckbuttlog;
                case IProductConditionType.Buckbuttlogonly:
                    return ProductConditionType.Buckbuttlogonly;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IProductConditionType>(x));
            }
        }
    }
}
