using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps the I-prefixed density category to the DensityCategoryType member with the same
        /// name. Together with the overload below, a round trip is exact: Onbark converted and
        /// converted back yields Onbark again.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            // Cases match by member name, so the two enums may number their members differently
            // without changing what is returned; reordering members in either declaration is
            // harmless here.
            switch (x)
            {
                case IDensityCategoryType.Underbark: return DensityCategoryType.Underbark;
                case IDensityCategoryType.Onbark: return DensityCategoryType.Onbark;
                case IDensityCategoryType.Notspecified: return DensityCategoryType.Notspecified;
                // Reached by any value that is not one of the three names above, for example
                // (IDensityCategoryType)99 produced by a cast or by reading raw data. It throws
                // instead of picking a nearest member, so a member added to either enum needs a
                // matching case in both directions or that value will fail at run time.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the method above, taking DensityCategoryType back to the I-prefixed type with
        /// the same three members, Underbark, Onbark and Notspecified.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            switch (x)
            {
                case DensityCategoryType.Underbark: return IDensityCategoryType.Underbark;
                case DensityCategoryType.Onbark: return IDensityCategoryType.Onbark;
                case DensityCategoryType.Notspecified: return IDensityCategoryType.Notspecified;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Two-member pair: DiameterClassAdjustment1 and DiameterClassAdjustment2 map to themselves
        /// by name, and any other underlying value goes to the throwing default.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            switch (x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1: return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2: return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the previous method; with it, both adjustment values survive a round trip
        /// unchanged.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            switch (x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1: return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2: return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Unlike the other pairs in this file, this direction is many-to-one: four input members
        /// produce only two outputs, Top and Midpoint.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            switch (x)
            {
                case IDiameterClassCategoryType.Top: return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint: return DiameterClassCategoryType.Midpoint;
                // CalculatedEstonianmid and the case after it both yield plain Midpoint, so once
                // converted, the target value no longer records which calculated midpoint the
                // source named.
                case IDiameterClassCategoryType.CalculatedEstonianmid: return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedNorwegianmid: return DiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Returns only Top or Midpoint. Tracing CalculatedNorwegianmid: the method above gives
        /// DiameterClassCategoryType.Midpoint, and this method turns that into
        /// IDiameterClassCategoryType.Midpoint, which is not the starting value. Code that must
        /// keep the calculated variants has to hold on to the source value rather than convert
        /// back.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            switch (x)
            {
                case DiameterClassCategoryType.Top: return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint: return IDiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The target enum here is named DiameterMeasurementCategory with no Type suffix, while the
        /// source is IDiameterMeasurementCategoryType; overload choice still follows the receiver's
        /// type, so the name difference does not affect callers.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x)
        {
            switch (x)
            {
                case IDiameterMeasurementCategoryType.Average: return DiameterMeasurementCategory.Average;
                // First and Second are distinct members on both sides and stay distinct, unlike
                // the midpoint folding in the diameter class category pair.
                case IDiameterMeasurementCategoryType.First: return DiameterMeasurementCategory.First;
                case IDiameterMeasurementCategoryType.Second: return DiameterMeasurementCategory.Second;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the method above; Average, First and Second each return to their own
        /// I-prefixed member, so the pair round-trips exactly.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x)
        {
            switch (x)
            {
                case DiameterMeasurementCategory.Average: return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategory.First: return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategory.Second: return IDiameterMeasurementCategoryType.Second;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Buyer and Commercial are the only accepted diameter section usages; any other underlying
        /// value throws.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            switch (x)
            {
                case IDiameterSectionUsageType.Buyer: return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial: return DiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the section usage mapping, with the same two members, so converting there and
        /// back returns the input.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            switch (x)
            {
                case DiameterSectionUsageType.Buyer: return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial: return IDiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Distribution category pair with two members, counting logs or measuring their volume;
        /// both convert by name.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            switch (x)
            {
                case IDistributionCategoryType.Numberoflogs: return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs: return DistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the distribution category mapping; an unlisted value such as
        /// (DistributionCategoryType)5 reaches the default and throws.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            switch (x)
            {
                case DistributionCategoryType.Numberoflogs: return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs: return IDistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Six disturbance codes map one to one by name, including Miscellaneousother, which is an
        /// ordinary listed member and not a fallback for unknown input.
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
                case IDisturbanceCodeType.Administrationtelephone: return DisturbanceCodeType.Administrationtelephone;
                // Values outside the six names throw; no value is turned into Miscellaneousother
                // automatically.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the disturbance code mapping with the same six members, so each code
        /// round-trips unchanged.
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
                case DisturbanceCodeType.Administrationtelephone: return IDisturbanceCodeType.Administrationtelephone;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The two enum names differ here, IEncodingMethodType on the source side and
        /// EmbeddedTypeEncodingMethod on the target side, so the pairing between them is fixed only
        /// by this method and the next one.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x)
        {
            switch (x)
            {
                case IEncodingMethodType.Base64: return EmbeddedTypeEncodingMethod.Base64;
                // None is a named member and maps like Base64; it is not treated as an absent
                // value, and the default still throws for numbers that match neither name.
                case IEncodingMethodType.None: return EmbeddedTypeEncodingMethod.None;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the encoding mapping; Base64 and None each return to their own I-prefixed
        /// member.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x)
        {
            switch (x)
            {
                case EmbeddedTypeEncodingMethod.Base64: return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None: return IEncodingMethodType.None;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Five certification values map by name; None and Notknown are separate members on both
        /// sides and stay separate after conversion.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts a whole array by passing the scalar To above as the per-element converter to
        /// the Transform class in the StanForD2010 namespace. The qualified name is needed because
        /// inside this class an unqualified To would resolve to the overloads declared here. What
        /// happens on a null or empty array, and how FSC as the third argument is used, is decided
        /// in that helper.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs) => StanForD2010.Transform.To(xs, x => x.To(), ForestCertificationType.FSC);

        /// <summary>
        /// Inverse of the scalar certification mapping; each of the five members returns to its
        /// same-named I-prefixed member, so a round trip is exact.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Array form of the reverse direction, calling the same qualified helper with the scalar
        /// converter above and IForestCertificationType.FSC as the third argument; any element
        /// outside the five names makes the scalar method throw.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs) => StanForD2010.Transform.To(xs, x => x.To(), IForestCertificationType.FSC);

        /// <summary>
        /// Five forwarded volume categories, from solid volume over or under bark to loose volume
        /// and bundle-based volumes, each mapped to the member with the identical long name.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the forwarded volume mapping; because every case is one to one, converting
        /// there and back returns the input.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Member names in this pair begin in lowercase, such as m3sob, and are matched exactly as
        /// written; measured and Estimated variants are separate members and are never merged.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case IHarvestedLogsVolumeCategoryType.m3sob: return HarvestedLogsVolumeCategoryType.m3sob;
                case IHarvestedLogsVolumeCategoryType.m3sub: return HarvestedLogsVolumeCategoryType.m3sub;
                case IHarvestedLogsVolumeCategoryType.m3sobEstimated: return HarvestedLogsVolumeCategoryType.m3sobEstimated;
                case IHarvestedLogsVolumeCategoryType.m3subEstimated: return HarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the harvested log volume mapping; m3subEstimated, for example, returns to
        /// IHarvestedLogsVolumeCategoryType.m3subEstimated.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            switch (x)
            {
                case HarvestedLogsVolumeCategoryType.m3sob: return IHarvestedLogsVolumeCategoryType.m3sob;
                case HarvestedLogsVolumeCategoryType.m3sub: return IHarvestedLogsVolumeCategoryType.m3sub;
                case HarvestedLogsVolumeCategoryType.m3sobEstimated: return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
                case HarvestedLogsVolumeCategoryType.m3subEstimated: return IHarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Seven electrical repair reason codes map one to one by name.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                // Notdefined is a listed member and converts like any other; only values outside
                // the seven names reach the throwing default.
                case IHarvestingHeadElectricalRepairReasonCodeType.Notdefined: return HarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadElectricalRepairReasonCodeType.Harnesses: return HarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case IHarvestingHeadElectricalRepairReasonCodeType.Controls: return HarvestingHeadElectricalRepairReasonCodeType.Controls;
                case IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer: return HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case IHarvestingHeadElectricalRepairReasonCodeType.Sensor: return HarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case IHarvestingHeadElectricalRepairReasonCodeType.Solenoide: return HarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous: return HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the electrical repair mapping with the same seven members, so a round trip is
        /// exact.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Eight hydraulics repair reason codes map one to one, including Chaintensioner, which
        /// also appears as a member of the mechanical repair enums in the next pair.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the hydraulics mapping; each of the eight members returns to itself after a
        /// round trip.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Thirteen mechanical repair reason codes, the largest pair in this file, map one to one
        /// by name; a member added to one side without a case here will throw when converted.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the mechanical repair mapping, again thirteen one-to-one cases ending in the
        /// throwing default.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The second case pairs ShiftKey on the I-prefixed side with ShifKey on the other; because
        /// the names are spelled differently, this is the one place where a by-name match is not
        /// literal, and the pairing must be kept by hand if either enum is edited.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            switch (x)
            {
                case IItemChoiceType1.ObjectKey: return ItemChoiceType1.ObjectKey;
                case IItemChoiceType1.ShiftKey: return ItemChoiceType1.ShifKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            switch (x)
            {
                case ItemChoiceType1.ObjectKey: return IItemChoiceType1.ObjectKey;
                // Maps ShifKey back to ShiftKey, so ObjectKey and the shift key value both
                // round-trip exactly despite the spelling difference.
                case ItemChoiceType1.ShifKey: return IItemChoiceType1.ShiftKey;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Two hemispheres, North and South, map by name; any other underlying value throws.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            switch (x)
            {
                case ILatitudeCategoryType.North: return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South: return LatitudeCategoryType.South;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the latitude mapping with the same two members.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            switch (x)
            {
                case LatitudeCategoryType.North: return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South: return ILatitudeCategoryType.South;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Two length class adjustments, mirroring the diameter class adjustment pair earlier, each
        /// mapped to its same-named member.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            switch (x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1: return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2: return LengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the length class adjustment mapping; both members round-trip unchanged.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            switch (x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1: return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2: return ILengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Nine limitation categories, from Nolimitation to per-cell counts and volumes per product
        /// and tree species, each mapped one to one by name.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the limitation category mapping with the same nine members, so converting
        /// there and back returns the input.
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Three limitation results map by name: no action, or one of two stops that differ in
        /// whether manually bucked logs are still allowed. Only this direction is declared in this
        /// file.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch (x)
            {
                case ILimitationResultType.Noaction: return LimitationResultType.Noaction;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                // As in every switch above, a value outside the three names throws
                // NotSupportedException rather than falling back to Noaction.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
