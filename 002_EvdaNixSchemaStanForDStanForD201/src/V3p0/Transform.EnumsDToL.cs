/*
 * Converts values between pairs of enums, each I-prefixed enum and its counterpart, with one To
 * extension method for each direction, plus nullable-array overloads for forest certification.
 * Each scalar method is a switch expression that pairs members through explicit arms, so the two
 * enums' numeric values never have to line up. Any value without an arm, such as an integer cast
 * to the enum, falls to the discard arm and throws NotSupportedException with the text from
 * EnumHelper.GetTypeAndNameOf. Because every method is named To, C# picks the direction from the
 * static type of the receiver. Apart from the diameter class category pair, each forward and
 * reverse method lists the same members, so those conversions return to the starting member.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Worked case: IDiameterClassAdjustmentType.DiameterClassAdjustment2 matches the second
        /// arm and yields DiameterClassAdjustmentType.DiameterClassAdjustment2. A value like
        /// (IDiameterClassAdjustmentType)99 matches neither constant and throws
        /// NotSupportedException. The discard arm is what turns an unmatched value into that
        /// exception; without it the switch expression would warn at compile time and throw
        /// SwitchExpressionException at run time instead.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x) => x switch
        {
            IDiameterClassAdjustmentType.DiameterClassAdjustment1 => DiameterClassAdjustmentType.DiameterClassAdjustment1,
            IDiameterClassAdjustmentType.DiameterClassAdjustment2 => DiameterClassAdjustmentType.DiameterClassAdjustment2,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Mirrors the method above with the same two members, so DiameterClassAdjustment1
        /// converted forward and back comes out as DiameterClassAdjustment1 again.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x) => x switch
        {
            DiameterClassAdjustmentType.DiameterClassAdjustment1 => IDiameterClassAdjustmentType.DiameterClassAdjustment1,
            DiameterClassAdjustmentType.DiameterClassAdjustment2 => IDiameterClassAdjustmentType.DiameterClassAdjustment2,
            _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Four input members fold onto two outputs. Top maps to Top, and Midpoint,
        /// CalculatedEstonianmid and CalculatedNorwegianmid all map to Midpoint. After this call
        /// the result no longer records which of those three midpoint kinds it came from.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x) => x switch
        {
            IDiameterClassCategoryType.Top                  => DiameterClassCategoryType.Top,
            IDiameterClassCategoryType.Midpoint             => DiameterClassCategoryType.Midpoint,
            IDiameterClassCategoryType.CalculatedEstonianmid  => DiameterClassCategoryType.Midpoint,
            IDiameterClassCategoryType.CalculatedNorwegianmid => DiameterClassCategoryType.Midpoint,
            _                                               => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Only Top and Midpoint have arms here, so a midpoint value always comes back as
        /// IDiameterClassCategoryType.Midpoint. Traced: CalculatedNorwegianmid goes forward to
        /// DiameterClassCategoryType.Midpoint and back to IDiameterClassCategoryType.Midpoint. That
        /// makes this the one pair whose round trip from the I-prefixed side can change the value.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x) => x switch
        {
            DiameterClassCategoryType.Top      => IDiameterClassCategoryType.Top,
            DiameterClassCategoryType.Midpoint => IDiameterClassCategoryType.Midpoint,
            _                              => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// The target enum is DiameterMeasurementCategory, with no Type suffix, while the source
        /// keeps the suffix. The three arms Average, First and Second map by matching names.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x) => x switch
        {
            IDiameterMeasurementCategoryType.Average => DiameterMeasurementCategory.Average,
            IDiameterMeasurementCategoryType.First   => DiameterMeasurementCategory.First,
            IDiameterMeasurementCategoryType.Second  => DiameterMeasurementCategory.Second,
            _                                     => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Lists the same three members as the forward method, so Second goes to Second and back to
        /// Second. Any unnamed value throws NotSupportedException.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x) => x switch
        {
            DiameterMeasurementCategory.Average => IDiameterMeasurementCategoryType.Average,
            DiameterMeasurementCategory.First   => IDiameterMeasurementCategoryType.First,
            DiameterMeasurementCategory.Second  => IDiameterMeasurementCategoryType.Second,
            _                               => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Two arms, Buyer and Commercial. Any other value, including a default-initialised enum
        /// whose zero value is not one of these two members, throws.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x) => x switch
        {
            IDiameterSectionUsageType.Buyer      => DiameterSectionUsageType.Buyer,
            IDiameterSectionUsageType.Commercial => DiameterSectionUsageType.Commercial,
            _                                => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the Buyer and Commercial mapping, with the same two members, so each one
        /// round-trips to itself.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x) => x switch
        {
            DiameterSectionUsageType.Buyer      => IDiameterSectionUsageType.Buyer,
            DiameterSectionUsageType.Commercial => IDiameterSectionUsageType.Commercial,
            _                               => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Maps the two distribution kinds, Numberoflogs and Volumeoflogs, by name. The odd spacing
        /// before =&gt; does not matter to the compiler.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x) => x switch
        {
            IDistributionCategoryType.Numberoflogs  => DistributionCategoryType.Numberoflogs,
            IDistributionCategoryType.Volumeoflogs  => DistributionCategoryType.Volumeoflogs,
            _                                   => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the distribution mapping. Volumeoflogs comes back as
        /// IDistributionCategoryType.Volumeoflogs, and unmatched values throw.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x) => x switch
        {
            DistributionCategoryType.Numberoflogs  => IDistributionCategoryType.Numberoflogs,
            DistributionCategoryType.Volumeoflogs  => IDistributionCategoryType.Volumeoflogs,
            _                                  => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Six constant arms. Their order does not affect the result because each constant appears
        /// once. Repeating a constant would make that arm unreachable, which the compiler reports
        /// as an error.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x) => x switch
        {
            IDisturbanceCodeType.Miscellaneousother     => DisturbanceCodeType.Miscellaneousother,
            IDisturbanceCodeType.Planningfollowup        => DisturbanceCodeType.Planningfollowup,
            IDisturbanceCodeType.Machinestuck            => DisturbanceCodeType.Machinestuck,
            IDisturbanceCodeType.Weather                  => DisturbanceCodeType.Weather,
            IDisturbanceCodeType.Orderedstop             => DisturbanceCodeType.Orderedstop,
            IDisturbanceCodeType.Administrationtelephone => DisturbanceCodeType.Administrationtelephone,
            _                                         => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Mirrors the six disturbance codes. Weather maps to IDisturbanceCodeType.Weather and back
        /// to DisturbanceCodeType.Weather, and the same holds for each of the other five.
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x) => x switch
        {
            DisturbanceCodeType.Miscellaneousother     => IDisturbanceCodeType.Miscellaneousother,
            DisturbanceCodeType.Planningfollowup        => IDisturbanceCodeType.Planningfollowup,
            DisturbanceCodeType.Machinestuck            => IDisturbanceCodeType.Machinestuck,
            DisturbanceCodeType.Weather                  => IDisturbanceCodeType.Weather,
            DisturbanceCodeType.Orderedstop             => IDisturbanceCodeType.Orderedstop,
            DisturbanceCodeType.Administrationtelephone => IDisturbanceCodeType.Administrationtelephone,
            _                                       => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Converts IEncodingMethodType to EmbeddedTypeEncodingMethod. The two enums have different
        /// base names, so the overload is found by the source type alone. None is an ordinary
        /// member with its own arm, not a fallback; only values without an arm reach the throwing
        /// discard.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x) => x switch
        {
            IEncodingMethodType.Base64 => EmbeddedTypeEncodingMethod.Base64,
            IEncodingMethodType.None   => EmbeddedTypeEncodingMethod.None,
            _                      => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the encoding mapping. Base64 and None each map to the same-named member, so
        /// both round-trip.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x) => x switch
        {
            EmbeddedTypeEncodingMethod.Base64 => IEncodingMethodType.Base64,
            EmbeddedTypeEncodingMethod.None   => IEncodingMethodType.None,
            _                             => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Five arms. None and Notknown are separate members and stay separate, so a caller can
        /// still tell "no certification" from "unknown" after conversion.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x) => x switch
        {
            IForestCertificationType.FSC       => ForestCertificationType.FSC,
            IForestCertificationType.PEFC      => ForestCertificationType.PEFC,
            IForestCertificationType.Other     => ForestCertificationType.Other,
            IForestCertificationType.None      => ForestCertificationType.None,
            IForestCertificationType.Notknown => ForestCertificationType.Notknown,
            _                                 => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Converts a nullable array by passing the per-element lambda and
        /// ForestCertificationType.FSC to the Transform class of the enclosing StanForD2010
        /// namespace. The call must be qualified, because an unqualified To inside this class would
        /// bind to this class's own overloads. The lambda parameter takes the element type
        /// IForestCertificationType, so x.To() resolves to the scalar method above. If the helper
        /// applies that lambda to an element with no arm, that element throws
        /// NotSupportedException.
        /// </summary>
        public static ForestCertificationType[]? To(this IForestCertificationType[]? xs) => StanForD2010.Transform.To(xs, x => x.To(), ForestCertificationType.FSC);
        /// <summary>
        /// Reverse scalar mapping with the same five members as the forward method. FSC, PEFC,
        /// Other, None and Notknown each round-trip to themselves.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x) => x switch
        {
            ForestCertificationType.FSC       => IForestCertificationType.FSC,
            ForestCertificationType.PEFC      => IForestCertificationType.PEFC,
            ForestCertificationType.Other     => IForestCertificationType.Other,
            ForestCertificationType.None      => IForestCertificationType.None,
            ForestCertificationType.Notknown => IForestCertificationType.Notknown,
            _                                 => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Array overload in the opposite direction. It calls the same qualified helper with the
        /// scalar method at 121 as the element converter and IForestCertificationType.FSC as its
        /// third argument. The nullable annotations on both sides match the forward array overload.
        /// </summary>
        public static IForestCertificationType[]? To(this ForestCertificationType[]? xs) => StanForD2010.Transform.To(xs, x => x.To(), IForestCertificationType.FSC);

        /// <summary>
        /// Five volume categories map one-to-one by identical member names, from Volumem3sob
        /// through Solidvolumeofbundleslengthcrosssectionalaream3. Any other value throws.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x) => x switch
        {
            IForwardedVolumeCategoryType.Volumem3sob                          => ForwardedVolumeCategoryType.Volumem3sob,
            IForwardedVolumeCategoryType.Volumem3sub                          => ForwardedVolumeCategoryType.Volumem3sub,
            IForwardedVolumeCategoryType.Loosevolumem3                        => ForwardedVolumeCategoryType.Loosevolumem3,
            IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3      => ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
            IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3      => ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
            _                                                         => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the forwarded-volume mapping. All five members are listed, so Loosevolumem3
        /// goes to Loosevolumem3 and back again, and the other four behave the same way.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x) => x switch
        {
            ForwardedVolumeCategoryType.Volumem3sob                          => IForwardedVolumeCategoryType.Volumem3sob,
            ForwardedVolumeCategoryType.Volumem3sub                          => IForwardedVolumeCategoryType.Volumem3sub,
            ForwardedVolumeCategoryType.Loosevolumem3                        => IForwardedVolumeCategoryType.Loosevolumem3,
            ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3      => IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
            ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3      => IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
            _                                                         => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Four arms keep the estimated variants apart from the measured ones. m3sobEstimated maps
        /// to m3sobEstimated, not to m3sob.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x) => x switch
        {
            IHarvestedLogsVolumeCategoryType.m3sob         => HarvestedLogsVolumeCategoryType.m3sob,
            IHarvestedLogsVolumeCategoryType.m3sub         => HarvestedLogsVolumeCategoryType.m3sub,
            IHarvestedLogsVolumeCategoryType.m3sobEstimated  => HarvestedLogsVolumeCategoryType.m3sobEstimated,
            IHarvestedLogsVolumeCategoryType.m3subEstimated  => HarvestedLogsVolumeCategoryType.m3subEstimated,
            _                                            => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the harvested-log volume mapping with the same four members, so each member,
        /// estimated or not, round-trips to itself.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x) => x switch
        {
            HarvestedLogsVolumeCategoryType.m3sob         => IHarvestedLogsVolumeCategoryType.m3sob,
            HarvestedLogsVolumeCategoryType.m3sub         => IHarvestedLogsVolumeCategoryType.m3sub,
            HarvestedLogsVolumeCategoryType.m3sobEstimated  => IHarvestedLogsVolumeCategoryType.m3sobEstimated,
            HarvestedLogsVolumeCategoryType.m3subEstimated  => IHarvestedLogsVolumeCategoryType.m3subEstimated,
            _                                            => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Seven electrical repair reasons, from Notdefined through Miscellaneous, each map to the
        /// same-named member. Notdefined is a listed member, so it converts normally and does not
        /// throw.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x) => x switch
        {
            IHarvestingHeadElectricalRepairReasonCodeType.Notdefined      => HarvestingHeadElectricalRepairReasonCodeType.Notdefined,
            IHarvestingHeadElectricalRepairReasonCodeType.Harnesses        => HarvestingHeadElectricalRepairReasonCodeType.Harnesses,
            IHarvestingHeadElectricalRepairReasonCodeType.Controls         => HarvestingHeadElectricalRepairReasonCodeType.Controls,
            IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer    => HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer,
            IHarvestingHeadElectricalRepairReasonCodeType.Sensor           => HarvestingHeadElectricalRepairReasonCodeType.Sensor,
            IHarvestingHeadElectricalRepairReasonCodeType.Solenoide        => HarvestingHeadElectricalRepairReasonCodeType.Solenoide,
            IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous   => HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous,
            _                                                         => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Mirrors the seven electrical reasons. For example, Solenoide maps to
        /// IHarvestingHeadElectricalRepairReasonCodeType.Solenoide, and unmatched values throw.
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x) => x switch
        {
            HarvestingHeadElectricalRepairReasonCodeType.Notdefined      => IHarvestingHeadElectricalRepairReasonCodeType.Notdefined,
            HarvestingHeadElectricalRepairReasonCodeType.Harnesses        => IHarvestingHeadElectricalRepairReasonCodeType.Harnesses,
            HarvestingHeadElectricalRepairReasonCodeType.Controls         => IHarvestingHeadElectricalRepairReasonCodeType.Controls,
            HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer    => IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer,
            HarvestingHeadElectricalRepairReasonCodeType.Sensor           => IHarvestingHeadElectricalRepairReasonCodeType.Sensor,
            HarvestingHeadElectricalRepairReasonCodeType.Solenoide        => IHarvestingHeadElectricalRepairReasonCodeType.Solenoide,
            HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous   => IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous,
            _                                                         => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Eight hydraulic repair reasons map by identical names. This enum has its own
        /// Chaintensioner member, separate from the mechanical enum's Chaintensioner, because the
        /// two belong to different enum types.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x) => x switch
        {
            IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined      => HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses       => HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Valves          => HarvestingHeadHydraulicsRepairReasonCodeType.Valves,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder  => HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor         => HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor   => HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner   => HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner,
            IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous   => HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous,
            _                                                             => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the eight hydraulic arms. Feedrollermotor goes forward and back to
        /// Feedrollermotor, and a value cast from an undefined integer throws.
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x) => x switch
        {
            HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined      => IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined,
            HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses       => IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses,
            HarvestingHeadHydraulicsRepairReasonCodeType.Valves          => IHarvestingHeadHydraulicsRepairReasonCodeType.Valves,
            HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder  => IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder,
            HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor         => IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor,
            HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor   => IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor,
            HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner   => IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner,
            HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous   => IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous,
            _                                                             => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Thirteen mechanical repair reasons, the largest mapping here. Each is paired by name,
        /// for example Stumptreatment to Stumptreatment. If a member is added to either enum, it
        /// needs an arm in this method and in the reverse method, or converting it throws.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x) => x switch
        {
            IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined       => HarvestingHeadMechanicalRepairReasonCodeType.Notdefined,
            IHarvestingHeadMechanicalRepairReasonCodeType.Frame            => HarvestingHeadMechanicalRepairReasonCodeType.Frame,
            IHarvestingHeadMechanicalRepairReasonCodeType.Guarding         => HarvestingHeadMechanicalRepairReasonCodeType.Guarding,
            IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms   => HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms,
            IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller       => HarvestingHeadMechanicalRepairReasonCodeType.Feedroller,
            IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives   => HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives,
            IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit          => HarvestingHeadMechanicalRepairReasonCodeType.Sawunit,
            IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner    => HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner,
            IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication => HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication,
            IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices => HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices,
            IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking     => HarvestingHeadMechanicalRepairReasonCodeType.Colormarking,
            IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment   => HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment,
            IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous    => HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous,
            _                                                          => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Mirrors all thirteen mechanical arms in the same order, so each member round-trips.
        /// Order is only for reading, since every arm matches a distinct constant.
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x) => x switch
        {
            HarvestingHeadMechanicalRepairReasonCodeType.Notdefined       => IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined,
            HarvestingHeadMechanicalRepairReasonCodeType.Frame            => IHarvestingHeadMechanicalRepairReasonCodeType.Frame,
            HarvestingHeadMechanicalRepairReasonCodeType.Guarding         => IHarvestingHeadMechanicalRepairReasonCodeType.Guarding,
            HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms   => IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms,
            HarvestingHeadMechanicalRepairReasonCodeType.Feedroller       => IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller,
            HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives   => IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives,
            HarvestingHeadMechanicalRepairReasonCodeType.Sawunit          => IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit,
            HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner    => IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner,
            HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication => IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication,
            HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices => IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices,
            HarvestingHeadMechanicalRepairReasonCodeType.Colormarking     => IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking,
            HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment   => IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment,
            HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous    => IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous,
            _                                                          => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// The member names differ across this pair: IItemChoiceType1.ShiftKey maps to
        /// ItemChoiceType1.ShifKey. Only an explicit arm can pair them, because looking up the text
        /// ShiftKey by name in ItemChoiceType1 would find nothing. ObjectKey maps to ObjectKey.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x) => x switch
        {
            IItemChoiceType1.ObjectKey => ItemChoiceType1.ObjectKey,
            IItemChoiceType1.ShiftKey  => ItemChoiceType1.ShifKey,
            _                      => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the pairing above: ShifKey maps back to IItemChoiceType1.ShiftKey, so both
        /// members round-trip despite the different spelling.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x) => x switch
        {
            ItemChoiceType1.ObjectKey => IItemChoiceType1.ObjectKey,
            ItemChoiceType1.ShifKey    => IItemChoiceType1.ShiftKey,
            _                     => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Two hemisphere members, North and South. Any third value throws NotSupportedException
        /// rather than being given a default hemisphere.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x) => x switch
        {
            ILatitudeCategoryType.North => LatitudeCategoryType.North,
            ILatitudeCategoryType.South => LatitudeCategoryType.South,
            _                       => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the latitude mapping. North comes back as ILatitudeCategoryType.North, and
        /// South as South.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x) => x switch
        {
            LatitudeCategoryType.North => ILatitudeCategoryType.North,
            LatitudeCategoryType.South => ILatitudeCategoryType.South,
            _                      => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Same shape as the diameter class adjustment pair: two numbered members mapped by name,
        /// with everything else rejected.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x) => x switch
        {
            ILengthClassAdjustmentType.LengthClassAdjustment1 => LengthClassAdjustmentType.LengthClassAdjustment1,
            ILengthClassAdjustmentType.LengthClassAdjustment2 => LengthClassAdjustmentType.LengthClassAdjustment2,
            _                                            => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the length class adjustment mapping. LengthClassAdjustment1 converts forward
        /// and back to itself, and so does LengthClassAdjustment2.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x) => x switch
        {
            LengthClassAdjustmentType.LengthClassAdjustment1 => ILengthClassAdjustmentType.LengthClassAdjustment1,
            LengthClassAdjustmentType.LengthClassAdjustment2 => ILengthClassAdjustmentType.LengthClassAdjustment2,
            _                                            => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Nine limitation categories map one-to-one. Nolimitation is an ordinary arm, so "no
        /// limitation" converts cleanly, and only values outside the nine throw.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x) => x switch
        {
            ILimitationCategoryType.Nolimitation                        => LimitationCategoryType.Nolimitation,
            ILimitationCategoryType.Totalnumberquantityperproduct        => LimitationCategoryType.Totalnumberquantityperproduct,
            ILimitationCategoryType.Totalvolumem3perproduct               => LimitationCategoryType.Totalvolumem3perproduct,
            ILimitationCategoryType.Numberperdiameterclassperproduct      => LimitationCategoryType.Numberperdiameterclassperproduct,
            ILimitationCategoryType.Volumeperdiameterclassperproduct      => LimitationCategoryType.Volumeperdiameterclassperproduct,
            ILimitationCategoryType.Numberperlengthclassperproduct       => LimitationCategoryType.Numberperlengthclassperproduct,
            ILimitationCategoryType.Volumeperlengthclassperproduct       => LimitationCategoryType.Volumeperlengthclassperproduct,
            ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies => LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies,
            ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies => LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies,
            _                                                 => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Reverse of the nine limitation categories with identical members. For example,
        /// Volumeperlengthclassperproduct round-trips to itself.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x) => x switch
        {
            LimitationCategoryType.Nolimitation                        => ILimitationCategoryType.Nolimitation,
            LimitationCategoryType.Totalnumberquantityperproduct        => ILimitationCategoryType.Totalnumberquantityperproduct,
            LimitationCategoryType.Totalvolumem3perproduct               => ILimitationCategoryType.Totalvolumem3perproduct,
            LimitationCategoryType.Numberperdiameterclassperproduct      => ILimitationCategoryType.Numberperdiameterclassperproduct,
            LimitationCategoryType.Volumeperdiameterclassperproduct      => ILimitationCategoryType.Volumeperdiameterclassperproduct,
            LimitationCategoryType.Numberperlengthclassperproduct       => ILimitationCategoryType.Numberperlengthclassperproduct,
            LimitationCategoryType.Volumeperlengthclassperproduct       => ILimitationCategoryType.Volumeperlengthclassperproduct,
            LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies => ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies,
            LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies => ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies,
            _                                                 => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };

        /// <summary>
        /// Three result codes, Noaction and two production-stop variants, map by identical long
        /// names. The two stop variants stay distinct through conversion.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x) => x switch
        {
            ILimitationResultType.Noaction                                   => LimitationResultType.Noaction,
            ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed  => LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
            ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs => LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
            _                                                      => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
        /// <summary>
        /// Mirrors the three result codes. Noaction goes to ILimitationResultType.Noaction and
        /// back, and any unlisted value throws NotSupportedException with the EnumHelper text.
        /// </summary>
        public static ILimitationResultType To(this LimitationResultType x) => x switch
        {
            LimitationResultType.Noaction                                   => ILimitationResultType.Noaction,
            LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed  => ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
            LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs => ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
            _                                                      => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
        };
    }
}
