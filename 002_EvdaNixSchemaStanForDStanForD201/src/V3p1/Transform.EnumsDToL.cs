/*
 * Converts values back and forth between pairs of enum types: each I-prefixed enum and its
 * counterpart without the prefix. Every pair sits in its own partial block of Transform and has
 * two extension methods, both named To, so the C# compiler picks the direction from the static
 * type of the argument. Each method is a switch expression that maps members by name. Any value
 * without an arm, such as an integer cast to the enum that matches no declared member, throws
 * NotSupportedException with text built by EnumHelper.GetTypeAndNameOf. Two of the pairs do not
 * round-trip one-to-one, and ForestCertificationType also has overloads that convert whole arrays.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{

    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the two adjustment members to the member of the same name. Any other
        /// underlying value reaches the discard arm and throws, so a member later added to
        /// IDiameterClassAdjustmentType fails at runtime until an arm is added here.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x) =>
            x switch
            {
                IDiameterClassAdjustmentType.DiameterClassAdjustment1 => DiameterClassAdjustmentType.DiameterClassAdjustment1,
                IDiameterClassAdjustmentType.DiameterClassAdjustment2 => DiameterClassAdjustmentType.DiameterClassAdjustment2,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the method above with the same two arms. The two methods must be changed
        /// together, or values that convert one way will throw on the way back.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x) =>
            x switch
            {
                DiameterClassAdjustmentType.DiameterClassAdjustment1 => IDiameterClassAdjustmentType.DiameterClassAdjustment1,
                DiameterClassAdjustmentType.DiameterClassAdjustment2 => IDiameterClassAdjustmentType.DiameterClassAdjustment2,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Collapses four source members into two targets: Top maps to Top, while Midpoint,
        /// CalculatedEstonianmid and CalculatedNorwegianmid all become Midpoint. The distinction
        /// between the calculated variants is lost here. For example, CalculatedNorwegianmid
        /// becomes Midpoint, and the reverse method then turns that into
        /// IDiameterClassCategoryType.Midpoint, not the original member.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x) =>
            x switch
            {
                IDiameterClassCategoryType.Top => DiameterClassCategoryType.Top,
                IDiameterClassCategoryType.Midpoint => DiameterClassCategoryType.Midpoint,
                IDiameterClassCategoryType.CalculatedEstonianmid => DiameterClassCategoryType.Midpoint,
                IDiameterClassCategoryType.CalculatedNorwegianmid => DiameterClassCategoryType.Midpoint,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Has only two arms because DiameterClassCategoryType, as used here, offers just Top and
        /// Midpoint. Midpoint is always sent back to the plain Midpoint member, never to either
        /// calculated variant, so a round trip starting from a calculated value does not return the
        /// starting value.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x) =>
            x switch
            {
                DiameterClassCategoryType.Top => IDiameterClassCategoryType.Top,
                DiameterClassCategoryType.Midpoint => IDiameterClassCategoryType.Midpoint,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Converts the measurement category, where the target type name has no "Type" suffix.
        /// Average, First and Second each map to the member of the same name, and any other value
        /// throws.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x) =>
            x switch
            {
                IDiameterMeasurementCategoryType.Average => DiameterMeasurementCategory.Average,
                IDiameterMeasurementCategoryType.First => DiameterMeasurementCategory.First,
                IDiameterMeasurementCategoryType.Second => DiameterMeasurementCategory.Second,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse of the method above, covering the same three members. Together the two methods
        /// round-trip Average, First and Second without change.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x) =>
            x switch
            {
                DiameterMeasurementCategory.Average => IDiameterMeasurementCategoryType.Average,
                DiameterMeasurementCategory.First => IDiameterMeasurementCategoryType.First,
                DiameterMeasurementCategory.Second => IDiameterMeasurementCategoryType.Second,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps Buyer and Commercial across by name. With only two arms, any undeclared numeric
        /// value cast to IDiameterSectionUsageType throws instead of being passed through.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x) =>
            x switch
            {
                IDiameterSectionUsageType.Buyer => DiameterSectionUsageType.Buyer,
                IDiameterSectionUsageType.Commercial => DiameterSectionUsageType.Commercial,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse direction for the section usage pair. It mirrors the arms of the previous
        /// method, so a value converted one way and back ends up where it started.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x) =>
            x switch
            {
                DiameterSectionUsageType.Buyer => IDiameterSectionUsageType.Buyer,
                DiameterSectionUsageType.Commercial => IDiameterSectionUsageType.Commercial,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Converts the distribution category, whose two members count logs or measure their
        /// volume. Each maps to the member of the same name, and any other value throws
        /// NotSupportedException.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x) =>
            x switch
            {
                IDistributionCategoryType.Numberoflogs => DistributionCategoryType.Numberoflogs,
                IDistributionCategoryType.Volumeoflogs => DistributionCategoryType.Volumeoflogs,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse mapping of the distribution category. Keep its arms in step with the method
        /// above when either enum gains a member.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x) =>
            x switch
            {
                DistributionCategoryType.Numberoflogs => IDistributionCategoryType.Numberoflogs,
                DistributionCategoryType.Volumeoflogs => IDistributionCategoryType.Volumeoflogs,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps six disturbance codes one-to-one by name. There is no fallback member, so an
        /// unrecognised code raises NotSupportedException rather than becoming Miscellaneousother.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x) =>
            x switch
            {
                IDisturbanceCodeType.Miscellaneousother => DisturbanceCodeType.Miscellaneousother,
                IDisturbanceCodeType.Planningfollowup => DisturbanceCodeType.Planningfollowup,
                IDisturbanceCodeType.Machinestuck => DisturbanceCodeType.Machinestuck,
                IDisturbanceCodeType.Weather => DisturbanceCodeType.Weather,
                IDisturbanceCodeType.Orderedstop => DisturbanceCodeType.Orderedstop,
                IDisturbanceCodeType.Administrationtelephone => DisturbanceCodeType.Administrationtelephone,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the disturbance code mapping with the same six arms. Round-tripping any
        /// declared member gives back the original value.
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x) =>
            x switch
            {
                DisturbanceCodeType.Miscellaneousother => IDisturbanceCodeType.Miscellaneousother,
                DisturbanceCodeType.Planningfollowup => IDisturbanceCodeType.Planningfollowup,
                DisturbanceCodeType.Machinestuck => IDisturbanceCodeType.Machinestuck,
                DisturbanceCodeType.Weather => IDisturbanceCodeType.Weather,
                DisturbanceCodeType.Orderedstop => IDisturbanceCodeType.Orderedstop,
                DisturbanceCodeType.Administrationtelephone => IDisturbanceCodeType.Administrationtelephone,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Converts the encoding method. The source type is IEncodingMethodType, but the target is
        /// EmbeddedTypeEncodingMethod, so the names of the pair do not match the pattern used by
        /// the other blocks. Base64 and None map by name.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x) =>
            x switch
            {
                IEncodingMethodType.Base64 => EmbeddedTypeEncodingMethod.Base64,
                IEncodingMethodType.None => EmbeddedTypeEncodingMethod.None,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse of the encoding conversion. It takes EmbeddedTypeEncodingMethod and returns
        /// IEncodingMethodType for the same two members, and throws for anything else.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x) =>
            x switch
            {
                EmbeddedTypeEncodingMethod.Base64 => IEncodingMethodType.Base64,
                EmbeddedTypeEncodingMethod.None => IEncodingMethodType.None,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps the five certification members, including None and Notknown as separate values, by
        /// name. An undeclared value throws rather than falling back to Notknown or Other.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x) =>
            x switch
            {
                IForestCertificationType.FSC => ForestCertificationType.FSC,
                IForestCertificationType.PEFC => ForestCertificationType.PEFC,
                IForestCertificationType.Other => ForestCertificationType.Other,
                IForestCertificationType.None => ForestCertificationType.None,
                IForestCertificationType.Notknown => ForestCertificationType.Notknown,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Converts an array by handing the element-wise To above to the generic array overload of
        /// To, passing ForestCertificationType.FSC as that overload's extra argument. Any element
        /// the single-value method cannot map makes that call throw NotSupportedException.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs)
            => xs.To(x => x.To(), ForestCertificationType.FSC);
        /// <summary>
        /// Reverse single-value certification mapping, mirroring the five arms above. The array
        /// overload that follows depends on it.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x) =>
            x switch
            {
                ForestCertificationType.FSC => IForestCertificationType.FSC,
                ForestCertificationType.PEFC => IForestCertificationType.PEFC,
                ForestCertificationType.Other => IForestCertificationType.Other,
                ForestCertificationType.None => IForestCertificationType.None,
                ForestCertificationType.Notknown => IForestCertificationType.Notknown,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Array form of the reverse certification mapping. It applies the method above to each
        /// element through the generic array overload and passes IForestCertificationType.FSC as
        /// its extra argument, matching the forward array overload.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs)
            => xs.To(x => x.To(), IForestCertificationType.FSC);
    }

    public static partial class Transform
    {
        /// <summary>
        /// Converts the forwarded volume category across five members. The source and target member
        /// names are identical, so each arm is a direct rename of the enum type. Any other value
        /// throws.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x) =>
            x switch
            {
                IForwardedVolumeCategoryType.Volumem3sob => ForwardedVolumeCategoryType.Volumem3sob,
                IForwardedVolumeCategoryType.Volumem3sub => ForwardedVolumeCategoryType.Volumem3sub,
                IForwardedVolumeCategoryType.Loosevolumem3 => ForwardedVolumeCategoryType.Loosevolumem3,
                IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 => ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
                IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the forwarded volume mapping. Its five arms match the forward method, so
        /// declared members round-trip unchanged.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x) =>
            x switch
            {
                ForwardedVolumeCategoryType.Volumem3sob => IForwardedVolumeCategoryType.Volumem3sob,
                ForwardedVolumeCategoryType.Volumem3sub => IForwardedVolumeCategoryType.Volumem3sub,
                ForwardedVolumeCategoryType.Loosevolumem3 => IForwardedVolumeCategoryType.Loosevolumem3,
                ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 => IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
                ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps the four harvested-log volume members, whose names start with a lower-case letter,
        /// to the members of the same name. The measured and Estimated variants stay distinct in
        /// both directions.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x) =>
            x switch
            {
                IHarvestedLogsVolumeCategoryType.m3sob => HarvestedLogsVolumeCategoryType.m3sob,
                IHarvestedLogsVolumeCategoryType.m3sub => HarvestedLogsVolumeCategoryType.m3sub,
                IHarvestedLogsVolumeCategoryType.m3sobEstimated => HarvestedLogsVolumeCategoryType.m3sobEstimated,
                IHarvestedLogsVolumeCategoryType.m3subEstimated => HarvestedLogsVolumeCategoryType.m3subEstimated,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse of the harvested-log volume mapping with the same four arms. It throws for any
        /// value that is not one of those members.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x) =>
            x switch
            {
                HarvestedLogsVolumeCategoryType.m3sob => IHarvestedLogsVolumeCategoryType.m3sob,
                HarvestedLogsVolumeCategoryType.m3sub => IHarvestedLogsVolumeCategoryType.m3sub,
                HarvestedLogsVolumeCategoryType.m3sobEstimated => IHarvestedLogsVolumeCategoryType.m3sobEstimated,
                HarvestedLogsVolumeCategoryType.m3subEstimated => IHarvestedLogsVolumeCategoryType.m3subEstimated,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps seven electrical repair reason codes by name. Notdefined is an ordinary member
        /// here, not a default: an undeclared value still throws instead of becoming Notdefined.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x) =>
            x switch
            {
                IHarvestingHeadElectricalRepairReasonCodeType.Notdefined => HarvestingHeadElectricalRepairReasonCodeType.Notdefined,
                IHarvestingHeadElectricalRepairReasonCodeType.Harnesses => HarvestingHeadElectricalRepairReasonCodeType.Harnesses,
                IHarvestingHeadElectricalRepairReasonCodeType.Controls => HarvestingHeadElectricalRepairReasonCodeType.Controls,
                IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer => HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer,
                IHarvestingHeadElectricalRepairReasonCodeType.Sensor => HarvestingHeadElectricalRepairReasonCodeType.Sensor,
                IHarvestingHeadElectricalRepairReasonCodeType.Solenoide => HarvestingHeadElectricalRepairReasonCodeType.Solenoide,
                IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous => HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse electrical repair mapping, one arm per member and mirroring the method above.
        /// Both must be extended together when a reason code is added.
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x) =>
            x switch
            {
                HarvestingHeadElectricalRepairReasonCodeType.Notdefined => IHarvestingHeadElectricalRepairReasonCodeType.Notdefined,
                HarvestingHeadElectricalRepairReasonCodeType.Harnesses => IHarvestingHeadElectricalRepairReasonCodeType.Harnesses,
                HarvestingHeadElectricalRepairReasonCodeType.Controls => IHarvestingHeadElectricalRepairReasonCodeType.Controls,
                HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer => IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer,
                HarvestingHeadElectricalRepairReasonCodeType.Sensor => IHarvestingHeadElectricalRepairReasonCodeType.Sensor,
                HarvestingHeadElectricalRepairReasonCodeType.Solenoide => IHarvestingHeadElectricalRepairReasonCodeType.Solenoide,
                HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous => IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps eight hydraulics repair reason codes one-to-one by name. Chaintensioner also
        /// appears among the mechanical codes, but each belongs to its own enum type and only
        /// converts within its own pair.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x) =>
            x switch
            {
                IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined => HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses => HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Valves => HarvestingHeadHydraulicsRepairReasonCodeType.Valves,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder => HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor => HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor => HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner => HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner,
                IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous => HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse of the hydraulics repair mapping. Declared members round-trip unchanged, and
        /// anything else throws NotSupportedException.
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x) =>
            x switch
            {
                HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined => IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined,
                HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses => IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses,
                HarvestingHeadHydraulicsRepairReasonCodeType.Valves => IHarvestingHeadHydraulicsRepairReasonCodeType.Valves,
                HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder => IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder,
                HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor => IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor,
                HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor => IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor,
                HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner => IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner,
                HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous => IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// The largest pair in this set: thirteen mechanical repair reason codes mapped by name. As
        /// in the other repair pairs, Notdefined and Miscellaneous are ordinary arms, and unmatched
        /// values throw.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x) =>
            x switch
            {
                IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined => HarvestingHeadMechanicalRepairReasonCodeType.Notdefined,
                IHarvestingHeadMechanicalRepairReasonCodeType.Frame => HarvestingHeadMechanicalRepairReasonCodeType.Frame,
                IHarvestingHeadMechanicalRepairReasonCodeType.Guarding => HarvestingHeadMechanicalRepairReasonCodeType.Guarding,
                IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms => HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms,
                IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller => HarvestingHeadMechanicalRepairReasonCodeType.Feedroller,
                IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives => HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives,
                IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit => HarvestingHeadMechanicalRepairReasonCodeType.Sawunit,
                IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner => HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner,
                IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication => HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication,
                IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices => HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices,
                IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking => HarvestingHeadMechanicalRepairReasonCodeType.Colormarking,
                IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment => HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment,
                IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous => HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the mechanical repair mapping with the same thirteen arms. Keep the two lists
        /// identical so no declared member throws in only one direction.
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x) =>
            x switch
            {
                HarvestingHeadMechanicalRepairReasonCodeType.Notdefined => IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined,
                HarvestingHeadMechanicalRepairReasonCodeType.Frame => IHarvestingHeadMechanicalRepairReasonCodeType.Frame,
                HarvestingHeadMechanicalRepairReasonCodeType.Guarding => IHarvestingHeadMechanicalRepairReasonCodeType.Guarding,
                HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms => IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms,
                HarvestingHeadMechanicalRepairReasonCodeType.Feedroller => IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller,
                HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives => IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives,
                HarvestingHeadMechanicalRepairReasonCodeType.Sawunit => IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit,
                HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner => IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner,
                HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication => IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication,
                HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices => IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices,
                HarvestingHeadMechanicalRepairReasonCodeType.Colormarking => IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking,
                HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment => IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment,
                HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous => IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Matches members whose names differ between the two types. IItemChoiceType1.ShiftKey maps
        /// to ItemChoiceType1.ShifKey, while ObjectKey keeps its name. A name-based conversion
        /// would fail for the second member, which is why it is paired explicitly.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x) =>
            x switch
            {
                IItemChoiceType1.ObjectKey => ItemChoiceType1.ObjectKey,
                IItemChoiceType1.ShiftKey => ItemChoiceType1.ShifKey,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the item choice mapping: ShifKey goes back to IItemChoiceType1.ShiftKey.
        /// Together the two methods round-trip both members despite the differing names.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x) =>
            x switch
            {
                ItemChoiceType1.ObjectKey => IItemChoiceType1.ObjectKey,
                ItemChoiceType1.ShifKey => IItemChoiceType1.ShiftKey,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps the two latitude hemispheres, North and South, by name. Any other underlying value
        /// throws.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x) =>
            x switch
            {
                ILatitudeCategoryType.North => LatitudeCategoryType.North,
                ILatitudeCategoryType.South => LatitudeCategoryType.South,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse latitude mapping mirroring the two arms above.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x) =>
            x switch
            {
                LatitudeCategoryType.North => ILatitudeCategoryType.North,
                LatitudeCategoryType.South => ILatitudeCategoryType.South,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps the two length class adjustment members by name. It has the same shape as the
        /// diameter class adjustment pair but works on separate enum types, so neither pair accepts
        /// the other's values.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x) =>
            x switch
            {
                ILengthClassAdjustmentType.LengthClassAdjustment1 => LengthClassAdjustmentType.LengthClassAdjustment1,
                ILengthClassAdjustmentType.LengthClassAdjustment2 => LengthClassAdjustmentType.LengthClassAdjustment2,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse of the length class adjustment mapping. It throws for anything other than the
        /// two declared members.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x) =>
            x switch
            {
                LengthClassAdjustmentType.LengthClassAdjustment1 => ILengthClassAdjustmentType.LengthClassAdjustment1,
                LengthClassAdjustmentType.LengthClassAdjustment2 => ILengthClassAdjustmentType.LengthClassAdjustment2,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps nine limitation categories one-to-one by name. Nolimitation is a regular arm; an
        /// undeclared value does not fall back to it but throws NotSupportedException.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x) =>
            x switch
            {
                ILimitationCategoryType.Nolimitation => LimitationCategoryType.Nolimitation,
                ILimitationCategoryType.Totalnumberquantityperproduct => LimitationCategoryType.Totalnumberquantityperproduct,
                ILimitationCategoryType.Totalvolumem3perproduct => LimitationCategoryType.Totalvolumem3perproduct,
                ILimitationCategoryType.Numberperdiameterclassperproduct => LimitationCategoryType.Numberperdiameterclassperproduct,
                ILimitationCategoryType.Volumeperdiameterclassperproduct => LimitationCategoryType.Volumeperdiameterclassperproduct,
                ILimitationCategoryType.Numberperlengthclassperproduct => LimitationCategoryType.Numberperlengthclassperproduct,
                ILimitationCategoryType.Volumeperlengthclassperproduct => LimitationCategoryType.Volumeperlengthclassperproduct,
                ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies => LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies,
                ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies => LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverse of the limitation category mapping with the same nine arms. Round-tripping any
        /// declared member returns the starting value.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x) =>
            x switch
            {
                LimitationCategoryType.Nolimitation => ILimitationCategoryType.Nolimitation,
                LimitationCategoryType.Totalnumberquantityperproduct => ILimitationCategoryType.Totalnumberquantityperproduct,
                LimitationCategoryType.Totalvolumem3perproduct => ILimitationCategoryType.Totalvolumem3perproduct,
                LimitationCategoryType.Numberperdiameterclassperproduct => ILimitationCategoryType.Numberperdiameterclassperproduct,
                LimitationCategoryType.Volumeperdiameterclassperproduct => ILimitationCategoryType.Volumeperdiameterclassperproduct,
                LimitationCategoryType.Numberperlengthclassperproduct => ILimitationCategoryType.Numberperlengthclassperproduct,
                LimitationCategoryType.Volumeperlengthclassperproduct => ILimitationCategoryType.Volumeperlengthclassperproduct,
                LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies => ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies,
                LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies => ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }

    public static partial class Transform
    {
        /// <summary>
        /// Maps the three limitation result members by name. The two long members stay distinct in
        /// both directions: one allows manually bucked logs and the other does not.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x) =>
            x switch
            {
                ILimitationResultType.Noaction => LimitationResultType.Noaction,
                ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed => LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
                ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs => LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverse limitation result mapping, mirroring the three arms above. Like every method in
        /// this set, it throws instead of guessing when it meets a value it has no arm for.
        /// </summary>
        public static ILimitationResultType To(this LimitationResultType x) =>
            x switch
            {
                LimitationResultType.Noaction => ILimitationResultType.Noaction,
                LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed => ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
                LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs => ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
                _ => throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
    }
}
