using System;
using System.Xml.Serialization;
using SYSXML = System.Xml;
using SYSCODEDOM = System.CodeDom;
using SYSDIAG = System.Diagnostics;
using SYSXMLSCHEMA = System.Xml.Schema;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps the I-prefixed density category to the unprefixed one by member name. Underbark,
        /// Onbark and Notspecified each have a case, so only a value outside these three reaches
        /// the throw, for example (IDensityCategoryType) cast from an integer that matches no
        /// member.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            switch(x)
            {
                case IDensityCategoryType.Underbark: return DensityCategoryType.Underbark;
                case IDensityCategoryType.Onbark: return DensityCategoryType.Onbark;
                case IDensityCategoryType.Notspecified: return DensityCategoryType.Notspecified;
                // A C# enum variable can hold any integer of its underlying type, so this default
                // arm is reachable. It throws instead of picking a fallback value, and
                // GetTypeAndNameOf builds the exception message from the value that failed.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Inverse of the method above. Both switches list the same three members, so Onbark
        /// converted one way and then back yields Onbark again.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            switch(x)
            {
                case DensityCategoryType.Underbark: return IDensityCategoryType.Underbark;
                case DensityCategoryType.Onbark: return IDensityCategoryType.Onbark;
                case DensityCategoryType.Notspecified: return IDensityCategoryType.Notspecified;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the two adjustment members, DiameterClassAdjustment1 and DiameterClassAdjustment2,
        /// across under identical names. Any other value throws.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1: return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2: return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the diameter class adjustment mapping. Together the two methods form an exact
        /// one-to-one pairing of the two listed members.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1: return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2: return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Four source members fold into two target members. Top stays Top, while Midpoint,
        /// CalculatedEstonianmid and CalculatedNorwegianmid all become Midpoint on the unprefixed
        /// side.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            switch(x)
            {
                case IDiameterClassCategoryType.Top: return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint: return DiameterClassCategoryType.Midpoint;
                // The two calculated variants get no member of their own in the target enum and
                // are returned as Midpoint, so which of the three midpoint kinds was given is lost
                // after this conversion.
                case IDiameterClassCategoryType.CalculatedEstonianmid: return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedNorwegianmid: return DiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Handles only Top and Midpoint. A value that started as
        /// IDiameterClassCategoryType.CalculatedNorwegianmid becomes Midpoint on the way out and
        /// comes back as IDiameterClassCategoryType.Midpoint, not as the value it started from.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            switch(x)
            {
                case DiameterClassCategoryType.Top: return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint: return IDiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// The target enum here is named DiameterMeasurementCategory, with no Type suffix, while
        /// the source keeps the suffix. The overload is still chosen purely by parameter type.
        /// Average, First and Second map by name.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x)
        {
            switch(x)
            {
                case IDiameterMeasurementCategoryType.Average: return DiameterMeasurementCategory.Average;
                case IDiameterMeasurementCategoryType.First: return DiameterMeasurementCategory.First;
                case IDiameterMeasurementCategoryType.Second: return DiameterMeasurementCategory.Second;
                // Reached only by values outside Average, First and Second. The message comes from
                // GetTypeAndNameOf on the input value.
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Inverse of the measurement category mapping, with the same three members in the same
        /// pairing, so these two methods round-trip exactly.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x)
        {
            switch(x)
            {
                case DiameterMeasurementCategory.Average: return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategory.First: return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategory.Second: return IDiameterMeasurementCategoryType.Second;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Buyer and Commercial map across by name. Each direction throws on anything else.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            switch(x)
            {
                case IDiameterSectionUsageType.Buyer: return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial: return DiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the diameter section usage mapping. With only two cases, any other value
        /// stored in the enum goes straight to the throw.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            switch(x)
            {
                case DiameterSectionUsageType.Buyer: return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial: return IDiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the log distribution category, Numberoflogs or Volumeoflogs, to the member of the
        /// same name.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            switch(x)
            {
                case IDistributionCategoryType.Numberoflogs: return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs: return DistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse direction of the distribution category mapping, using the same two members.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            switch(x)
            {
                case DistributionCategoryType.Numberoflogs: return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs: return IDistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Six disturbance codes map name for name. C# does not require a switch over an enum to be
        /// exhaustive. A member added to either enum without a matching case here will compile and
        /// then throw NotSupportedException at run time when that value is converted.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x)
        {
            switch(x)
            {
                case IDisturbanceCodeType.Miscellaneousother: return DisturbanceCodeType.Miscellaneousother;
                case IDisturbanceCodeType.Planningfollowup: return DisturbanceCodeType.Planningfollowup;
                case IDisturbanceCodeType.Machinestuck: return DisturbanceCodeType.Machinestuck;
                case IDisturbanceCodeType.Weather: return DisturbanceCodeType.Weather;
                case IDisturbanceCodeType.Orderedstop: return DisturbanceCodeType.Orderedstop;
                case IDisturbanceCodeType.Administrationtelephone: return DisturbanceCodeType.Administrationtelephone;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Mirror of the disturbance code mapping, with the same six members in the same order.
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x)
        {
            switch(x)
            {
                case DisturbanceCodeType.Miscellaneousother: return IDisturbanceCodeType.Miscellaneousother;
                case DisturbanceCodeType.Planningfollowup: return IDisturbanceCodeType.Planningfollowup;
                case DisturbanceCodeType.Machinestuck: return IDisturbanceCodeType.Machinestuck;
                case DisturbanceCodeType.Weather: return IDisturbanceCodeType.Weather;
                case DisturbanceCodeType.Orderedstop: return IDisturbanceCodeType.Orderedstop;
                case DisturbanceCodeType.Administrationtelephone: return IDisturbanceCodeType.Administrationtelephone;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Source and target names differ: IEncodingMethodType maps to EmbeddedTypeEncodingMethod.
        /// The members Base64 and None are kept by name.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x)
        {
            switch(x)
            {
                case IEncodingMethodType.Base64: return EmbeddedTypeEncodingMethod.Base64;
                case IEncodingMethodType.None: return EmbeddedTypeEncodingMethod.None;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the encoding method mapping. Base64 and None are the only accepted inputs.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x)
        {
            switch(x)
            {
                case EmbeddedTypeEncodingMethod.Base64: return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None: return IEncodingMethodType.None;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the five certification values FSC, PEFC, Other, None and Notknown by name. Note
        /// that None here is an ordinary member with its own case, not an absence of value.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x)
        {
            switch(x)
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
        /// Array overload. It delegates to the generic To in
        /// EvdaNix.Schema.StanForD.StanForD2010.Transform, passing a lambda for each element and
        /// ForestCertificationType.FSC. The namespace is spelled out because inside this class a
        /// bare Transform names this class itself. Within the lambda, x is a single
        /// IForestCertificationType, so x.To() binds to the scalar overload above, not recursively
        /// to this array overload.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IForestCertificationType, ForestCertificationType>(xs, x => x.To(), ForestCertificationType.FSC);
        /// <summary>
        /// Scalar reverse of the certification mapping. It also serves as the per-element converter
        /// for the array overload that follows.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x)
        {
            switch(x)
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
        /// Array mirror of the overload above. It goes through the same generic helper with the
        /// source and target types swapped and IForestCertificationType.FSC as the value argument.
        /// The lambda again binds to the scalar overload just above.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ForestCertificationType, IForestCertificationType>(xs, x => x.To(), IForestCertificationType.FSC);
        /// <summary>
        /// Maps the five forwarded volume categories by name, from the over-bark and under-bark
        /// cubic metre kinds through to the bundle-based solid volume.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
        {
            switch(x)
            {
                case IForwardedVolumeCategoryType.Volumem3sob: return ForwardedVolumeCategoryType.Volumem3sob;
                case IForwardedVolumeCategoryType.Volumem3sub: return ForwardedVolumeCategoryType.Volumem3sub;
                case IForwardedVolumeCategoryType.Loosevolumem3: return ForwardedVolumeCategoryType.Loosevolumem3;
                case IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3: return ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3: return ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the forwarded volume category mapping, covering the same five members.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
        {
            switch(x)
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
        /// Maps the four harvested log volume categories: over bark, under bark, and the estimated
        /// form of each. Measured and estimated values stay distinct members on both sides, so no
        /// information is folded here.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            switch(x)
            {
                case IHarvestedLogsVolumeCategoryType.m3sob: return HarvestedLogsVolumeCategoryType.m3sob;
                case IHarvestedLogsVolumeCategoryType.m3sub: return HarvestedLogsVolumeCategoryType.m3sub;
                case IHarvestedLogsVolumeCategoryType.m3sobEstimated: return HarvestedLogsVolumeCategoryType.m3sobEstimated;
                case IHarvestedLogsVolumeCategoryType.m3subEstimated: return HarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Inverse of the harvested logs volume mapping. All four members pair back to themselves,
        /// so a round trip is exact.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            switch(x)
            {
                case HarvestedLogsVolumeCategoryType.m3sob: return IHarvestedLogsVolumeCategoryType.m3sob;
                case HarvestedLogsVolumeCategoryType.m3sub: return IHarvestedLogsVolumeCategoryType.m3sub;
                case HarvestedLogsVolumeCategoryType.m3sobEstimated: return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
                case HarvestedLogsVolumeCategoryType.m3subEstimated: return IHarvestedLogsVolumeCategoryType.m3subEstimated;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the seven harvesting-head electrical repair reasons by name, Notdefined first and
        /// Miscellaneous last. A value outside these seven throws.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch(x)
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
        /// Reverse of the electrical repair reason mapping, using the same seven members.
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch(x)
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
        /// Maps the eight harvesting-head hydraulics repair reasons by name. Chaintensioner and
        /// Miscellaneous also appear in the mechanical enum below, but these are separate enum
        /// types, so this switch cannot receive a mechanical value.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch(x)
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
        /// Reverse of the hydraulics repair reason mapping. Every member pairs back to the same
        /// name.
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch(x)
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
        /// Maps the thirteen harvesting-head mechanical repair reasons, Notdefined through
        /// Miscellaneous, by name. This is the largest switch here, so it is the most exposed to a
        /// new member being added to the enum without a matching case.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch(x)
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
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the mechanical repair reason mapping, using the same thirteen members in the
        /// same order.
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch(x)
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
        /// Maps the ItemChoiceType1 pair. ObjectKey keeps its name, but the shift member is spelled
        /// differently on each side, so this pairing cannot be treated as a same-name copy.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            switch(x)
            {
                case IItemChoiceType1.ObjectKey: return ItemChoiceType1.ObjectKey;
                // The source member ShiftKey corresponds to the target member ShifKey. This
                // explicit case is what links the two spellings.
                case IItemChoiceType1.ShiftKey: return ItemChoiceType1.ShifKey;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the ItemChoiceType1 mapping. It accepts only ObjectKey and ShifKey.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            switch(x)
            {
                case ItemChoiceType1.ObjectKey: return IItemChoiceType1.ObjectKey;
                // Maps ShifKey back to ShiftKey, so a key that went through both methods keeps its
                // original spelling on the I-prefixed side.
                case ItemChoiceType1.ShifKey: return IItemChoiceType1.ShiftKey;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the latitude hemisphere, North or South, by name. Any other value of the enum
        /// throws.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            switch(x)
            {
                case ILatitudeCategoryType.North: return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South: return LatitudeCategoryType.South;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the latitude mapping, with the same two members.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            switch(x)
            {
                case LatitudeCategoryType.North: return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South: return ILatitudeCategoryType.South;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps LengthClassAdjustment1 and LengthClassAdjustment2 by name, in the same form as the
        /// diameter class adjustment pair.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            switch(x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1: return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2: return LengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the length class adjustment mapping. Exactly two inputs are accepted.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            switch(x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1: return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2: return ILengthClassAdjustmentType.LengthClassAdjustment2;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the nine limitation categories by name: no limitation, totals per product, and
        /// number or volume per diameter class, per length class, and per log size cell and tree
        /// species.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x)
        {
            switch(x)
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
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Reverse of the limitation category mapping. The same nine members pair back exactly, so
        /// a round trip returns the starting value.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x)
        {
            switch(x)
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
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
        /// <summary>
        /// Maps the limitation result: Noaction, or one of two production-stop values that differ
        /// in whether manually bucked logs are still allowed. Any other value throws
        /// NotSupportedException.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch(x)
            {
                case ILimitationResultType.Noaction: return LimitationResultType.Noaction;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed: return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs: return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                default: throw new NotSupportedException(x.GetTypeAndNameOf());
            }
        }
    }
}
