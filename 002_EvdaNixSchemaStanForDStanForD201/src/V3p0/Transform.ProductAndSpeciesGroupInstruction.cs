/*
 * Converts StanForD2010 schema objects from other versions (V2p1, V3p1, V3p2, V3p6, V4p0 and the
 * interfaces named without a version prefix) into the concrete V3p0 types for loader linkage
 * repair reasons, report intervals, short down times, species groups, product instructions and
 * volume totals. Dispatch methods pattern-match an interface value against versioned interfaces
 * and hand it to the matching overload, returning null when nothing matches. Each versioned
 * overload builds a fresh V3p0 object in an object initializer and calls To on nested members so
 * that they are converted the same way. Array overloads pass a per-element lambda to the shared
 * StanForD2010.Transform.To helper, and code values go through EnumHelper.To.
 */
#pragma warning disable CS1591
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    public static partial class Transform {

        /// <summary>
        /// Entry point for a repair reason of unknown version: the V4p0 case is tested before V2p1,
        /// so an object implementing both interfaces is converted as V4p0.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this ILoaderLinkageRepairReasonType x) {
            switch (x) {
                case StanForD2010.V4p0.ILoaderLinkageRepairReasonType y: return y.To();
                case StanForD2010.V2p1.ILoaderLinkageRepairReasonType y: return y.To();
            }
            // Reached for null input, because type patterns never match null, and for any
            // implementation of neither listed interface.
            return null;
        }

        /// <summary>
        /// Builds the V3p0 repair reason only when IsDefault reports the input as not default;
        /// otherwise null comes back, so callers must expect null for empty input as well as for
        /// unknown types.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this StanForD2010.V2p1.ILoaderLinkageRepairReasonType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new LoaderLinkageRepairReasonType {
                Item = x.Item.To(),
            };
            return null;
        }

        /// <summary>
        /// Same shape as the V2p1 overload; the two differ only in which Item overload resolves, so
        /// the chosen reason code depends on the source version's Item type.
        /// </summary>
        public static LoaderLinkageRepairReasonType To(this StanForD2010.V4p0.ILoaderLinkageRepairReasonType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new LoaderLinkageRepairReasonType {
                Item = x.Item.To(),
            };
            return null;
        }

        /// <summary>
        /// Item holds exactly one of three V4p0 code kinds, and Match runs only the lambda for the
        /// alternative actually held, so the boxed result is an electrical, hydraulics or
        /// mechanical code enum according to which one the source carried.
        /// </summary>
        public static object To(this OneOf<StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeElectricalCode, StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeHydraulicsCode, StanForD2010.V4p0.ILoaderLinkageRepairReasonTypeMechanicalCode> x) => x.Match<object>(
            y => y.To(),
            y => y.To(),
            y => y.To()
        );

        /// <summary>
        /// Maps the wrapper's Value onto the V3p0 electrical code enum through EnumHelper; the two
        /// overloads below do the same for hydraulics and mechanical codes.
        /// </summary>
        public static LoaderLinkageElectricalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeElectricalCode x) => EnumHelper.To<LoaderLinkageElectricalRepairReasonCodeType>(x.Value);

        public static LoaderLinkageHydraulicsRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeHydraulicsCode x) => EnumHelper.To<LoaderLinkageHydraulicsRepairReasonCodeType>(x.Value);

        public static LoaderLinkageMechanicalRepairReasonCodeType To(this ILoaderLinkageRepairReasonTypeMechanicalCode x) => EnumHelper.To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);

        /// <summary>
        /// Start and end times are copied as-is, while the filter category needs its own conversion
        /// because its type differs between versions.
        /// </summary>
        public static ReportIntervalType To(this IReportIntervalType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ReportIntervalType {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = x.ReportFilterCategory.To(),
            };
            return null;
        }

        /// <summary>
        /// No IsDefault check happens here; the V4p0 individual case goes through its own overload
        /// because it may turn into a frequency record, while older individual and frequency
        /// records are wrapped directly by the V3p0 constructors.
        /// </summary>
        public static ShortDownTimeType To(this IShortDownTimeType x) {
            switch (x) {
                case StanForD2010.V4p0.IIndividualShortDownTimeType y: return y.To();
                case StanForD2010.V3p2.IIndividualShortDownTimeType y: return new IndividualShortDownTimeType(y);
                case StanForD2010.V2p1.IIndividualShortDownTimeType y: return new IndividualShortDownTimeType(y);
                case StanForD2010.V3p1.IFrequencyShortDownTimesType y: return new FrequencyShortDownTimesType(y);
                case StanForD2010.V2p1.IFrequencyShortDownTimesType y: return new FrequencyShortDownTimesType(y);
            }
            // Null input or an unlisted short down time kind yields null.
            return null;
        }

        /// <summary>
        /// A V4p0 individual record carrying a frequency extension becomes a
        /// FrequencyShortDownTimesType built from both the record and the extracted extension;
        /// without that extension it stays an IndividualShortDownTimeType.
        /// </summary>
        public static ShortDownTimeType To(this StanForD2010.V4p0.IIndividualShortDownTimeType x) {
            if (StanForD2010.V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out var extension)) return new FrequencyShortDownTimesType(x, extension);
            return new IndividualShortDownTimeType(x);
        }

        /// <summary>
        /// Element conversion uses the dispatcher above, so each element may come back as either an
        /// individual or a frequency record.
        /// </summary>
        public static ShortDownTimeType[] To(this IShortDownTimeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Unlike the other dispatchers, the IsDefault check runs before the type switch, so a
        /// default input returns null whichever version it is.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType To(this StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType x) {
            if (StanForD2010.Transform.IsDefault(x)) return null;
            switch (x) {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionOperationalMonitoringType y: return new SpeciesGroupDefinitionOperationalMonitoringType(y);
                // Matches the interface named without a version prefix; it sits between V4p0 and
                // V2p1, so a more specific V4p0 object is caught first.
                case ISpeciesGroupDefinitionOperationalMonitoringType y:                   return new SpeciesGroupDefinitionOperationalMonitoringType(y);
                // A V2p1 species group with details and key is accepted as a source for the
                // operational monitoring definition, through a dedicated constructor overload.
                case StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType y:     return new SpeciesGroupDefinitionOperationalMonitoringType(y);
            }
            return null;
        }

        public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Maps the category's Value onto the V3p0 unutilized time category enum through
        /// EnumHelper.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x) => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);

        /// <summary>
        /// The forwarded volume category is converted while the numeric Value is copied unchanged;
        /// default input gives null.
        /// </summary>
        public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new TotalForwardedVolumeType {
                forwardedVolumeCategory = x.forwardedVolumeCategory.To(),
                Value = x.Value,
            };
            return null;
        }

        public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Same shape as the forwarded volume total: harvested logs category converted, Value
        /// copied, null for default input.
        /// </summary>
        public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new TotalVolumeOfHarvestedLogsType {
                harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(),
                Value = x.Value,
            };
            return null;
        }

        public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Cases run newest first (V4p0, V3p1, unprefixed, V2p1), so a source implementing several
        /// of these interfaces uses the first matching one.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.IClassifiedProductDefinitionProductInstructionType x) {
            switch (x) {
                case StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType y: return y.To();
            }
            // Null input or an unlisted version gives null.
            return null;
        }

        /// <summary>
        /// The V2p1 source has no presentation order or description, so those members stay at their
        /// initial values on the new object; info and version use the generic To with an explicit
        /// target type.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
            return null;
        }

        /// <summary>
        /// Unlike V2p1, this source carries ProductPresentationOrder and ProductDescription, which
        /// are converted too; info and version use the non-generic To.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
            return null;
        }

        /// <summary>
        /// Field-for-field the same as the unprefixed overload; it is separate because the V3p1
        /// interface exposes its own member types, which pick different nested To overloads.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            };
            return null;
        }

        /// <summary>
        /// Matches the V3p1 mapping except for SpeciesGroupUserID, which goes through the generic
        /// To with UserIDType instead of To(false).
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
            };
            return null;
        }

        /// <summary>
        /// Only V4p0 and V2p1 product definitions are recognised, V4p0 first; null input or any
        /// other implementation returns null.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x) {
            switch (x) {
                case StanForD2010.V4p0.IProductDefinitionProductInstructionType y: return y.To();
                case StanForD2010.V2p1.IProductDefinitionProductInstructionType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// ProductUserID is converted with To(false), and Item is converted by whichever To
        /// overload matches its declared type.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this StanForD2010.V2p1.IProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ProductDefinitionProductInstructionType {
                ProductUserID = x.ProductUserID.To(false),
                Item = x.Item.To(),
            };
            return null;
        }

        /// <summary>
        /// The V4p0 user ID uses the generic To with UserIDType, the same difference seen in the
        /// V4p0 classified product overload.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this StanForD2010.V4p0.IProductDefinitionProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ProductDefinitionProductInstructionType {
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                Item = x.Item.To(),
            };
            return null;
        }

        /// <summary>
        /// Each product definition goes through the dispatcher, so unrecognised elements become
        /// null entries rather than stopping the conversion.
        /// </summary>
        public static ProductDefinitionProductInstructionType[] To(this IProductDefinitionProductInstructionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Header, definition array and extension are converted independently, so a default header
        /// does not stop the definitions from being converted.
        /// </summary>
        public static ProductInstructionType To(this IProductInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new ProductInstructionType {
                ProductInstructionHeader = x.ProductInstructionHeader.To(),
                ProductDefinition = x.ProductDefinition.To(),
                Extension = x.Extension.To(),
            };
            return null;
        }

        /// <summary>
        /// Name and user ID are copied directly with no nested conversion; default input gives
        /// null.
        /// </summary>
        public static SpeciesDefinitionType To(this ISpeciesDefinitionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new SpeciesDefinitionType {
                SpeciesName = x.SpeciesName,
                SpeciesUserID = x.SpeciesUserID,
            };
            return null;
        }

        public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Cases run newest first (V4p0, V3p6, unprefixed, V2p1); null input or an unlisted version
        /// gives null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) {
            switch (x) {
                case StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 source has no StemCode, so that member stays at its initial value; info and
        /// version use the generic To with explicit target types, and the presentation order is
        /// copied without conversion.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To(),
            };
            return null;
        }

        /// <summary>
        /// Unlike V2p1, StemCode is converted and info and version use the non-generic To;
        /// everything else mirrors the V2p1 mapping.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To(),
            };
            return null;
        }

        /// <summary>
        /// Field-for-field the same as the unprefixed overload; kept separate because the V3p6
        /// interface types its members differently, which selects different nested To overloads.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) {
            if (!StanForD2010.Transform.IsDefault(x)) return new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To(),
            };
            return null;
        }

    }

}
