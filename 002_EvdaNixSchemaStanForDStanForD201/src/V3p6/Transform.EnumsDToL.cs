namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    /// <summary>
    /// Provides methods to transform "interface" enums into "concrete" enums, and back
    /// </summary>
    public static partial class Transform
    {
        /// <summary>
        /// Transforms IDeliveryEstimationUnitType to DeliveryEstimationUnitType
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x)
        {
            // The match is on the member, not on its underlying number, so this method keeps
            // working even if the two enums give their members different numeric values. Nine
            // members are listed here. A member added to IDeliveryEstimationUnitType without a
            // case here compiles fine but throws at run time.
            switch (x)
            {
                // Each case returns the member of the same name on the other enum. For example,
                // IDeliveryEstimationUnitType.Volumem3sob becomes
                // DeliveryEstimationUnitType.Volumem3sob. The order of the cases has no effect on
                // the result.
                case IDeliveryEstimationUnitType.Volumem3sob:
                    return DeliveryEstimationUnitType.Volumem3sob;
                case IDeliveryEstimationUnitType.Volumem3sub:
                    return DeliveryEstimationUnitType.Volumem3sub;
                case IDeliveryEstimationUnitType.Greenmasskg:
                    return DeliveryEstimationUnitType.Greenmasskg;
                case IDeliveryEstimationUnitType.Numberoflogs:
                    return DeliveryEstimationUnitType.Numberoflogs;
                case IDeliveryEstimationUnitType.Numberofloads:
                    return DeliveryEstimationUnitType.Numberofloads;
                case IDeliveryEstimationUnitType.Loosevolumem3:
                    return DeliveryEstimationUnitType.Loosevolumem3;
                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case IDeliveryEstimationUnitType.Numberofbundles:
                    return DeliveryEstimationUnitType.Numberofbundles;
                // This branch is reached by any value that no case names, such as an integer cast
                // to IDeliveryEstimationUnitType that matches none of the nine listed members. The
                // method then throws instead of returning a fallback value.
                default:
                    // The value that failed is passed to EnumHelper.GetTypeAndNameOf, and the
                    // string it returns becomes the exception message.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DeliveryEstimationUnitType to IDeliveryEstimationUnitType
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            // This is the inverse of the method above, and it lists the same nine members. So any
            // listed value survives a round trip, for example Greenmasskg goes to
            // IDeliveryEstimationUnitType.Greenmasskg and back to
            // DeliveryEstimationUnitType.Greenmasskg.
            switch (x)
            {
                case DeliveryEstimationUnitType.Volumem3sob:
                    return IDeliveryEstimationUnitType.Volumem3sob;
                case DeliveryEstimationUnitType.Volumem3sub:
                    return IDeliveryEstimationUnitType.Volumem3sub;
                case DeliveryEstimationUnitType.Greenmasskg:
                    return IDeliveryEstimationUnitType.Greenmasskg;
                case DeliveryEstimationUnitType.Numberoflogs:
                    return IDeliveryEstimationUnitType.Numberoflogs;
                case DeliveryEstimationUnitType.Numberofloads:
                    return IDeliveryEstimationUnitType.Numberofloads;
                case DeliveryEstimationUnitType.Loosevolumem3:
                    return IDeliveryEstimationUnitType.Loosevolumem3;
                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case DeliveryEstimationUnitType.Numberofbundles:
                    return IDeliveryEstimationUnitType.Numberofbundles;
                // Unlisted values of DeliveryEstimationUnitType throw here, so a member added to
                // that enum needs a case in both directions.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDensityCategoryType to DensityCategoryType
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            // Notspecified is an ordinary member with its own case. It is not a fallback, so
            // values outside the three listed ones still throw rather than becoming Notspecified.
            switch (x)
            {
                case IDensityCategoryType.Underbark:
                    return DensityCategoryType.Underbark;
                case IDensityCategoryType.Onbark:
                    return DensityCategoryType.Onbark;
                case IDensityCategoryType.Notspecified:
                    return DensityCategoryType.Notspecified;
                // Throws for any IDensityCategoryType value other than Underbark, Onbark or
                // Notspecified.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DensityCategoryType to IDensityCategoryType
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            // This method mirrors the one above with the same three members, so Underbark, Onbark
            // and Notspecified each convert there and back unchanged.
            switch (x)
            {
                case DensityCategoryType.Underbark:
                    return IDensityCategoryType.Underbark;
                case DensityCategoryType.Onbark:
                    return IDensityCategoryType.Onbark;
                case DensityCategoryType.Notspecified:
                    return IDensityCategoryType.Notspecified;
                // Throws for any value not among the three listed.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDiameterClassAdjustmentType to DiameterClassAdjustmentType
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            // Two members are listed, and each maps to the member of the same name.
            switch (x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1:
                    return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2:
                    return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                // Any other IDiameterClassAdjustmentType value throws NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DiameterClassAdjustmentType to IDiameterClassAdjustmentType
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            // This is the inverse of the method above. DiameterClassAdjustment1 and
            // DiameterClassAdjustment2 each convert there and back unchanged.
            switch (x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1:
                    return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2:
                    return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                // Unlisted values throw here as well.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDiameterClassCategoryType to DiameterClassCategoryType
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            // Unlike most pairs in this class, this mapping is many-to-one. Top maps to Top, but
            // Midpoint, CalculatedEstonianmid and CalculatedNorwegianmid all map to
            // DiameterClassCategoryType.Midpoint. The result therefore no longer shows which of
            // the three was given.
            switch (x)
            {
                case IDiameterClassCategoryType.Top:
                    return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint:
                    return DiameterClassCategoryType.Midpoint;
                // CalculatedEstonianmid has no member of the same name in the target, so it is
                // returned as Midpoint.
                case IDiameterClassCategoryType.CalculatedEstonianmid:
                    return DiameterClassCategoryType.Midpoint;
                // CalculatedNorwegianmid is also returned as Midpoint. Traced through both
                // methods: CalculatedNorwegianmid goes to Midpoint, and converting that back gives
                // IDiameterClassCategoryType.Midpoint, not the original member.
                case IDiameterClassCategoryType.CalculatedNorwegianmid:
                    return DiameterClassCategoryType.Midpoint;
                // Only the four members above are accepted. Anything else throws.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DiameterClassCategoryType to IDiameterClassCategoryType
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            // Only two cases exist, so this direction never produces CalculatedEstonianmid or
            // CalculatedNorwegianmid. Every Midpoint comes back as
            // IDiameterClassCategoryType.Midpoint, whatever it was before conversion.
            switch (x)
            {
                case DiameterClassCategoryType.Top:
                    return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint:
                    return IDiameterClassCategoryType.Midpoint;
                // Values other than Top and Midpoint throw NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDiameterMeasurementCategoryType to DiameterMeasurementCategory
        /// </summary>
        public static DiameterMeasurementCategory To(this IDiameterMeasurementCategoryType x)
        {
            // The target type is named DiameterMeasurementCategory, without the Type suffix, so
            // the overload pair links IDiameterMeasurementCategoryType with that type. Average,
            // First and Second map by name.
            switch (x)
            {
                case IDiameterMeasurementCategoryType.Average:
                    return DiameterMeasurementCategory.Average;
                case IDiameterMeasurementCategoryType.First:
                    return DiameterMeasurementCategory.First;
                case IDiameterMeasurementCategoryType.Second:
                    return DiameterMeasurementCategory.Second;
                // Throws for any value other than Average, First or Second.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DiameterMeasurementCategory to IDiameterMeasurementCategoryType
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategory x)
        {
            // This is the inverse of the method above over the same three members, so each one
            // converts there and back unchanged.
            switch (x)
            {
                case DiameterMeasurementCategory.Average:
                    return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategory.First:
                    return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategory.Second:
                    return IDiameterMeasurementCategoryType.Second;
                // Unlisted DiameterMeasurementCategory values throw here.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDiameterSectionUsageType to DiameterSectionUsageType
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            // Buyer and Commercial are the only listed members, and each maps to the member of the
            // same name.
            switch (x)
            {
                case IDiameterSectionUsageType.Buyer:
                    return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial:
                    return DiameterSectionUsageType.Commercial;
                // Any other IDiameterSectionUsageType value throws.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DiameterSectionUsageType to IDiameterSectionUsageType
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            // This mirrors the method above, so Buyer and Commercial convert there and back
            // unchanged.
            switch (x)
            {
                case DiameterSectionUsageType.Buyer:
                    return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial:
                    return IDiameterSectionUsageType.Commercial;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDistributionCategoryType to DistributionCategoryType
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            // Numberoflogs here belongs to IDistributionCategoryType. It is a separate enum from
            // the Numberoflogs in the delivery estimation enums, so no conversion between those
            // two families exists in this class.
            switch (x)
            {
                case IDistributionCategoryType.Numberoflogs:
                    return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs:
                    return DistributionCategoryType.Volumeoflogs;
                // Values other than Numberoflogs and Volumeoflogs throw NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DistributionCategoryType to IDistributionCategoryType
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            // This is the inverse of the method above. Both listed members convert there and back
            // unchanged.
            switch (x)
            {
                case DistributionCategoryType.Numberoflogs:
                    return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs:
                    return IDistributionCategoryType.Volumeoflogs;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IDisturbanceCodeType to DisturbanceCodeType
        /// </summary>
        public static DisturbanceCodeType To(this IDisturbanceCodeType x)
        {
            // Six disturbance codes are listed, and each maps to the member of the same name.
            // Miscellaneousother is an ordinary member rather than a catch-all, so unknown codes
            // still throw instead of being filed under it.
            switch (x)
            {
                case IDisturbanceCodeType.Miscellaneousother:
                    return DisturbanceCodeType.Miscellaneousother;
                case IDisturbanceCodeType.Planningfollowup:
                    return DisturbanceCodeType.Planningfollowup;
                case IDisturbanceCodeType.Machinestuck:
                    return DisturbanceCodeType.Machinestuck;
                case IDisturbanceCodeType.Weather:
                    return DisturbanceCodeType.Weather;
                case IDisturbanceCodeType.Orderedstop:
                    return DisturbanceCodeType.Orderedstop;
                case IDisturbanceCodeType.Administrationtelephone:
                    return DisturbanceCodeType.Administrationtelephone;
                // Throws for any IDisturbanceCodeType value outside the six listed members.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms DisturbanceCodeType to IDisturbanceCodeType
        /// </summary>
        public static IDisturbanceCodeType To(this DisturbanceCodeType x)
        {
            // This mirrors the method above over the same six codes, so every listed code converts
            // there and back unchanged.
            switch (x)
            {
                case DisturbanceCodeType.Miscellaneousother:
                    return IDisturbanceCodeType.Miscellaneousother;
                case DisturbanceCodeType.Planningfollowup:
                    return IDisturbanceCodeType.Planningfollowup;
                case DisturbanceCodeType.Machinestuck:
                    return IDisturbanceCodeType.Machinestuck;
                case DisturbanceCodeType.Weather:
                    return IDisturbanceCodeType.Weather;
                case DisturbanceCodeType.Orderedstop:
                    return IDisturbanceCodeType.Orderedstop;
                case DisturbanceCodeType.Administrationtelephone:
                    return IDisturbanceCodeType.Administrationtelephone;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IEncodingMethodType to EmbeddedTypeEncodingMethod
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x)
        {
            // The target type is EmbeddedTypeEncodingMethod, not a name built from the source
            // type. None is a real member with its own case, so IEncodingMethodType.None converts
            // to EmbeddedTypeEncodingMethod.None instead of throwing.
            switch (x)
            {
                case IEncodingMethodType.Base64:
                    return EmbeddedTypeEncodingMethod.Base64;
                case IEncodingMethodType.None:
                    return EmbeddedTypeEncodingMethod.None;
                // Values other than Base64 and None throw NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms EmbeddedTypeEncodingMethod to IEncodingMethodType
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x)
        {
            // This is the inverse of the method above. Base64 and None each convert there and back
            // unchanged.
            switch (x)
            {
                case EmbeddedTypeEncodingMethod.Base64:
                    return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None:
                    return IEncodingMethodType.None;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IForestCertificationType to ForestCertificationType
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x)
        {
            // Five members are listed. None and Notknown are kept as separate members, so the two
            // are never merged when converting in either direction. The array overload that
            // follows calls this method once for each element.
            switch (x)
            {
                case IForestCertificationType.FSC:
                    return ForestCertificationType.FSC;
                case IForestCertificationType.PEFC:
                    return ForestCertificationType.PEFC;
                case IForestCertificationType.Other:
                    return ForestCertificationType.Other;
                case IForestCertificationType.None:
                    return ForestCertificationType.None;
                case IForestCertificationType.Notknown:
                    return ForestCertificationType.Notknown;
                // Throws for an unlisted value. Because the array overload routes each element
                // through this method, such an element in an array also leads to this exception
                // being raised.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IForestCertificationType[] to ForestCertificationType[]
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To(), ForestCertificationType.FSC);

        /// <summary>
        /// Transforms ForestCertificationType to IForestCertificationType
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x)
        {
            // This is the inverse of the method above, and the array overload below routes its
            // elements through here too. That overload calls the same-named To in the StanForD2010
            // namespace that encloses this one, passing x => x.To() and
            // IForestCertificationType.FSC as the further arguments. Inside that lambda, x has the
            // element type, so the lambda binds to this single-value method.
            switch (x)
            {
                case ForestCertificationType.FSC:
                    return IForestCertificationType.FSC;
                case ForestCertificationType.PEFC:
                    return IForestCertificationType.PEFC;
                case ForestCertificationType.Other:
                    return IForestCertificationType.Other;
                case ForestCertificationType.None:
                    return IForestCertificationType.None;
                case ForestCertificationType.Notknown:
                    return IForestCertificationType.Notknown;
                // Values other than the five listed members throw here.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms ForestCertificationType[] to IForestCertificationType[]
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs) =>
            StanForD2010.Transform.To(xs, x => x.To(), IForestCertificationType.FSC);

        /// <summary>
        /// Transforms IForwardedVolumeCategoryType to ForwardedVolumeCategoryType
        /// </summary>
        public static ForwardedVolumeCategoryType To(this IForwardedVolumeCategoryType x)
        {
            // The five members share names with part of the delivery estimation enums, but these
            // are separate types. Each case maps only within the forwarded volume category pair,
            // by member name.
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
                // Any IForwardedVolumeCategoryType value outside the five listed throws
                // NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms ForwardedVolumeCategoryType to IForwardedVolumeCategoryType
        /// </summary>
        public static IForwardedVolumeCategoryType To(this ForwardedVolumeCategoryType x)
        {
            // This mirrors the method above over the same five members, so each one converts there
            // and back unchanged.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IHarvestedLogsVolumeCategoryType to HarvestedLogsVolumeCategoryType
        /// </summary>
        public static HarvestedLogsVolumeCategoryType To(this IHarvestedLogsVolumeCategoryType x)
        {
            // The member names begin with a lowercase m3, and the cases use them as written. There
            // are four members: the two measured values and the two estimated ones.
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
                // Throws for any value other than the four listed.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms HarvestedLogsVolumeCategoryType to IHarvestedLogsVolumeCategoryType
        /// </summary>
        public static IHarvestedLogsVolumeCategoryType To(this HarvestedLogsVolumeCategoryType x)
        {
            // This is the inverse of the method above. m3sob, m3sub, m3sobEstimated and
            // m3subEstimated each convert there and back unchanged.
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IHarvestingHeadElectricalRepairReasonCodeType to HarvestingHeadElectricalRepairReasonCodeType
        /// </summary>
        public static HarvestingHeadElectricalRepairReasonCodeType To(this IHarvestingHeadElectricalRepairReasonCodeType x)
        {
            // Seven electrical repair reason codes are listed. Notdefined is mapped like any other
            // member and is not used for values this switch does not recognise.
            switch (x)
            {
                case IHarvestingHeadElectricalRepairReasonCodeType.Notdefined:
                    return HarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadElectricalRepairReasonCodeType.Harnesses:
                    return HarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case IHarvestingHeadElectricalRepairReasonCodeType.Controls:
                    return HarvestingHeadElectricalRepairReasonCodeType.Controls;
                case IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer:
                    return HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case IHarvestingHeadElectricalRepairReasonCodeType.Sensor:
                    return HarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case IHarvestingHeadElectricalRepairReasonCodeType.Solenoide:
                    return HarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous:
                    return HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                // Unrecognised values throw rather than becoming Notdefined or Miscellaneous.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms HarvestingHeadElectricalRepairReasonCodeType to IHarvestingHeadElectricalRepairReasonCodeType
        /// </summary>
        public static IHarvestingHeadElectricalRepairReasonCodeType To(this HarvestingHeadElectricalRepairReasonCodeType x)
        {
            // This mirrors the method above over the same seven codes, so each one converts there
            // and back unchanged.
            switch (x)
            {
                case HarvestingHeadElectricalRepairReasonCodeType.Notdefined:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Notdefined;
                case HarvestingHeadElectricalRepairReasonCodeType.Harnesses:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Harnesses;
                case HarvestingHeadElectricalRepairReasonCodeType.Controls:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Controls;
                case HarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Buckingcomputer;
                case HarvestingHeadElectricalRepairReasonCodeType.Sensor:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Sensor;
                case HarvestingHeadElectricalRepairReasonCodeType.Solenoide:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Solenoide;
                case HarvestingHeadElectricalRepairReasonCodeType.Miscellaneous:
                    return IHarvestingHeadElectricalRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IHarvestingHeadHydraulicsRepairReasonCodeType to HarvestingHeadHydraulicsRepairReasonCodeType
        /// </summary>
        public static HarvestingHeadHydraulicsRepairReasonCodeType To(this IHarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            // Eight hydraulics repair reason codes are listed. Chaintensioner here belongs to the
            // hydraulics enums, while a member of the same name in the mechanical enums is handled
            // by its own pair of methods below.
            switch (x)
            {
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Valves:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous:
                    return HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                // Throws for any value outside the eight listed members.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms HarvestingHeadHydraulicsRepairReasonCodeType to IHarvestingHeadHydraulicsRepairReasonCodeType
        /// </summary>
        public static IHarvestingHeadHydraulicsRepairReasonCodeType To(this HarvestingHeadHydraulicsRepairReasonCodeType x)
        {
            // This is the inverse of the method above. All eight codes convert there and back
            // unchanged.
            switch (x)
            {
                case HarvestingHeadHydraulicsRepairReasonCodeType.Notdefined:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Notdefined;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Pipeshoses;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Valves:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Valves;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Hydrauliccylinder;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Sawmotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Feedrollermotor;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous:
                    return IHarvestingHeadHydraulicsRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IHarvestingHeadMechanicalRepairReasonCodeType to HarvestingHeadMechanicalRepairReasonCodeType
        /// </summary>
        public static HarvestingHeadMechanicalRepairReasonCodeType To(this IHarvestingHeadMechanicalRepairReasonCodeType x)
        {
            // Thirteen mechanical repair reason codes are listed, from Notdefined through
            // Miscellaneous, and each maps to the member of the same name.
            switch (x)
            {
                case IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Frame:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Guarding:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous:
                    return HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                // Any value outside the thirteen listed throws NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms HarvestingHeadMechanicalRepairReasonCodeType to IHarvestingHeadMechanicalRepairReasonCodeType
        /// </summary>
        public static IHarvestingHeadMechanicalRepairReasonCodeType To(this HarvestingHeadMechanicalRepairReasonCodeType x)
        {
            // This mirrors the method above over the same thirteen codes. Adding a code to either
            // enum needs a new case in both methods.
            switch (x)
            {
                case HarvestingHeadMechanicalRepairReasonCodeType.Notdefined:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Notdefined;
                case HarvestingHeadMechanicalRepairReasonCodeType.Frame:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Frame;
                case HarvestingHeadMechanicalRepairReasonCodeType.Guarding:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Guarding;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Feedrollerarms;
                case HarvestingHeadMechanicalRepairReasonCodeType.Feedroller:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Feedroller;
                case HarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Delimbingknives;
                case HarvestingHeadMechanicalRepairReasonCodeType.Sawunit:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Sawunit;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Chaintensioner;
                case HarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Chainlubrication;
                case HarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Measuringdevices;
                case HarvestingHeadMechanicalRepairReasonCodeType.Colormarking:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Colormarking;
                case HarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Stumptreatment;
                case HarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous:
                    return IHarvestingHeadMechanicalRepairReasonCodeType.Miscellaneous;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms IItemChoiceType1 to ItemChoiceType1
        /// </summary>
        public static ItemChoiceType1 To(this IItemChoiceType1 x)
        {
            // ObjectKey maps by identical name. The second member has different names on the two
            // sides, so this pair cannot be matched by name alone and relies on the explicit
            // cases.
            switch (x)
            {
                case IItemChoiceType1.ObjectKey:
                    return ItemChoiceType1.ObjectKey;
                // IItemChoiceType1.ShiftKey maps to ItemChoiceType1.ShifKey, and the cases use
                // each name exactly as the two enums spell it.
                case IItemChoiceType1.ShiftKey:
                    return ItemChoiceType1.ShifKey;
                // Values other than ObjectKey and ShiftKey throw.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms ItemChoiceType1 to IItemChoiceType1
        /// </summary>
        public static IItemChoiceType1 To(this ItemChoiceType1 x)
        {
            // This is the inverse of the method above, so ShiftKey goes to ShifKey and comes back
            // as ShiftKey unchanged.
            switch (x)
            {
                case ItemChoiceType1.ObjectKey:
                    return IItemChoiceType1.ObjectKey;
                // ShifKey on the plain enum is paired with ShiftKey on the I-prefixed enum,
                // matching the forward direction.
                case ItemChoiceType1.ShifKey:
                    return IItemChoiceType1.ShiftKey;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms ILatitudeCategoryType to LatitudeCategoryType
        /// </summary>
        public static LatitudeCategoryType To(this ILatitudeCategoryType x)
        {
            // North and South each map to the member of the same name.
            switch (x)
            {
                case ILatitudeCategoryType.North:
                    return LatitudeCategoryType.North;
                case ILatitudeCategoryType.South:
                    return LatitudeCategoryType.South;
                // Any other ILatitudeCategoryType value throws NotSupportedException.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms LatitudeCategoryType to ILatitudeCategoryType
        /// </summary>
        public static ILatitudeCategoryType To(this LatitudeCategoryType x)
        {
            // This mirrors the method above, so North and South convert there and back unchanged.
            switch (x)
            {
                case LatitudeCategoryType.North:
                    return ILatitudeCategoryType.North;
                case LatitudeCategoryType.South:
                    return ILatitudeCategoryType.South;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms ILengthClassAdjustmentType to LengthClassAdjustmentType
        /// </summary>
        public static LengthClassAdjustmentType To(this ILengthClassAdjustmentType x)
        {
            // LengthClassAdjustment1 and LengthClassAdjustment2 map by name, following the same
            // pattern as the diameter class adjustment pair.
            switch (x)
            {
                case ILengthClassAdjustmentType.LengthClassAdjustment1:
                    return LengthClassAdjustmentType.LengthClassAdjustment1;
                case ILengthClassAdjustmentType.LengthClassAdjustment2:
                    return LengthClassAdjustmentType.LengthClassAdjustment2;
                // Values other than the two listed throw.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Transforms LengthClassAdjustmentType to ILengthClassAdjustmentType
        /// </summary>
        public static ILengthClassAdjustmentType To(this LengthClassAdjustmentType x)
        {
            // This is the inverse of the method above. Both members convert there and back
            // unchanged.
            switch (x)
            {
                case LengthClassAdjustmentType.LengthClassAdjustment1:
                    return ILengthClassAdjustmentType.LengthClassAdjustment1;
                case LengthClassAdjustmentType.LengthClassAdjustment2:
                    return ILengthClassAdjustmentType.LengthClassAdjustment2;
                // This is the same default as every other method in this class: an unlisted
                // LengthClassAdjustmentType value throws NotSupportedException, with its message
                // built from EnumHelper.GetTypeAndNameOf.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
