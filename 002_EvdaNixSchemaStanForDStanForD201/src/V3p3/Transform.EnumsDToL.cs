using System;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps IDensityCategoryType to DensityCategoryType by member name across all three listed
        /// cases. Because this is an extension method, callers write x.To(), and the overload is
        /// chosen from x's declared enum type rather than its numeric value.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            switch(x)
            {
                case IDensityCategoryType.Underbark : return DensityCategoryType.Underbark;
                case IDensityCategoryType.Onbark : return DensityCategoryType.Onbark;
                case IDensityCategoryType.Notspecified : return DensityCategoryType.Notspecified;
                // Reached for any value not named in a case, for example an integer cast to the
                // enum type. The exception message comes from EnumHelper.GetTypeAndNameOf(x), so
                // the failing type and value are reported instead of a silent fallback.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the method above. Composing the two returns the original value for each of
        /// the three members, for example Onbark becomes DensityCategoryType.Onbark and then
        /// IDensityCategoryType.Onbark again.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            switch(x)
            {
                case DensityCategoryType.Underbark : return IDensityCategoryType.Underbark;
                case DensityCategoryType.Onbark : return IDensityCategoryType.Onbark;
                case DensityCategoryType.Notspecified : return IDensityCategoryType.Notspecified;
                // Same rule as the other direction: any DensityCategoryType value not listed above
                // throws rather than being guessed.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Two-member mapping between the adjustment enums, matched by name:
        /// DiameterClassAdjustment1 to DiameterClassAdjustment1 and DiameterClassAdjustment2 to
        /// DiameterClassAdjustment2.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1 : return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2 : return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the adjustment mapping above. Together the two methods form a lossless round
        /// trip for both listed members.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1 : return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2 : return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Unlike most converters here, this mapping is many-to-one: four source members lead to
        /// two targets. Top maps to Top, and Midpoint and both calculated variants all map to
        /// Midpoint.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            switch(x)
            {
                case IDiameterClassCategoryType.Top : return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint : return DiameterClassCategoryType.Midpoint;
                // CalculatedEstonianmid becomes Midpoint. Traced through the reverse method below,
                // CalculatedEstonianmid to Midpoint to IDiameterClassCategoryType.Midpoint, so the
                // calculated variant cannot be recovered after a round trip.
                case IDiameterClassCategoryType.CalculatedEstonianmid : return DiameterClassCategoryType.Midpoint;
                // CalculatedNorwegianmid is folded into Midpoint in the same way as the Estonian
                // variant. After conversion, a caller cannot tell which of the three inputs
                // produced the Midpoint result.
                case IDiameterClassCategoryType.CalculatedNorwegianmid : return DiameterClassCategoryType.Midpoint;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The reverse direction lists only Top and Midpoint, so its result is never one of the
        /// calculated members. Any other DiameterClassCategoryType value reaches the throwing
        /// default.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            switch(x)
            {
                case DiameterClassCategoryType.Top : return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint : return IDiameterClassCategoryType.Midpoint;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The source type name ends in Type but the target, DiameterMeasurementCategory, does not.
        /// The members still correspond by name: Average, First and Second.
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x)
        {
            switch(x)
            {
                case IDiameterMeasurementCategoryType.Average : return DiameterMeasurementCategory.Average;
                case IDiameterMeasurementCategoryType.First : return DiameterMeasurementCategory.First;
                case IDiameterMeasurementCategoryType.Second : return DiameterMeasurementCategory.Second;
                // Any IDiameterMeasurementCategoryType value other than the three listed throws,
                // so a new source member needs a case here before it can be converted.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the measurement mapping. Each of Average, First and Second maps back to the
        /// same-named member, so the pair round-trips losslessly.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x)
        {
            switch(x)
            {
                case DiameterMeasurementCategory.Average : return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategory.First : return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategory.Second : return IDiameterMeasurementCategoryType.Second;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps the two section-usage members, Buyer and Commercial, by name. Any other value
        /// throws.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            switch(x)
            {
                case IDiameterSectionUsageType.Buyer : return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial : return DiameterSectionUsageType.Commercial;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the section-usage mapping. Buyer and Commercial each return to themselves
        /// after a round trip.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            switch(x)
            {
                case DiameterSectionUsageType.Buyer : return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial : return IDiameterSectionUsageType.Commercial;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps whether a distribution counts logs or log volume. Numberoflogs and Volumeoflogs
        /// carry over by name.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            switch(x)
            {
                case IDistributionCategoryType.Numberoflogs : return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs : return DistributionCategoryType.Volumeoflogs;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the distribution mapping. A DistributionCategoryType outside its two listed
        /// members reaches the throwing default.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            switch(x)
            {
                case DistributionCategoryType.Numberoflogs : return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs : return IDistributionCategoryType.Volumeoflogs;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Six disturbance codes map one-to-one by name. The switch matches constants, so the order
        /// of the case labels does not affect the result.
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x)
        {
            switch(x)
            {
                case IDisturbanceCodeType.Miscellaneousother : return DisturbanceCodeType.Miscellaneousother;
                case IDisturbanceCodeType.Planningfollowup : return DisturbanceCodeType.Planningfollowup;
                case IDisturbanceCodeType.Machinestuck : return DisturbanceCodeType.Machinestuck;
                case IDisturbanceCodeType.Weather : return DisturbanceCodeType.Weather;
                case IDisturbanceCodeType.Orderedstop : return DisturbanceCodeType.Orderedstop;
                case IDisturbanceCodeType.Administrationtelephone : return DisturbanceCodeType.Administrationtelephone;
                // A disturbance value not among the six listed stops the conversion with
                // NotSupportedException instead of being mapped to Miscellaneousother.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the disturbance mapping. Each of the six codes round-trips to itself, for
        /// example Weather to Weather to Weather.
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x)
        {
            switch(x)
            {
                case DisturbanceCodeType.Miscellaneousother : return IDisturbanceCodeType.Miscellaneousother;
                case DisturbanceCodeType.Planningfollowup : return IDisturbanceCodeType.Planningfollowup;
                case DisturbanceCodeType.Machinestuck : return IDisturbanceCodeType.Machinestuck;
                case DisturbanceCodeType.Weather : return IDisturbanceCodeType.Weather;
                case DisturbanceCodeType.Orderedstop : return IDisturbanceCodeType.Orderedstop;
                case DisturbanceCodeType.Administrationtelephone : return IDisturbanceCodeType.Administrationtelephone;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Converts only the enum label that names an encoding method, from IEncodingMethodType to
        /// EmbeddedTypeEncodingMethod. The two type names differ, but Base64 and None match by
        /// member name. No data is encoded or decoded here.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x)
        {
            switch(x)
            {
                case IEncodingMethodType.Base64 : return EmbeddedTypeEncodingMethod.Base64;
                case IEncodingMethodType.None : return EmbeddedTypeEncodingMethod.None;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the encoding-method mapping, from EmbeddedTypeEncodingMethod back to
        /// IEncodingMethodType, for Base64 and None.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x)
        {
            switch(x)
            {
                case EmbeddedTypeEncodingMethod.Base64 : return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None : return IEncodingMethodType.None;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps the five forest-certification members by name: FSC, PEFC, Other, None and Notknown.
        /// This scalar method is also the per-element converter for the array overload that
        /// follows.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x)
        {
            switch(x)
            {
                case IForestCertificationType.FSC : return ForestCertificationType.FSC;
                case IForestCertificationType.PEFC : return ForestCertificationType.PEFC;
                case IForestCertificationType.Other : return ForestCertificationType.Other;
                case IForestCertificationType.None : return ForestCertificationType.None;
                case IForestCertificationType.Notknown : return ForestCertificationType.Notknown;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Array overload: passes xs to the generic helper StanForD2010.Transform.To with explicit
        /// type arguments (source first, target second), the scalar converter above as a lambda,
        /// and ForestCertificationType.FSC as the third argument. How the array and the third
        /// argument are treated is decided inside that helper.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs)
         => StanForD2010.Transform.To<IForestCertificationType, ForestCertificationType>(xs, x => x.To(), ForestCertificationType.FSC);

        /// <summary>
        /// Reverse scalar mapping for the five certification members. Each member maps back to
        /// itself, so converting in one direction and then the other leaves the value unchanged.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x)
        {
            switch(x)
            {
                case ForestCertificationType.FSC : return IForestCertificationType.FSC;
                case ForestCertificationType.PEFC : return IForestCertificationType.PEFC;
                case ForestCertificationType.Other : return IForestCertificationType.Other;
                case ForestCertificationType.None : return IForestCertificationType.None;
                case ForestCertificationType.Notknown : return IForestCertificationType.Notknown;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Mirror of the earlier array overload, with the type arguments swapped. It passes
        /// IForestCertificationType.FSC as the third argument so that argument matches the target
        /// element type.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs)
         => StanForD2010.Transform.To<ForestCertificationType, IForestCertificationType>(xs, x => x.To(), IForestCertificationType.FSC);
        /// <summary>
        /// Maps the five forwarded-volume categories by name, from over-bark and under-bark cubic
        /// metres through to bundle volume. Names are long but correspond exactly between the two
        /// enums.
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
        {
            switch(x)
            {
                case IForwardedVolumeCategoryType.Volumem3sob : return ForwardedVolumeCategoryType.Volumem3sob;
                case IForwardedVolumeCategoryType.Volumem3sub : return ForwardedVolumeCategoryType.Volumem3sub;
                case IForwardedVolumeCategoryType.Loosevolumem3 : return ForwardedVolumeCategoryType.Loosevolumem3;
                case IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 : return ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 : return ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                // A forwarded-volume value outside the five listed throws instead of defaulting to
                // any volume basis.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the forwarded-volume mapping. Each of the five categories returns to itself
        /// after a round trip.
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
        {
            switch(x)
            {
                case ForwardedVolumeCategoryType.Volumem3sob : return IForwardedVolumeCategoryType.Volumem3sob;
                case ForwardedVolumeCategoryType.Volumem3sub : return IForwardedVolumeCategoryType.Volumem3sub;
                case ForwardedVolumeCategoryType.Loosevolumem3 : return IForwardedVolumeCategoryType.Loosevolumem3;
                case ForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3 : return IForwardedVolumeCategoryType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case ForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3 : return IForwardedVolumeCategoryType.Solidvolumeofbundleslengthcrosssectionalaream3;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Member names here start in lowercase (m3sob, m3sub and their Estimated variants) and are
        /// used exactly as spelled. The Estimated members stay distinct from the measured ones
        /// rather than being merged.
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            switch(x)
            {
                case IHarvestedLogsVolumeCategoryType.m3sob : return HarvestedLogsVolumeCategoryType.m3sob;
                case IHarvestedLogsVolumeCategoryType.m3sub : return HarvestedLogsVolumeCategoryType.m3sub;
                case IHarvestedLogsVolumeCategoryType.m3sobEstimated : return HarvestedLogsVolumeCategoryType.m3sobEstimated;
                case IHarvestedLogsVolumeCategoryType.m3subEstimated : return HarvestedLogsVolumeCategoryType.m3subEstimated;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the harvested-volume mapping. All four members, measured and estimated, map
        /// back to their same-named source members.
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            switch(x)
            {
                case HarvestedLogsVolumeCategoryType.m3sob : return IHarvestedLogsVolumeCategoryType.m3sob;
                case HarvestedLogsVolumeCategoryType.m3sub : return IHarvestedLogsVolumeCategoryType.m3sub;
                case HarvestedLogsVolumeCategoryType.m3sobEstimated : return IHarvestedLogsVolumeCategoryType.m3sobEstimated;
                case HarvestedLogsVolumeCategoryType.m3subEstimated : return IHarvestedLogsVolumeCategoryType.m3subEstimated;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Seven electrical repair codes map by name, including the spelling Solenoide on both
        /// sides. Notdefined is an ordinary member here and gets no special handling.
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch(x)
            {
                case IHarvestingHeadElectricalRepairReasonCodeType.Notdefined : return HarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadElectricalRepairReasonCodeType.Harnesses : return HarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case IHarvestingHeadElectricalRepairReasonCodeType.Controls : return HarvestingHeadElectricalRepairReasonCodeType.Controls;
                case IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer : return HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case IHarvestingHeadElectricalRepairReasonCodeType.Sensor : return HarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case IHarvestingHeadElectricalRepairReasonCodeType.Solenoide : return HarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous : return HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the electrical repair-code mapping. Each of the seven codes round-trips
        /// unchanged.
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x)
        {
            switch(x)
            {
                case HarvestingHeadElectricalRepairReasonCodeType.Notdefined : return IHarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case HarvestingHeadElectricalRepairReasonCodeType.Harnesses : return IHarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case HarvestingHeadElectricalRepairReasonCodeType.Controls : return IHarvestingHeadElectricalRepairReasonCodeType.Controls;
                case HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer : return IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case HarvestingHeadElectricalRepairReasonCodeType.Sensor : return IHarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case HarvestingHeadElectricalRepairReasonCodeType.Solenoide : return IHarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous : return IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Eight hydraulic repair codes map by name, from Notdefined to Miscellaneous.
        /// Chaintensioner also appears in the mechanical enum below, but each switch handles only
        /// its own type.
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch(x)
            {
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined : return HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses : return HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Valves : return HarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder : return HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor : return HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor : return HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner : return HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous : return HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the hydraulic mapping. An unlisted
        /// HarvestingHeadHydraulicsRepairReasonCodeType value throws rather than becoming
        /// Miscellaneous.
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            switch(x)
            {
                case HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined : return IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses : return IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Valves : return IHarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder : return IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor : return IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor : return IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner : return IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous : return IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Thirteen mechanical repair codes map by name, making this the longest switch in the
        /// file. Adding a member to either enum requires a matching case here and in the reverse
        /// method.
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch(x)
            {
                case IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined : return HarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Frame : return HarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Guarding : return HarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms : return HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller : return HarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives : return HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit : return HarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner : return HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication : return HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices : return HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking : return HarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment : return HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous : return HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the mechanical repair-code mapping. Each of the thirteen codes maps back to
        /// its same-named member.
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x)
        {
            switch(x)
            {
                case HarvestingHeadMechanicalRepairReasonCodeType.Notdefined : return IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case HarvestingHeadMechanicalRepairReasonCodeType.Frame : return IHarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case HarvestingHeadMechanicalRepairReasonCodeType.Guarding : return IHarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms : return IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedroller : return IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives : return IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case HarvestingHeadMechanicalRepairReasonCodeType.Sawunit : return IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner : return IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication : return IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices : return IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case HarvestingHeadMechanicalRepairReasonCodeType.Colormarking : return IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment : return IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous : return IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// This converter does not pair members purely by identical spelling:
        /// IItemChoiceType1.ShiftKey corresponds to ItemChoiceType1.ShifKey. ObjectKey matches
        /// directly.
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            switch(x)
            {
                case IItemChoiceType1.ObjectKey : return ItemChoiceType1.ObjectKey;
                case IItemChoiceType1.ShiftKey : return ItemChoiceType1.ShifKey;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the item-choice mapping. ShifKey returns to ShiftKey, so both members
        /// round-trip despite the different spelling.
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            switch(x)
            {
                case ItemChoiceType1.ObjectKey : return IItemChoiceType1.ObjectKey;
                case ItemChoiceType1.ShifKey : return IItemChoiceType1.ShiftKey;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps the latitude hemisphere, North or South, by name. Any other value throws.
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            switch(x)
            {
                case ILatitudeCategoryType.North : return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South : return LatitudeCategoryType.South;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the latitude mapping. North and South each round-trip unchanged.
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            switch(x)
            {
                case LatitudeCategoryType.North : return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South : return ILatitudeCategoryType.South;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps the two length-class adjustment members by name. It has the same structure as the
        /// diameter-class adjustment pair above but uses separate enum types.
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            switch(x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1 : return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2 : return LengthClassAdjustmentType.LengthClassAdjustment2;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverse of the length-class adjustment mapping. It covers LengthClassAdjustment1 and
        /// LengthClassAdjustment2.
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            switch(x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1 : return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2 : return ILengthClassAdjustmentType.LengthClassAdjustment2;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Nine limitation categories map by name, from Nolimitation through per-product, per-class
        /// and per-cell variants. Each number-based member stays separate from its volume-based
        /// partner.
        /// </summary>
        public static LimitationCategoryType To(this ILimitationCategoryType x)
        {
            switch(x)
            {
                case ILimitationCategoryType.Nolimitation : return LimitationCategoryType.Nolimitation;
                case ILimitationCategoryType.Totalnumberquantityperproduct : return LimitationCategoryType.Totalnumberquantityperproduct;
                case ILimitationCategoryType.Totalvolumem3perproduct : return LimitationCategoryType.Totalvolumem3perproduct;
                case ILimitationCategoryType.Numberperdiameterclassperproduct : return LimitationCategoryType.Numberperdiameterclassperproduct;
                case ILimitationCategoryType.Volumeperdiameterclassperproduct : return LimitationCategoryType.Volumeperdiameterclassperproduct;
                case ILimitationCategoryType.Numberperlengthclassperproduct : return LimitationCategoryType.Numberperlengthclassperproduct;
                case ILimitationCategoryType.Volumeperlengthclassperproduct : return LimitationCategoryType.Volumeperlengthclassperproduct;
                case ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies : return LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies : return LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the limitation-category mapping. All nine members, including Nolimitation,
        /// return to their same-named counterparts.
        /// </summary>
        public static ILimitationCategoryType To(this LimitationCategoryType x)
        {
            switch(x)
            {
                case LimitationCategoryType.Nolimitation : return ILimitationCategoryType.Nolimitation;
                case LimitationCategoryType.Totalnumberquantityperproduct : return ILimitationCategoryType.Totalnumberquantityperproduct;
                case LimitationCategoryType.Totalvolumem3perproduct : return ILimitationCategoryType.Totalvolumem3perproduct;
                case LimitationCategoryType.Numberperdiameterclassperproduct : return ILimitationCategoryType.Numberperdiameterclassperproduct;
                case LimitationCategoryType.Volumeperdiameterclassperproduct : return ILimitationCategoryType.Volumeperdiameterclassperproduct;
                case LimitationCategoryType.Numberperlengthclassperproduct : return ILimitationCategoryType.Numberperlengthclassperproduct;
                case LimitationCategoryType.Volumeperlengthclassperproduct : return ILimitationCategoryType.Volumeperlengthclassperproduct;
                case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies : return ILimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies : return ILimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Maps the three limitation results by name: Noaction and the two production-stop
        /// variants. Only this direction, from ILimitationResultType, is written in this file.
        /// </summary>
        public static LimitationResultType To(this ILimitationResultType x)
        {
            switch(x)
            {
                case ILimitationResultType.Noaction : return LimitationResultType.Noaction;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed : return LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                case ILimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs : return LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                // Any ILimitationResultType value other than the three listed throws here.
                default : throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
