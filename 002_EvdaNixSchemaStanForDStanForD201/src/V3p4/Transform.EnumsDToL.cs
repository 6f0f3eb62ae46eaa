/*
 * Converts values between pairs of parallel types in both directions. One type in each pair has an
 * I-prefixed name and the other has the plain name in this V3p4 namespace. Every method is an
 * extension named To, so the compiler picks the direction from the argument's type. Each method is
 * a switch expression whose arms map a member to the same-named member of the other type, except
 * where noted at DiameterClassCategoryType, ItemChoiceType1 and LimitationResultType. A value
 * without an arm falls to the discard arm and throws NotSupportedException, with a message from
 * EnumHelper.GetTypeAndNameOf. The methods keep no state, and only the ForestCertificationType
 * array overloads call the single-value ones.
 */
using System;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {

        #region DensityCategoryType

        /// <summary>
        /// Three arms map Underbark, Onbark and Notspecified to the member of the same name, so
        /// IDensityCategoryType.Onbark returns DensityCategoryType.Onbark. The discard arm catches
        /// everything else, so a member added to IDensityCategoryType later compiles without
        /// warning here but throws NotSupportedException at run time until it gets an arm.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x) =>
            x switch
            {
                IDensityCategoryType.Underbark => DensityCategoryType.Underbark,
                IDensityCategoryType.Onbark => DensityCategoryType.Onbark,
                IDensityCategoryType.Notspecified => DensityCategoryType.Notspecified,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the method above using the same three arms. The pair round-trips each handled
        /// value, so Notspecified comes back as Notspecified after converting both ways. Keep both
        /// arm lists in step when either type changes.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x) =>
            x switch
            {
                DensityCategoryType.Underbark => IDensityCategoryType.Underbark,
                DensityCategoryType.Onbark => IDensityCategoryType.Onbark,
                DensityCategoryType.Notspecified => IDensityCategoryType.Notspecified,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DiameterClassAdjustmentType

        /// <summary>
        /// Two arms map DiameterClassAdjustment1 and DiameterClassAdjustment2 by name. Any other
        /// value reaches the discard arm and throws instead of passing through unchanged.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x) =>
            x switch
            {
                IDiameterClassAdjustmentType.DiameterClassAdjustment1 => DiameterClassAdjustmentType.DiameterClassAdjustment1,
                IDiameterClassAdjustmentType.DiameterClassAdjustment2 => DiameterClassAdjustmentType.DiameterClassAdjustment2,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverts the previous method with the same two names. Both directions list the same
        /// pairs, so converting DiameterClassAdjustment2 there and back yields
        /// DiameterClassAdjustment2.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x) =>
            x switch
            {
                DiameterClassAdjustmentType.DiameterClassAdjustment1 => IDiameterClassAdjustmentType.DiameterClassAdjustment1,
                DiameterClassAdjustmentType.DiameterClassAdjustment2 => IDiameterClassAdjustmentType.DiameterClassAdjustment2,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DiameterClassCategoryType

        /// <summary>
        /// This mapping is not one-to-one: four input members collapse onto two outputs. Top goes
        /// to Top, while Midpoint, CalculatedEstonianmid and CalculatedNorwegianmid all go to
        /// Midpoint, so the distinction between those three is lost. Traced through both methods,
        /// CalculatedNorwegianmid becomes Midpoint and then comes back as
        /// IDiameterClassCategoryType.Midpoint, not as the value it started from.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x) =>
            x switch
            {
                IDiameterClassCategoryType.Top => DiameterClassCategoryType.Top,
                IDiameterClassCategoryType.Midpoint => DiameterClassCategoryType.Midpoint,
                IDiameterClassCategoryType.CalculatedEstonianmid => DiameterClassCategoryType.Midpoint,
                IDiameterClassCategoryType.CalculatedNorwegianmid => DiameterClassCategoryType.Midpoint,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Handles only Top and Midpoint, the two values the method above can produce. The
        /// calculated I-prefixed members are therefore never returned, and any other
        /// DiameterClassCategoryType value throws NotSupportedException.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x) =>
            x switch
            {
                DiameterClassCategoryType.Top => IDiameterClassCategoryType.Top,
                DiameterClassCategoryType.Midpoint => IDiameterClassCategoryType.Midpoint,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DiameterMeasurementCategory

        /// <summary>
        /// Converts to DiameterMeasurementCategory, whose name lacks the Type suffix of its source.
        /// Overload resolution still works because the parameter type differs. Average, First and
        /// Second map by name; for example, First returns DiameterMeasurementCategory.First.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x) =>
            x switch
            {
                IDiameterMeasurementCategoryType.Average => DiameterMeasurementCategory.Average,
                IDiameterMeasurementCategoryType.First => DiameterMeasurementCategory.First,
                IDiameterMeasurementCategoryType.Second => DiameterMeasurementCategory.Second,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the method above over the same three members, so each of Average, First and
        /// Second survives a round trip unchanged.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x) =>
            x switch
            {
                DiameterMeasurementCategory.Average => IDiameterMeasurementCategoryType.Average,
                DiameterMeasurementCategory.First => IDiameterMeasurementCategoryType.First,
                DiameterMeasurementCategory.Second => IDiameterMeasurementCategoryType.Second,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DiameterSectionUsageType

        /// <summary>
        /// Two arms map Buyer and Commercial by name. Any other value throws rather than falling
        /// back to a default.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x) =>
            x switch
            {
                IDiameterSectionUsageType.Buyer => DiameterSectionUsageType.Buyer,
                IDiameterSectionUsageType.Commercial => DiameterSectionUsageType.Commercial,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the Buyer and Commercial mapping; together the two methods round-trip both
        /// values.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x) =>
            x switch
            {
                DiameterSectionUsageType.Buyer => IDiameterSectionUsageType.Buyer,
                DiameterSectionUsageType.Commercial => IDiameterSectionUsageType.Commercial,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DistributionCategoryType

        /// <summary>
        /// Numberoflogs and Volumeoflogs map by name. For example,
        /// IDistributionCategoryType.Volumeoflogs returns DistributionCategoryType.Volumeoflogs,
        /// and anything else throws.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x) =>
            x switch
            {
                IDistributionCategoryType.Numberoflogs => DistributionCategoryType.Numberoflogs,
                IDistributionCategoryType.Volumeoflogs => DistributionCategoryType.Volumeoflogs,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverts the previous method with the same two pairs, so both members round-trip.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x) =>
            x switch
            {
                DistributionCategoryType.Numberoflogs => IDistributionCategoryType.Numberoflogs,
                DistributionCategoryType.Volumeoflogs => IDistributionCategoryType.Volumeoflogs,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region DisturbanceCodeType

        /// <summary>
        /// Six disturbance codes, from Miscellaneousother to Administrationtelephone, each map to
        /// the member of the same name. Arm order does not affect the result because every arm
        /// matches a distinct constant. A value outside these six throws NotSupportedException.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Mirrors the method above over the same six members. When a code is added to either type,
        /// both methods need a new arm, or the new code throws in the direction that lacks one.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region EmbeddedTypeEncodingMethod

        /// <summary>
        /// The source type name, IEncodingMethodType, does not share a stem with the target,
        /// EmbeddedTypeEncodingMethod, so a search by name will not pair them; the region is named
        /// after the target. Base64 and None map by name. None is an ordinary arm here, not a
        /// fallback for unknown input.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x) =>
            x switch
            {
                IEncodingMethodType.Base64 => EmbeddedTypeEncodingMethod.Base64,
                IEncodingMethodType.None => EmbeddedTypeEncodingMethod.None,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the Base64 and None mapping above; any other value throws.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x) =>
            x switch
            {
                EmbeddedTypeEncodingMethod.Base64 => IEncodingMethodType.Base64,
                EmbeddedTypeEncodingMethod.None => IEncodingMethodType.None,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region ForestCertificationType

        /// <summary>
        /// Five arms map FSC, PEFC, Other, None and Notknown by name. None and Notknown are
        /// separate members and stay separate in both directions.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x) =>
            x switch
            {
                IForestCertificationType.FSC => ForestCertificationType.FSC,
                IForestCertificationType.PEFC => ForestCertificationType.PEFC,
                IForestCertificationType.Other => ForestCertificationType.Other,
                IForestCertificationType.None => ForestCertificationType.None,
                IForestCertificationType.Notknown => ForestCertificationType.Notknown,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        /// <summary>
        /// Converts a whole array by calling the shared To helper in the StanForD2010 namespace. It
        /// passes x =&gt; x.To(), which binds to the single-value overload above because each
        /// element is an IForestCertificationType, and ForestCertificationType.FSC as the third
        /// argument. The full namespace qualification is needed because inside this partial class
        /// the bare name Transform means V3p4.Transform, so an unqualified Transform.To would look
        /// up methods of this class rather than the helper.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs) =>
            EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(), ForestCertificationType.FSC);

        /// <summary>
        /// Inverts the single-value mapping over the same five members. The array overload below
        /// uses it through its lambda, so any value this method rejects also stops that array
        /// conversion.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x) =>
            x switch
            {
                ForestCertificationType.FSC => IForestCertificationType.FSC,
                ForestCertificationType.PEFC => IForestCertificationType.PEFC,
                ForestCertificationType.Other => IForestCertificationType.Other,
                ForestCertificationType.None => IForestCertificationType.None,
                ForestCertificationType.Notknown => IForestCertificationType.Notknown,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        /// <summary>
        /// Converts an array in the other direction. The lambda's x.To() binds to the overload
        /// above since each element is a ForestCertificationType, and IForestCertificationType.FSC
        /// is passed as the third argument to the same fully qualified shared helper.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs) =>
            EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(), IForestCertificationType.FSC);

        #endregion

        #region ForwardedVolumeCategoryType

        /// <summary>
        /// Five volume categories, including the two long solid-volume members, map by name. For
        /// example, IForwardedVolumeCategoryType.Volumem3sub returns
        /// ForwardedVolumeCategoryType.Volumem3sub, and other values throw.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x) =>
            x switch
            {
                IForwardedVolumeCategoryType.Volumem3sob => ForwardedVolumeCategoryType.Volumem3sob,
                IForwardedVolumeCategoryType.Volumem3sub => ForwardedVolumeCategoryType.Volumem3sub,
                IForwardedVolumeCategoryType.Loosevolumem3 => ForwardedVolumeCategoryType.Loosevolumem3,
                IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 => ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
                IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the five-member mapping above. Keep the two arm lists identical in membership
        /// so that every value round-trips.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x) =>
            x switch
            {
                ForwardedVolumeCategoryType.Volumem3sob => IForwardedVolumeCategoryType.Volumem3sob,
                ForwardedVolumeCategoryType.Volumem3sub => IForwardedVolumeCategoryType.Volumem3sub,
                ForwardedVolumeCategoryType.Loosevolumem3 => IForwardedVolumeCategoryType.Loosevolumem3,
                ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 => IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3,
                ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 => IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

        #region HarvestedLogsVolumeCategoryType

        /// <summary>
        /// Four arms map m3sob, m3sub and their Estimated variants by name. The Estimated members
        /// stay distinct from the measured ones, so m3sobEstimated never becomes m3sob.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x) =>
            x switch
            {
                IHarvestedLogsVolumeCategoryType.m3sob => HarvestedLogsVolumeCategoryType.m3sob,
                IHarvestedLogsVolumeCategoryType.m3sub => HarvestedLogsVolumeCategoryType.m3sub,
                IHarvestedLogsVolumeCategoryType.m3sobEstimated => HarvestedLogsVolumeCategoryType.m3sobEstimated,
                IHarvestedLogsVolumeCategoryType.m3subEstimated => HarvestedLogsVolumeCategoryType.m3subEstimated,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Inverts the four-member mapping above, so each of the four values, Estimated or not,
        /// round-trips to itself.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x) =>
            x switch
            {
                HarvestedLogsVolumeCategoryType.m3sob => IHarvestedLogsVolumeCategoryType.m3sob,
                HarvestedLogsVolumeCategoryType.m3sub => IHarvestedLogsVolumeCategoryType.m3sub,
                HarvestedLogsVolumeCategoryType.m3sobEstimated => IHarvestedLogsVolumeCategoryType.m3sobEstimated,
                HarvestedLogsVolumeCategoryType.m3subEstimated => IHarvestedLogsVolumeCategoryType.m3subEstimated,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region HarvestingHeadElectricalRepairReasonCodeType

        /// <summary>
        /// Seven electrical repair reason codes, Notdefined through Miscellaneous, map by name.
        /// Notdefined has its own explicit arm like any other code, so it converts rather than
        /// throwing.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the seven electrical codes; together the pair round-trips each of them.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region HarvestingHeadHydraulicsRepairReasonCodeType

        /// <summary>
        /// Eight hydraulics repair reason codes map by name. Chaintensioner also exists in the
        /// mechanical reason type, but each method accepts only its own type, so the two are never
        /// mixed here.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the eight hydraulics codes above, one arm per member, so each round-trips.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region HarvestingHeadMechanicalRepairReasonCodeType

        /// <summary>
        /// Thirteen mechanical repair reason codes, Notdefined through Miscellaneous, map by name.
        /// For example, Delimbingknives returns
        /// HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the thirteen mechanical codes. A code that exists in the type but has no arm
        /// here throws only in this direction.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region ItemChoiceType1

        /// <summary>
        /// ObjectKey maps by name, but the second pair differs in spelling:
        /// IItemChoiceType1.ShiftKey maps to ItemChoiceType1.ShifKey. A text search for ShiftKey
        /// alone will not find the target member.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x) =>
            x switch
            {
                IItemChoiceType1.ObjectKey => ItemChoiceType1.ObjectKey,
                IItemChoiceType1.ShiftKey => ItemChoiceType1.ShifKey,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the mapping above, taking ItemChoiceType1.ShifKey back to
        /// IItemChoiceType1.ShiftKey, so the pair round-trips both values despite the different
        /// spelling.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x) =>
            x switch
            {
                ItemChoiceType1.ObjectKey => IItemChoiceType1.ObjectKey,
                ItemChoiceType1.ShifKey => IItemChoiceType1.ShiftKey,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region LatitudeCategoryType

        /// <summary>
        /// North and South map by name, and any other value throws NotSupportedException.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x) =>
            x switch
            {
                ILatitudeCategoryType.North => LatitudeCategoryType.North,
                ILatitudeCategoryType.South => LatitudeCategoryType.South,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the North and South mapping with the same two arms.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x) =>
            x switch
            {
                LatitudeCategoryType.North => ILatitudeCategoryType.North,
                LatitudeCategoryType.South => ILatitudeCategoryType.South,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region LengthClassAdjustmentType

        /// <summary>
        /// LengthClassAdjustment1 and LengthClassAdjustment2 map by name, following the same
        /// two-arm layout as the diameter class adjustment pair above.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x) =>
            x switch
            {
                ILengthClassAdjustmentType.LengthClassAdjustment1 => LengthClassAdjustmentType.LengthClassAdjustment1,
                ILengthClassAdjustmentType.LengthClassAdjustment2 => LengthClassAdjustmentType.LengthClassAdjustment2,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the two length class adjustments, so both round-trip.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x) =>
            x switch
            {
                LengthClassAdjustmentType.LengthClassAdjustment1 => ILengthClassAdjustmentType.LengthClassAdjustment1,
                LengthClassAdjustmentType.LengthClassAdjustment2 => ILengthClassAdjustmentType.LengthClassAdjustment2,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region LimitationCategoryType

        /// <summary>
        /// Nine limitation categories map by name, from Nolimitation through the two per-cell log
        /// size class members. Nolimitation converts through its own arm like the others.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        /// <summary>
        /// Reverses the nine limitation categories above. Adding a category to either type without
        /// updating both methods makes it throw in one direction.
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
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };
        #endregion

        #region LimitationResultType

        /// <summary>
        /// Three arms map Noaction and the two production-stopped members by name. Unlike the other
        /// regions, this one converts only toward LimitationResultType, with no overload here going
        /// back to ILimitationResultType.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x) =>
            x switch
            {
                ILimitationResultType.Noaction => LimitationResultType.Noaction,
                ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed => LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed,
                ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs => LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs,
                _ => throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x))
            };

        #endregion

    }
}
