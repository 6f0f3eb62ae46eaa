/*
 * Converts enum values in both directions between each I-prefixed enum and the same-named enum
 * without the prefix, through pairs of extension methods that are all called To. The receiver's
 * type picks the overload: calling To on an I-prefixed value gives the plain enum, and calling To
 * on a plain value gives the I-prefixed one, so x.To().To() returns to the starting type. Each
 * method is a switch that matches members by name rather than by numeric value, so the two enums'
 * underlying numbers do not have to line up. Any value that no case names ends in a
 * NotSupportedException whose message is built by EnumHelper.GetTypeAndNameOf from the incoming
 * value. The methods keep no state and can be called in any order.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the nine limitation categories to the member of the same name, for example
        /// ILimitationCategoryType.Totalvolumem3perproduct becomes
        /// LimitationCategoryType.Totalvolumem3perproduct. Because the switch compares members and
        /// not integers, reordering or renumbering either enum does not change the result, but
        /// adding a member to the source enum without adding a case here sends that member to the
        /// throw below.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x)
        {
            switch (x)
            {
                case ILimitationCategoryType.Nolimitation:
                    return LimitationCategoryType.Nolimitation;
                case ILimitationCategoryType.Totalnumberquantityperproduct:
                    return LimitationCategoryType.Totalnumberquantityperproduct;
                case ILimitationCategoryType.Totalvolumem3perproduct:
                    return LimitationCategoryType.Totalvolumem3perproduct;
                case ILimitationCategoryType.Numberperdiameterclassperproduct:
                    return LimitationCategoryType.Numberperdiameterclassperproduct;
                case ILimitationCategoryType.Volumeperdiameterclassperproduct:
                    return LimitationCategoryType.Volumeperdiameterclassperproduct;
                case ILimitationCategoryType.Numberperlengthclassperproduct:
                    return LimitationCategoryType.Numberperlengthclassperproduct;
                case ILimitationCategoryType.Volumeperlengthclassperproduct:
                    return LimitationCategoryType.Volumeperlengthclassperproduct;
                case ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                    return LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                    return LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                default:
                    // Reached by a value no case names, such as an integer cast to the enum that
                    // matches none of the listed members; no fallback value is returned, so the
                    // exception goes to the caller. The type parameter tells the helper which enum
                    // the failing value belongs to.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILimitationCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse of the method above, covering the same nine names, so a round trip through both
        /// overloads gives back the starting member for every listed category.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x)
        {
            switch (x)
            {
                case LimitationCategoryType.Nolimitation:
                    return ILimitationCategoryType.Nolimitation;
                case LimitationCategoryType.Totalnumberquantityperproduct:
                    return ILimitationCategoryType.Totalnumberquantityperproduct;
                case LimitationCategoryType.Totalvolumem3perproduct:
                    return ILimitationCategoryType.Totalvolumem3perproduct;
                case LimitationCategoryType.Numberperdiameterclassperproduct:
                    return ILimitationCategoryType.Numberperdiameterclassperproduct;
                case LimitationCategoryType.Volumeperdiameterclassperproduct:
                    return ILimitationCategoryType.Volumeperdiameterclassperproduct;
                case LimitationCategoryType.Numberperlengthclassperproduct:
                    return ILimitationCategoryType.Numberperlengthclassperproduct;
                case LimitationCategoryType.Volumeperlengthclassperproduct:
                    return ILimitationCategoryType.Volumeperlengthclassperproduct;
                case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                    return ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                    return ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                default:
                    // The message names LimitationCategoryType, the source type here, so a failure
                    // can be told apart from one raised by the opposite overload.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LimitationCategoryType>(x));;
            }
        }

        /// <summary>
        /// Handles only three result values: no action and two stopped-production variants that
        /// differ in whether manually bucked logs are still allowed. Each is passed through under
        /// its own name.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch (x)
            {
                case ILimitationResultType.Noaction:
                    return LimitationResultType.Noaction;
                // Each of these long members is matched by its full name, so the two
                // stopped-production cases stay distinct and are never folded into one another.
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                    return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                    return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILimitationResultType>(x));;
            }
        }

        /// <summary>
        /// Mirror of the result mapping above with the same three cases, so both directions accept
        /// exactly the same set of names.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LimitationResultType>(x));;
            }
        }

        /// <summary>
        /// Maps the seven electrical repair reason codes by name, including Notdefined and
        /// Miscellaneous, which are kept as separate members rather than merged, and the Solenoide
        /// spelling is the same on both sides.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                    // Any electrical reason value outside the seven cases, for example one added
                    // to the interface enum later, throws here instead of being mapped to
                    // Notdefined or Miscellaneous.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageElectricalRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Reverse electrical mapping with the same seven cases, so converting Sensors out and back
        /// returns Sensors unchanged.
        /// </summary>
        public static ILoaderLinkageElectricalRepairReasonCodeType To(this LoaderLinkageElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageElectricalRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Maps the seven hydraulics repair reason codes by name. The set overlaps the electrical
        /// one only in Notdefined and Miscellaneous, and each of these is the member of this enum,
        /// not of the electrical one.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageHydraulicsRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Reverse hydraulics mapping with the same seven names as above, so the two directions
        /// accept the same set of values.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageHydraulicsRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Maps the nine mechanical repair reason codes, from Pillarbaseslewingdevice through
        /// Dampinglinkage plus Notdefined and Miscellaneous, each to the member with the same name.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoaderLinkageMechanicalRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Mirror of the mechanical mapping. Together the three repair-reason pairs follow one
        /// pattern, so a change to one reason enum needs a matching case in both of its methods.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoaderLinkageMechanicalRepairReasonCodeType>(x));;
            }
        }

        /// <summary>
        /// Only two load number categories are handled: Estimatednumberoflogs and Numberofbundles.
        /// Any other value throws.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILoadNumberCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse of the load number mapping with the same two cases, so a round trip preserves
        /// the value.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LoadNumberCategoryType>(x));;
            }
        }

        /// <summary>
        /// Maps only East and West. A value cast from an integer that matches neither member is not
        /// clamped or defaulted and reaches the throw below.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILongitudeCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse longitude mapping; for example LongitudeCategoryType.West gives
        /// ILongitudeCategoryType.West, and calling To on that result gives
        /// LongitudeCategoryType.West again.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LongitudeCategoryType>(x));;
            }
        }

        /// <summary>
        /// Maps eight diameter categories, three positions each with an ob and ub suffix plus two
        /// MidHKS variants. Names are matched exactly, including case, so Midob and MidHKSob are
        /// separate cases.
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
                // The MidHKS members get cases of their own; without them these two values would
                // fall through to the exception rather than map to Midob or Midub.
                case ILogDiameterCategoryType.MidHKSob:
                    return LogDiameterCategoryType.MidHKSob;
                case ILogDiameterCategoryType.MidHKSub:
                    return LogDiameterCategoryType.MidHKSub;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogDiameterCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse diameter mapping with the same eight cases, in the same order as the forward
        /// method.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogDiameterCategoryType>(x));;
            }
        }

        /// <summary>
        /// Maps the three measurement sources, Machine, Operator and Auditor, by name.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogMeasurementCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse measurement-source mapping with the same three names.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogMeasurementCategoryType>(x));;
            }
        }

        /// <summary>
        /// Maps six volume categories: three base kinds and an Estimated variant of each. The
        /// lower-case m3 prefix is part of the member names on both sides.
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
                // Each Estimated member maps to its own Estimated counterpart and is never folded
                // into the base member, so m3priceEstimated stays distinct from m3price.
                case ILogVolumeCategoryType.m3priceEstimated:
                    return LogVolumeCategoryType.m3priceEstimated;
                case ILogVolumeCategoryType.m3sobEstimated:
                    return LogVolumeCategoryType.m3sobEstimated;
                case ILogVolumeCategoryType.m3subEstimated:
                    return LogVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<ILogVolumeCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse volume mapping with the same six cases, so every listed volume category survives
        /// a round trip.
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
                case LogVolumeCategoryType.m3priceEstimated:
                    return ILogVolumeCategoryType.m3priceEstimated;
                case LogVolumeCategoryType.m3sobEstimated:
                    return ILogVolumeCategoryType.m3sobEstimated;
                case LogVolumeCategoryType.m3subEstimated:
                    return ILogVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<LogVolumeCategoryType>(x));;
            }
        }

        /// <summary>
        /// Converts from the plain machine category to the I-prefixed one, the opposite order from
        /// most pairs here. It covers five members, Harwarder included, spelled as it is in the
        /// enums.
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
                    // The message is built for MachineCategoryType, the receiver's type in this
                    // overload.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineCategoryType>(x));;
                }
            }
        /// <summary>
        /// Reverse machine-category mapping with the same five cases as the method above.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineCategoryType>(x));;
            }
        }


        /// <summary>
        /// Maps the three run-time categories, Processing, Terraintravel and Otherwork, by name.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMachineRunTimeCategoryListType>(x));;
            }
        }

        /// <summary>
        /// Reverse run-time mapping with the same three names.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MachineRunTimeCategoryListType>(x));;
            }
        }

        /// <summary>
        /// Maps nine interface maintenance codes, but only eight map to their same-named member;
        /// Refillingaddblue is the one case that does not keep its name.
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
                // Refillingaddblue becomes Othermaintenance. This direction therefore loses
                // information: converting it out and back with the reverse method gives
                // IMaintenanceCodeType.Othermaintenance, not Refillingaddblue.
                case IMaintenanceCodeType.Refillingaddblue:
                    return MaintenanceCodeType.Othermaintenance;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMaintenanceCodeType>(x));;
            }
        }

        /// <summary>
        /// Has eight cases, one fewer than the forward method. No plain member is mapped to
        /// IMaintenanceCodeType.Refillingaddblue, so that interface value is never produced here.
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
                // A plain maintenance value outside the eight cases throws, even though the
                // forward direction can turn an extra interface value into Othermaintenance.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MaintenanceCodeType>(x));;
            }
        }

        /// <summary>
        /// Converts the plain message category to the I-prefixed one across fifteen lower-case
        /// member names. Each is matched to the identically spelled member, so the names are used
        /// as they stand and not interpreted.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<MessageCategoryType>(x));;
                }
            }
        /// <summary>
        /// Reverse message-category mapping with the same fifteen cases in the same order, so every
        /// listed category round-trips unchanged.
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
                    // Fires for any message category value outside the fifteen listed; the message
                    // names IMessageCategoryType, the source type of this overload.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IMessageCategoryType>(x));;
            }
        }

        /// <summary>
        /// Maps the two other-repair reasons, Other and Notdefined; unlike the loader-linkage
        /// reason enums there is no Miscellaneous case here.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherRepairReasonType>(x));;
            }
        }

        /// <summary>
        /// Reverse of the two-member other-repair mapping.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherRepairReasonType>(x));;
            }
        }

        /// <summary>
        /// Maps five other-work categories by name, Unspecified included, which gets its own case
        /// instead of acting as a fallback for unknown values.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<IOtherWorkCategoryType>(x));;
            }
        }

        /// <summary>
        /// Reverse other-work mapping with the same five names.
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
                    // Unknown other-work values throw here rather than becoming Unspecified, in
                    // the same way as every other default branch in this class.
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf<OtherWorkCategoryType>(x));;
            }
        }

    }
}
