/*
 * Converts values in both directions between pairs of enums, each I-prefixed enum and the
 * unprefixed enum of the same name, through overloads that are all named To in the static partial
 * class Transform. Each overload is one switch that returns the member of the same name in the
 * other enum and throws NotSupportedException for any value without a case, with a message built
 * by EnumHelper.GetTypeAndNameOf from that value. The compiler picks the overload from the
 * argument's enum type. All overloads except the LoadChangeCategoryType pair are extension
 * methods, so callers write value.To(); that pair is called as Transform.To(value). The methods
 * keep no state and need no call order, and for each pair a listed member converted one way and
 * then back comes out unchanged.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    // ReSharper disable once InconsistentNaming
    public static partial class Transform
    {
        #region Public methods

        /// <summary>
        /// Maps each of the five listed IForwardedVolumeCategoryType members to the
        /// ForwardedVolumeCategoryType member of the same name. The mapping goes by member name,
        /// not by numeric value, so it stays right even if the two enums number their members
        /// differently; for example IForwardedVolumeCategoryType.Loosevolumem3.To() returns
        /// ForwardedVolumeCategoryType.Loosevolumem3.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
        {
            switch (x)
            {
                case IForwardedVolumeCategoryType.Volumem3sob:
                    return ForwardedVolumeCategoryType.Volumem3sob;
                case IForwardedVolumeCategoryType.Volumem3sub:
                    return ForwardedVolumeCategoryType.Volumem3sub;
                case IForwardedVolumeCategoryType.Loosevolumem3:
                    return ForwardedVolumeCategoryType.Loosevolumem3;
                case IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                // Reached by any value without a case above, such as a member later added to the
                // enum or an integer cast to the enum type. The switch is not checked for
                // completeness when it is compiled, so a new member needs a case here and in the
                // reverse overload, or it throws at run time.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above, covering the same five members, so for any of them
        /// x.To().To() returns x.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
        {
            switch (x)
            {
                case ForwardedVolumeCategoryType.Volumem3sob:
                    return IForwardedVolumeCategoryType.Volumem3sob;
                case ForwardedVolumeCategoryType.Volumem3sub:
                    return IForwardedVolumeCategoryType.Volumem3sub;
                case ForwardedVolumeCategoryType.Loosevolumem3:
                    return IForwardedVolumeCategoryType.Loosevolumem3;
                case ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles the four IHarvestedLogsVolumeCategoryType members. Estimated and measured
        /// variants stay separate: m3sobEstimated becomes m3sobEstimated, never m3sob.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case IHarvestedLogsVolumeCategoryType.m3sob:
                    return HarvestedLogsVolumeCategoryType.m3sob;
                case IHarvestedLogsVolumeCategoryType.m3sub:
                    return HarvestedLogsVolumeCategoryType.m3sub;
                case IHarvestedLogsVolumeCategoryType.m3sobEstimated:
                    return HarvestedLogsVolumeCategoryType.m3sobEstimated;
                case IHarvestedLogsVolumeCategoryType.m3subEstimated:
                    return HarvestedLogsVolumeCategoryType.m3subEstimated;
                // Any unlisted value throws here rather than falling back to a default category,
                // so callers never receive a guessed volume category.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same four members. Changing either enum means
        /// keeping both switches in step, or a value converted one way may fail on the way back.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case HarvestedLogsVolumeCategoryType.m3sob:
                    return IHarvestedLogsVolumeCategoryType.m3sob;
                case HarvestedLogsVolumeCategoryType.m3sub:
                    return IHarvestedLogsVolumeCategoryType.m3sub;
                case HarvestedLogsVolumeCategoryType.m3sobEstimated:
                    return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
                case HarvestedLogsVolumeCategoryType.m3subEstimated:
                    return IHarvestedLogsVolumeCategoryType.m3subEstimated;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Only ObjectKey and ShiftKey are handled, so any other IItemChoiceType1 value, including
        /// one cast from an integer, throws NotSupportedException instead of converting.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            switch (x)
            {
                case IItemChoiceType1.ObjectKey:
                    return ItemChoiceType1.ObjectKey;
                case IItemChoiceType1.ShiftKey:
                    return ItemChoiceType1.ShiftKey;
                // The exception is created inside the method, so a caller converting a whole
                // collection stops at the first unmatched value unless it catches
                // NotSupportedException itself.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Mirror of the IItemChoiceType1 overload; ItemChoiceType1.ShiftKey.To() yields
        /// IItemChoiceType1.ShiftKey, which the overload above turns back into
        /// ItemChoiceType1.ShiftKey.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            switch (x)
            {
                case ItemChoiceType1.ObjectKey:
                    return IItemChoiceType1.ObjectKey;
                case ItemChoiceType1.ShiftKey:
                    return IItemChoiceType1.ShiftKey;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts the hemisphere between the two latitude enums: North becomes North and South
        /// becomes South; there is no case that swaps or negates them.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            switch (x)
            {
                case ILatitudeCategoryType.North:
                    return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South:
                    return LatitudeCategoryType.South;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the latitude overload above, with the same two cases and the same throw for
        /// anything else.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            switch (x)
            {
                case LatitudeCategoryType.North:
                    return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South:
                    return ILatitudeCategoryType.South;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts between the two length-class adjustment enums for LengthClassAdjustment1 and
        /// LengthClassAdjustment2 only.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            switch (x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1:
                    return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2:
                    return LengthClassAdjustmentType.LengthClassAdjustment2;
                // The thrown value is passed on unchanged to EnumHelper.GetTypeAndNameOf, so the
                // message is built from the exact value that had no case.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above; both switches list the same two members in the same
        /// order.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            switch (x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1:
                    return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2:
                    return ILengthClassAdjustmentType.LengthClassAdjustment2;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles nine ILimitationCategoryType members. For example,
        /// Volumeperlengthclassperproduct matches the seventh case and returns
        /// LimitationCategoryType.Volumeperlengthclassperproduct; no member is merged with another,
        /// so number-based and volume-based limits stay distinct.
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
                // A limitation value with no case above stops the conversion with an exception
                // instead of being treated as Nolimitation.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same nine members, so a limitation category
        /// survives a round trip through either enum.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles the three ILimitationResultType members. Each long member name is split across
        /// two lines, but each case is still a single return of the member with the same name.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch (x)
            {
                case ILimitationResultType.Noaction:
                    return LimitationResultType.Noaction;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                    return LimitationResultType
                        .Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                    return LimitationResultType
                        .Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                // Values not handled above throw here, so a caller never gets Noaction in place of
                // a result it could not map.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above; it covers Noaction and the two production-stop members,
        /// and throws for any other value.
        /// </summary>
        public static ILimitationResultType To(this LimitationResultType x)
        {
            switch (x)
            {
                case LimitationResultType.Noaction:
                    return ILimitationResultType.Noaction;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                    return ILimitationResultType
                        .Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                    return ILimitationResultType
                        .Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Declared without this, so unlike most overloads here it is not an extension method and
        /// must be called as Transform.To(value). It maps Loading and Unloading to the members of
        /// the same name.
        /// </summary>
        public static LoadChangeCategoryType To(ILoadChangeCategoryType x)
        {
            switch (x)
            {
                case ILoadChangeCategoryType.Loading:
                    return LoadChangeCategoryType.Loading;
                case ILoadChangeCategoryType.Unloading:
                    return LoadChangeCategoryType.Unloading;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Also declared without this, so it is called as Transform.To(value) too; overload
        /// resolution still picks it from the LoadChangeCategoryType argument.
        /// </summary>
        public static ILoadChangeCategoryType To(LoadChangeCategoryType x)
        {
            switch (x)
            {
                case LoadChangeCategoryType.Loading:
                    return ILoadChangeCategoryType.Loading;
                case LoadChangeCategoryType.Unloading:
                    return ILoadChangeCategoryType.Unloading;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts Estimatednumberoflogs and Numberofbundles between the two load-number enums.
        /// The two are kept apart, so a count of bundles is never relabelled as a count of logs.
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
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same two members.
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
            } // switch
        }

        /// <summary>
        /// Converts East and West between the two longitude enums, each to its same-named member,
        /// with no swap.
        /// </summary>
        public static LongitudeCategoryType To(this ILongitudeCategoryType x)
        {
            switch (x)
            {
                case ILongitudeCategoryType.East:
                    return LongitudeCategoryType.East;
                case ILongitudeCategoryType.West:
                    return LongitudeCategoryType.West;
                // Any other longitude value throws instead of defaulting to East or West.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the longitude overload above, with the same two cases.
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
            } // switch
        }

        /// <summary>
        /// Handles eight ILogDiameterCategoryType members. Each position (Top, Mid, Butt, MidHKS)
        /// comes in an ob and a ub variant, and each variant maps to its exact counterpart:
        /// MidHKSub returns LogDiameterCategoryType.MidHKSub, not MidHKSob.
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
                // A diameter category with no case above throws, so a diameter is never passed on
                // with a wrong position or variant attached.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above; all eight members appear in the same order in both
        /// switches, which makes a missing case easier to spot.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts who took the log measurement, Machine, Operator or Auditor, between the two
        /// enums, one case per member.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same three members.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles the six ILogVolumeCategoryType members: m3price, m3sob and m3sub, each with a
        /// separate Estimated variant. For example, m3priceEstimated returns
        /// LogVolumeCategoryType.m3priceEstimated, so the estimated flag carried in the name is
        /// kept.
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
                    return LogVolumeCategoryType.m3priceEstimated;
                case ILogVolumeCategoryType.m3sobEstimated:
                    return LogVolumeCategoryType.m3sobEstimated;
                case ILogVolumeCategoryType.m3subEstimated:
                    return LogVolumeCategoryType.m3subEstimated;
                // An unlisted volume category throws instead of falling back to one of the six, so
                // no volume is reported under a category it did not have.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same six members, in the same order.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Here the unprefixed-to-I-prefixed direction comes first; its counterpart follows below.
        /// It maps five machine categories, Harvester, Forwarder, Harwarder, Scarifier and Other,
        /// each to its same-named member.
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

                // Other is an ordinary case like the rest; a value with no case still falls
                // through to default and throws, rather than being mapped to Other.
                case MachineCategoryType.Other:
                    return IMachineCategoryType.Other;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same five members. For example,
        /// IMachineCategoryType.Harwarder.To() returns MachineCategoryType.Harwarder, and calling
        /// To on that result gives IMachineCategoryType.Harwarder again.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts the three run-time categories, Processing, Terraintravel and Otherwork, between
        /// the two enums.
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
                // Anything else throws rather than being counted as Otherwork.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same three members.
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
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Maps fifteen message-category codes, env to udi, from MessageCategoryType to
        /// IMessageCategoryType. The member names are lowercase codes in both enums and each maps
        /// to the identical code; for example MessageCategoryType.hpr.To() returns
        /// IMessageCategoryType.hpr.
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
                // A code with no case above throws, so an unhandled message kind stops the
                // conversion instead of being labelled as another kind.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same fifteen codes, in the same order, so each
        /// message category round-trips unchanged.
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
            } // switch
        }

        /// <summary>
        /// Converts Login and Logout between the two operator login-event enums.
        /// </summary>
        public static OperatorLoginEventCategoryType To(this IOperatorLoginEventCategoryType x)
        {
            switch (x)
            {
                case IOperatorLoginEventCategoryType.Login:
                    return OperatorLoginEventCategoryType.Login;
                case IOperatorLoginEventCategoryType.Logout:
                    return OperatorLoginEventCategoryType.Logout;
                // Any other value throws; there is no default event kind.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same two members.
        /// </summary>
        public static IOperatorLoginEventCategoryType To(this OperatorLoginEventCategoryType x)
        {
            switch (x)
            {
                case OperatorLoginEventCategoryType.Login:
                    return IOperatorLoginEventCategoryType.Login;
                case OperatorLoginEventCategoryType.Logout:
                    return IOperatorLoginEventCategoryType.Logout;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles thirteen IQualityIndicatorGNSSType members, from Invalid to PPPRTKFloat. Its
        /// reverse is the last method in the class, not the next one. PPPRTK, PPPRTKFix and
        /// PPPRTKFloat are three separate cases and are not merged.
        /// </summary>
        public static QualityIndicatorGNSSType To(this IQualityIndicatorGNSSType x)
        {
            switch (x)
            {
                // Invalid is an ordinary member here and is converted like any other; only values
                // with no case reach the throw below.
                case IQualityIndicatorGNSSType.Invalid:
                    return QualityIndicatorGNSSType.Invalid;
                case IQualityIndicatorGNSSType.Normal:
                    return QualityIndicatorGNSSType.Normal;
                case IQualityIndicatorGNSSType.DGPS:
                    return QualityIndicatorGNSSType.DGPS;
                case IQualityIndicatorGNSSType.PPS:
                    return QualityIndicatorGNSSType.PPS;
                case IQualityIndicatorGNSSType.RTKFix:
                    return QualityIndicatorGNSSType.RTKFix;
                case IQualityIndicatorGNSSType.RTKFloat:
                    return QualityIndicatorGNSSType.RTKFloat;
                case IQualityIndicatorGNSSType.PPPRTK:
                    return QualityIndicatorGNSSType.PPPRTK;
                case IQualityIndicatorGNSSType.Custom:
                    return QualityIndicatorGNSSType.Custom;
                case IQualityIndicatorGNSSType.Estimated:
                    return QualityIndicatorGNSSType.Estimated;
                case IQualityIndicatorGNSSType.Manual:
                    return QualityIndicatorGNSSType.Manual;
                case IQualityIndicatorGNSSType.Simulated:
                    return QualityIndicatorGNSSType.Simulated;
                case IQualityIndicatorGNSSType.PPPRTKFix:
                    return QualityIndicatorGNSSType.PPPRTKFix;
                case IQualityIndicatorGNSSType.PPPRTKFloat:
                    return QualityIndicatorGNSSType.PPPRTKFloat;

                // Reached only by values missing from the thirteen cases above, which throw
                // instead of being reported as Invalid or Custom.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts the picture format, PNG or SVG, between the two enums; no other format has a
        /// case.
        /// </summary>
        public static PictureFormatType To(this IPictureFormatType x)
        {
            switch (x)
            {
                case IPictureFormatType.PNG:
                    return PictureFormatType.PNG;
                case IPictureFormatType.SVG:
                    return PictureFormatType.SVG;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above; PictureFormatType.SVG.To() returns
        /// IPictureFormatType.SVG.
        /// </summary>
        public static IPictureFormatType To(this PictureFormatType x)
        {
            switch (x)
            {
                case PictureFormatType.PNG:
                    return IPictureFormatType.PNG;
                case PictureFormatType.SVG:
                    return IPictureFormatType.SVG;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Handles four processing categories: single- or multi-tree processing and single- or
        /// multi-tree felling. Each maps to its exact counterpart, so felling is never turned into
        /// processing.
        /// </summary>
        public static ProcessingCategoryType To(this IProcessingCategoryType x)
        {
            switch (x)
            {
                case IProcessingCategoryType.SingleTreeProcessing:
                    return ProcessingCategoryType.SingleTreeProcessing;
                case IProcessingCategoryType.MultiTreeProcessing:
                    return ProcessingCategoryType.MultiTreeProcessing;
                case IProcessingCategoryType.SingleTreeFelling:
                    return ProcessingCategoryType.SingleTreeFelling;
                case IProcessingCategoryType.MultiTreeFelling:
                    return ProcessingCategoryType.MultiTreeFelling;
                // A processing category with no case above throws instead of being guessed.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same four members.
        /// </summary>
        public static IProcessingCategoryType To(this ProcessingCategoryType x)
        {
            switch (x)
            {
                case ProcessingCategoryType.SingleTreeProcessing:
                    return IProcessingCategoryType.SingleTreeProcessing;
                case ProcessingCategoryType.MultiTreeProcessing:
                    return IProcessingCategoryType.MultiTreeProcessing;
                case ProcessingCategoryType.SingleTreeFelling:
                    return IProcessingCategoryType.SingleTreeFelling;
                case ProcessingCategoryType.MultiTreeFelling:
                    return IProcessingCategoryType.MultiTreeFelling;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Converts the three bucking conditions, Buckalways, Donotbuckbuttlog and Buckbuttlogonly,
        /// each to the member of the same name. The two butt-log rules are opposites, so a wrong
        /// case here would swap their meaning.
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
                // Any other condition throws rather than defaulting to Buckalways.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the overload above over the same three members.
        /// </summary>
        public static IProductConditionType To(this ProductConditionType x)
        {
            switch (x)
            {
                case ProductConditionType.Buckalways:
                    return IProductConditionType.Buckalways;
                case ProductConditionType.Donotbuckbuttlog:
                    return IProductConditionType.Donotbuckbuttlog;
                case ProductConditionType.Buckbuttlogonly:
                    return IProductConditionType.Buckbuttlogonly;
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }

        /// <summary>
        /// Reverse of the IQualityIndicatorGNSSType overload earlier in the class. It lists the
        /// same thirteen members in the same order, so a quality indicator converted one way and
        /// back is unchanged.
        /// </summary>
        public static IQualityIndicatorGNSSType To(this QualityIndicatorGNSSType x)
        {
            switch (x)
            {
                case QualityIndicatorGNSSType.Invalid:
                    return IQualityIndicatorGNSSType.Invalid;
                case QualityIndicatorGNSSType.Normal:
                    return IQualityIndicatorGNSSType.Normal;
                case QualityIndicatorGNSSType.DGPS:
                    return IQualityIndicatorGNSSType.DGPS;
                case QualityIndicatorGNSSType.PPS:
                    return IQualityIndicatorGNSSType.PPS;
                case QualityIndicatorGNSSType.RTKFix:
                    return IQualityIndicatorGNSSType.RTKFix;
                case QualityIndicatorGNSSType.RTKFloat:
                    return IQualityIndicatorGNSSType.RTKFloat;
                case QualityIndicatorGNSSType.PPPRTK:
                    return IQualityIndicatorGNSSType.PPPRTK;
                case QualityIndicatorGNSSType.Custom:
                    return IQualityIndicatorGNSSType.Custom;
                case QualityIndicatorGNSSType.Estimated:
                    return IQualityIndicatorGNSSType.Estimated;
                case QualityIndicatorGNSSType.Manual:
                    return IQualityIndicatorGNSSType.Manual;
                case QualityIndicatorGNSSType.Simulated:
                    return IQualityIndicatorGNSSType.Simulated;
                case QualityIndicatorGNSSType.PPPRTKFix:
                    return IQualityIndicatorGNSSType.PPPRTKFix;
                case QualityIndicatorGNSSType.PPPRTKFloat:
                    return IQualityIndicatorGNSSType.PPPRTKFloat;

                // Values with no case above throw, matching the behaviour of the opposite
                // direction.
                default:
                    throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            } // switch
        }
        #endregion
    } // class
} // namespace
