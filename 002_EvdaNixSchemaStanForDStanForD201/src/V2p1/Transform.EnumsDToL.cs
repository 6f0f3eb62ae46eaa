using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps each of the nine DeliveryEstimationUnitType members to the I-prefixed member of the
        /// same name; for example, Numberofbundles returns
        /// IDeliveryEstimationUnitType.Numberofbundles.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            // The switch tests x against constants of its own type and returns a constant of the
            // other type. Because nothing here relies on underlying numbers, the two types need
            // not give a member the same numeric value for it to convert correctly.
            switch (x)
            {
                case DeliveryEstimationUnitType.Volumem3sob: return IDeliveryEstimationUnitType.Volumem3sob;
                case DeliveryEstimationUnitType.Volumem3sub: return IDeliveryEstimationUnitType.Volumem3sub;
                case DeliveryEstimationUnitType.Greenmasskg: return IDeliveryEstimationUnitType.Greenmasskg;
                case DeliveryEstimationUnitType.Numberoflogs: return IDeliveryEstimationUnitType.Numberoflogs;
                case DeliveryEstimationUnitType.Numberofloads: return IDeliveryEstimationUnitType.Numberofloads;
                case DeliveryEstimationUnitType.Loosevolumem3: return IDeliveryEstimationUnitType.Loosevolumem3;
                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case DeliveryEstimationUnitType.Numberofbundles: return IDeliveryEstimationUnitType.Numberofbundles;
                // Any value not listed above lands here, including a member added to
                // DeliveryEstimationUnitType without a matching case or an integer cast to the
                // type that names no member. Such values throw instead of being passed through, so
                // adding a member to either type means adding a case here.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the I-prefixed density category to the plain type, covering its three listed
        /// members; for example, IDensityCategoryType.Underbark returns
        /// DensityCategoryType.Underbark.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            switch (x)
            {
                case IDensityCategoryType.Underbark: return DensityCategoryType.Underbark;
                case IDensityCategoryType.Onbark: return DensityCategoryType.Onbark;
                case IDensityCategoryType.Notspecified: return DensityCategoryType.Notspecified;
                // Unlisted values throw rather than defaulting to Notspecified, so Notspecified
                // only comes out of this method when it went in.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above. Together they round-trip all three listed members, for
        /// example Onbark to IDensityCategoryType.Onbark and back to DensityCategoryType.Onbark.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            switch (x)
            {
                case DensityCategoryType.Underbark: return IDensityCategoryType.Underbark;
                case DensityCategoryType.Onbark: return IDensityCategoryType.Onbark;
                case DensityCategoryType.Notspecified: return IDensityCategoryType.Notspecified;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the two listed diameter class adjustment members by name; any other value
        /// throws.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            switch (x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1: return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2: return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members, so the pair round-trips each of
        /// them unchanged.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            switch (x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1: return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2: return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the four listed diameter class category members by name. CalculatedEstonianmid
        /// and CalculatedNorwegianmid each keep their own member, so no two inputs merge into one
        /// output.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            switch (x)
            {
                case IDiameterClassCategoryType.Top: return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint: return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedEstonianmid: return DiameterClassCategoryType.CalculatedEstonianmid;
                case IDiameterClassCategoryType.CalculatedNorwegianmid: return DiameterClassCategoryType.CalculatedNorwegianmid;
                // A value outside the four listed members throws here rather than being mapped to
                // Top or Midpoint.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same four members; for example,
        /// DiameterClassCategoryType.Midpoint returns IDiameterClassCategoryType.Midpoint.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            switch (x)
            {
                case DiameterClassCategoryType.Top: return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint: return IDiameterClassCategoryType.Midpoint;
                case DiameterClassCategoryType.CalculatedEstonianmid: return IDiameterClassCategoryType.CalculatedEstonianmid;
                case DiameterClassCategoryType.CalculatedNorwegianmid: return IDiameterClassCategoryType.CalculatedNorwegianmid;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// The target type is DiameterMeasurementCategory, without the Type suffix the source type
        /// carries. Overload selection still works because it depends only on the receiver type
        /// IDiameterMeasurementCategoryType.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x)
        {
            switch (x)
            {
                case IDiameterMeasurementCategoryType.Average: return DiameterMeasurementCategory.Average;
                case IDiameterMeasurementCategoryType.First: return DiameterMeasurementCategory.First;
                case IDiameterMeasurementCategoryType.Second: return DiameterMeasurementCategory.Second;
                // Covers only Average, First and Second; any other value throws.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above; for example, DiameterMeasurementCategory.Second returns
        /// IDiameterMeasurementCategoryType.Second.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x)
        {
            switch (x)
            {
                case DiameterMeasurementCategory.Average: return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategory.First: return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategory.Second: return IDiameterMeasurementCategoryType.Second;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the two listed diameter section usage members, Buyer and Commercial, by name;
        /// any other value throws.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            switch (x)
            {
                case IDiameterSectionUsageType.Buyer: return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial: return DiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            switch (x)
            {
                case DiameterSectionUsageType.Buyer: return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial: return IDiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts between count-based and volume-based distribution categories by name:
        /// Numberoflogs to Numberoflogs and Volumeoflogs to Volumeoflogs.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            switch (x)
            {
                case IDistributionCategoryType.Numberoflogs: return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs: return DistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members; any other value throws.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            switch (x)
            {
                case DistributionCategoryType.Numberoflogs: return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs: return IDistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Six input members map to five outputs, so this converter is many-to-one and cannot be
        /// reversed without losing information for one input.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x)
        {
            switch (x)
            {
                case IDisturbanceCodeType.Miscellaneousother: return DisturbanceCodeType.Miscellaneousother;
                case IDisturbanceCodeType.Planningfollowup: return DisturbanceCodeType.Planningfollowup;
                case IDisturbanceCodeType.Machinestuck: return DisturbanceCodeType.Machinestuck;
                case IDisturbanceCodeType.Weather: return DisturbanceCodeType.Weather;
                case IDisturbanceCodeType.Orderedstop: return DisturbanceCodeType.Orderedstop;
                // Administrationtelephone has no same-named target here and is sent to
                // Miscellaneousother. After conversion it cannot be told apart from an input that
                // was already Miscellaneousother.
                case IDisturbanceCodeType.Administrationtelephone: return DisturbanceCodeType.Miscellaneousother;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Covers five members and has no case that produces
        /// IDisturbanceCodeType.Administrationtelephone. A round trip therefore turns
        /// IDisturbanceCodeType.Administrationtelephone into DisturbanceCodeType.Miscellaneousother
        /// and then into IDisturbanceCodeType.Miscellaneousother, while the other five members
        /// survive unchanged.
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x)
        {
            switch (x)
            {
                case DisturbanceCodeType.Miscellaneousother: return IDisturbanceCodeType.Miscellaneousother;
                case DisturbanceCodeType.Planningfollowup: return IDisturbanceCodeType.Planningfollowup;
                case DisturbanceCodeType.Machinestuck: return IDisturbanceCodeType.Machinestuck;
                case DisturbanceCodeType.Weather: return IDisturbanceCodeType.Weather;
                case DisturbanceCodeType.Orderedstop: return IDisturbanceCodeType.Orderedstop;
                // Any DisturbanceCodeType value beyond the five listed, including an integer cast
                // that names no member, throws here.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// The two types have unrelated names, IEncodingMethodType and EmbeddedTypeEncodingMethod,
        /// but the member names match: Base64 maps to Base64 and None maps to None.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x)
        {
            switch (x)
            {
                case IEncodingMethodType.Base64: return EmbeddedTypeEncodingMethod.Base64;
                case IEncodingMethodType.None: return EmbeddedTypeEncodingMethod.None;
                // None is a real member and is converted like Base64. Only values outside the two
                // listed members reach this throw.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members, so Base64 and None each
        /// round-trip unchanged.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x)
        {
            switch (x)
            {
                case EmbeddedTypeEncodingMethod.Base64: return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None: return IEncodingMethodType.None;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the five listed certification members by name. Other, None and Notknown stay
        /// distinct members and are not merged.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x)
        {
            switch (x)
            {
                case IForestCertificationType.FSC: return ForestCertificationType.FSC;
                case IForestCertificationType.PEFC: return ForestCertificationType.PEFC;
                case IForestCertificationType.Other: return ForestCertificationType.Other;
                case IForestCertificationType.None: return ForestCertificationType.None;
                case IForestCertificationType.Notknown: return ForestCertificationType.Notknown;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Array form of the converter above. It passes the array, a lambda that calls the
        /// single-value To on each element, and ForestCertificationType.FSC to the generic To in
        /// EvdaNix.Schema.StanForD.StanForD2010.Transform. The fully qualified name is needed
        /// because, inside this class, a bare Transform binds to the enclosing V2p1 class. How FSC,
        /// a null array and an empty array are treated is up to that helper.
        /// </summary>
        public static ForestCertificationType [] To(this IForestCertificationType [] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IForestCertificationType, ForestCertificationType>(xs, x => x.To(), ForestCertificationType.FSC);

        /// <summary>
        /// Inverse of the single-value converter above over the same five members; for example,
        /// ForestCertificationType.PEFC returns IForestCertificationType.PEFC.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x)
        {
            switch (x)
            {
                case ForestCertificationType.FSC: return IForestCertificationType.FSC;
                case ForestCertificationType.PEFC: return IForestCertificationType.PEFC;
                case ForestCertificationType.Other: return IForestCertificationType.Other;
                case ForestCertificationType.None: return IForestCertificationType.None;
                case ForestCertificationType.Notknown: return IForestCertificationType.Notknown;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Array form of the converter above, built the same way as the other array overload but
        /// with the type arguments swapped and IForestCertificationType.FSC as the third argument.
        /// An element with no case makes the lambda throw NotSupportedException, just as a
        /// single-value call does.
        /// </summary>
        public static IForestCertificationType [] To(this ForestCertificationType [] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ForestCertificationType, IForestCertificationType>(xs, x => x.To(), IForestCertificationType.FSC);

        /// <summary>
        /// Converts the five listed forwarded volume members by name. They share names with members
        /// of the delivery estimation unit types, but these are separate types and no conversion
        /// between the two families happens here.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
        {
            switch (x)
            {
                case IForwardedVolumeCategoryType.Volumem3sob: return ForwardedVolumeCategoryType.Volumem3sob;
                case IForwardedVolumeCategoryType.Volumem3sub: return ForwardedVolumeCategoryType.Volumem3sub;
                case IForwardedVolumeCategoryType.Loosevolumem3: return ForwardedVolumeCategoryType.Loosevolumem3;
                case IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                // Count-based units such as Numberoflogs are not members handled by this switch;
                // any value outside the five listed ones throws.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same five members; for example,
        /// ForwardedVolumeCategoryType.Loosevolumem3 returns
        /// IForwardedVolumeCategoryType.Loosevolumem3.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
        {
            switch (x)
            {
                case ForwardedVolumeCategoryType.Volumem3sob: return IForwardedVolumeCategoryType.Volumem3sob;
                case ForwardedVolumeCategoryType.Volumem3sub: return IForwardedVolumeCategoryType.Volumem3sub;
                case ForwardedVolumeCategoryType.Loosevolumem3: return IForwardedVolumeCategoryType.Loosevolumem3;
                case ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the four listed harvested-log volume members by name. The Estimated members
        /// stay distinct from their plain counterparts; for example, m3subEstimated returns
        /// HarvestedLogsVolumeCategoryType.m3subEstimated, not m3sub.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case IHarvestedLogsVolumeCategoryType.m3sob: return HarvestedLogsVolumeCategoryType.m3sob;
                case IHarvestedLogsVolumeCategoryType.m3sub: return HarvestedLogsVolumeCategoryType.m3sub;
                case IHarvestedLogsVolumeCategoryType.m3sobEstimated: return HarvestedLogsVolumeCategoryType.m3sobEstimated;
                case IHarvestedLogsVolumeCategoryType.m3subEstimated: return HarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same four members, so each of them round-trips
        /// unchanged.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case HarvestedLogsVolumeCategoryType.m3sob: return IHarvestedLogsVolumeCategoryType.m3sob;
                case HarvestedLogsVolumeCategoryType.m3sub: return IHarvestedLogsVolumeCategoryType.m3sub;
                case HarvestedLogsVolumeCategoryType.m3sobEstimated: return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
                case HarvestedLogsVolumeCategoryType.m3subEstimated: return IHarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the seven listed electrical repair reason members by name, with Notdefined
        /// handled as an ordinary member. Only values outside the seven reach the throw.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case IHarvestingHeadElectricalRepairReasonCodeType.Notdefined: return HarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadElectricalRepairReasonCodeType.Harnesses: return HarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case IHarvestingHeadElectricalRepairReasonCodeType.Controls: return HarvestingHeadElectricalRepairReasonCodeType.Controls;
                case IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer: return HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case IHarvestingHeadElectricalRepairReasonCodeType.Sensor: return HarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case IHarvestingHeadElectricalRepairReasonCodeType.Solenoide: return HarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous: return HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same seven members; for example,
        /// HarvestingHeadElectricalRepairReasonCodeType.Sensor returns
        /// IHarvestingHeadElectricalRepairReasonCodeType.Sensor.
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case HarvestingHeadElectricalRepairReasonCodeType.Notdefined: return IHarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case HarvestingHeadElectricalRepairReasonCodeType.Harnesses: return IHarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case HarvestingHeadElectricalRepairReasonCodeType.Controls: return IHarvestingHeadElectricalRepairReasonCodeType.Controls;
                case HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer: return IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case HarvestingHeadElectricalRepairReasonCodeType.Sensor: return IHarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case HarvestingHeadElectricalRepairReasonCodeType.Solenoide: return IHarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous: return IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the eight listed hydraulics repair reason members by name. Chaintensioner also
        /// appears among the mechanical repair reasons, but those are different types, so each
        /// converter only accepts its own type's member.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined: return HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses: return HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Valves: return HarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder: return HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor: return HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor: return HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner: return HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous: return HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same eight members, so each one round-trips
        /// unchanged.
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined: return IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses: return IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Valves: return IHarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder: return IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor: return IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor: return IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner: return IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous: return IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the thirteen listed mechanical repair reason members by name. A member added to
        /// either type needs a case here, or converting it throws.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined: return HarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Frame: return HarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Guarding: return HarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms: return HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller: return HarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives: return HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit: return HarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner: return HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication: return HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices: return HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking: return HarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment: return HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous: return HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                // Reached by any value outside the thirteen listed members; Notdefined and
                // Miscellaneous are real cases and do not act as fallbacks.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same thirteen members; for example,
        /// HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment returns
        /// IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment.
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case HarvestingHeadMechanicalRepairReasonCodeType.Notdefined: return IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case HarvestingHeadMechanicalRepairReasonCodeType.Frame: return IHarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case HarvestingHeadMechanicalRepairReasonCodeType.Guarding: return IHarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms: return IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedroller: return IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives: return IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case HarvestingHeadMechanicalRepairReasonCodeType.Sawunit: return IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner: return IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication: return IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices: return IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case HarvestingHeadMechanicalRepairReasonCodeType.Colormarking: return IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment: return IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous: return IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// The two types spell the second member differently, ShiftKey on the I-prefixed side and
        /// ShifKey on the plain side. The members are therefore paired by explicit case labels
        /// rather than by matching names.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            switch (x)
            {
                case IItemChoiceType1.ObjectKey: return ItemChoiceType1.ObjectKey;
                // IItemChoiceType1.ShiftKey becomes ItemChoiceType1.ShifKey, and the inverse below
                // maps it back, so this member round-trips despite the different spelling.
                case IItemChoiceType1.ShiftKey: return ItemChoiceType1.ShifKey;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            switch (x)
            {
                case ItemChoiceType1.ObjectKey: return IItemChoiceType1.ObjectKey;
                // The reverse pairing of the case in the method above: ItemChoiceType1.ShifKey
                // returns IItemChoiceType1.ShiftKey.
                case ItemChoiceType1.ShifKey: return IItemChoiceType1.ShiftKey;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the two listed hemisphere members, North and South, by name; any other value
        /// throws.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            switch (x)
            {
                case ILatitudeCategoryType.North: return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South: return LatitudeCategoryType.South;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            switch (x)
            {
                case LatitudeCategoryType.North: return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South: return ILatitudeCategoryType.South;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the two listed length class adjustment members by name, in the same way as the
        /// diameter class adjustment converters.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            switch (x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1: return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2: return LengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Inverse of the method above over the same two members, so each round-trips unchanged.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            switch (x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1: return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2: return ILengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }

        /// <summary>
        /// Converts the nine listed limitation category members from the I-prefixed type to the
        /// plain type by name. Nolimitation is an ordinary case; for example,
        /// ILimitationCategoryType.Volumeperlengthclassperproduct returns
        /// LimitationCategoryType.Volumeperlengthclassperproduct.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x)
        {
            switch (x)
            {
                case ILimitationCategoryType.Nolimitation: return LimitationCategoryType.Nolimitation;
                case ILimitationCategoryType.Totalnumberquantityperproduct: return LimitationCategoryType.Totalnumberquantityperproduct;
                case ILimitationCategoryType.Totalvolumem3perproduct: return LimitationCategoryType.Totalvolumem3perproduct;
                case ILimitationCategoryType.Numberperdiameterclassperproduct: return LimitationCategoryType.Numberperdiameterclassperproduct;
                case ILimitationCategoryType.Volumeperdiameterclassperproduct: return LimitationCategoryType.Volumeperdiameterclassperproduct;
                case ILimitationCategoryType.Numberperlengthclassperproduct: return LimitationCategoryType.Numberperlengthclassperproduct;
                case ILimitationCategoryType.Volumeperlengthclassperproduct: return LimitationCategoryType.Volumeperlengthclassperproduct;
                case ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies: return LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies: return LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                // Any value beyond the nine listed members throws here rather than falling back to
                // Nolimitation.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
    }
}
