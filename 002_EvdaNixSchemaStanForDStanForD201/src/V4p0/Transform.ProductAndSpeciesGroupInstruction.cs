/*
 * Converts StanForD 2010 product-instruction and species-group-instruction objects from the V2p1,
 * V3p0, V3p1, V3p6 and V4p0 schema interfaces into the concrete V4p0 classes. Each version-neutral
 * entry point takes a `StanForD2010` interface and switches on the runtime interface. It then
 * hands the object to a version-specific overload. That overload returns null for a default input
 * and otherwise builds a new object field by field, passing nested members to other `To` overloads
 * of the partial `Transform` class. Array overloads give a per-element converter to a shared
 * `xs.To` helper. Identifier fields from older versions are unwrapped with `?.Value`, while V4p0
 * values are copied as they are.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a V4p0 short-downtime record from any supported version. A V4p0 source is passed
        /// to the constructor alone. V3p2 and V2p1 sources are passed together with `ys`, the array
        /// of individual machine work times, which their constructors take as a second argument.
        /// </summary>
        public static IndividualShortDownTimeType FromIndividual(this StanForD2010.IIndividualShortDownTimeType x, IndividualMachineWorkTimeType[] ys)
        {
            // A default input returns null before the switch. An input matching no case also ends
            // as null, so the caller gets the same result both ways.
            if( x.IsDefault() ) return null;
            // Cases are tested top to bottom and the first match wins. Keeping the newest version
            // first matters if a newer interface also implements an older one.
            switch( x )
            {
                case V4p0.IIndividualShortDownTimeType y: return new IndividualShortDownTimeType( y );
                case V3p2.IIndividualShortDownTimeType y: return new IndividualShortDownTimeType( y, ys );
                case V2p1.IIndividualShortDownTimeType y: return new IndividualShortDownTimeType( y, ys );
                default: return null;
            }
        }
        /// <summary>
        /// Only V3p1 and V2p1 frequency records are handled. The caller-supplied `key` goes into
        /// the constructor together with the source. Any other runtime type, or a default input,
        /// yields null.
        /// </summary>
        public static IndividualShortDownTimeType FromFrequency(this IFrequencyShortDownTimesType x, ulong key)
        {
            if( x.IsDefault() ) return null;
            switch( x )
            {
                case V3p1.IFrequencyShortDownTimesType y: return new IndividualShortDownTimeType( y, key );
                case V2p1.IFrequencyShortDownTimesType y: return new IndividualShortDownTimeType( y, key );
                default: return null;
            }
        }
        public static ShortDownTimeType[] To(this IFrequencyShortDownTimesType[] xs)
        {
            // `FromFrequency` takes a `ulong` key as well as the element. The `xs.To` overload
            // reached through this method group is therefore one that supplies a key for each
            // element.
            return xs.To( FromFrequency );
        }
        /// <summary>
        /// `barkFunctionKey` is used only for V3p0 and V2p1 sources, where it is given to the
        /// constructor. A V4p0 source is converted without it. The V2p1 case matches a differently
        /// named interface, `ISpeciesGroupDefinitionWithDetailsAndKeyType`, not an
        /// operational-monitoring one.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType To(this StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType x, ulong barkFunctionKey)
        {
            if( x.IsDefault() ) return null;
            switch( x )
            {
                case V4p0.ISpeciesGroupDefinitionOperationalMonitoringType y: return new SpeciesGroupDefinitionOperationalMonitoringType( y );
                case V3p0.ISpeciesGroupDefinitionOperationalMonitoringType y: return new SpeciesGroupDefinitionOperationalMonitoringType( y, barkFunctionKey );
                case V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType y: return new SpeciesGroupDefinitionOperationalMonitoringType( y, barkFunctionKey );
                default: return null;
            }
        }
        /// <summary>
        /// The `To` method group here binds to the two-argument overload above, so the shared
        /// helper must provide the bark-function key for each element.
        /// </summary>
        public static SpeciesGroupDefinitionOperationalMonitoringType[] To(this StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] xs) => xs.To( To );
        public static TotalForwardedVolumeType To(this ITotalForwardedVolumeType x)
        {
            // The category goes through its own `To` conversion, while the numeric `Value` is
            // copied unchanged. A default input gives null, not an object with empty fields.
            return x.IsDefault() ? null : new TotalForwardedVolumeType {
                forwardedVolumeCategory = x.forwardedVolumeCategory.To(),
                Value = x.Value
            };
        }
        public static TotalForwardedVolumeType[] To(this ITotalForwardedVolumeType[] xs) => xs.To( x => x.To() );
        public static TotalVolumeOfHarvestedLogsType To(this ITotalVolumeOfHarvestedLogsType x)
        {
            // Same shape as the forwarded-volume conversion: the category is converted, `Value` is
            // copied, and a default input becomes null.
            return x.IsDefault() ? null : new TotalVolumeOfHarvestedLogsType {
                harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(),
                Value = x.Value
            };
        }
        public static TotalVolumeOfHarvestedLogsType[] To(this ITotalVolumeOfHarvestedLogsType[] xs) => xs.To( x => x.To() );
        /// <summary>
        /// This dispatcher has no `IsDefault` check of its own, because each version overload
        /// performs it. Example: a V3p1 object fails the V4p0 test, matches the V3p1 case, and is
        /// built by that overload, which gives null if the object is default.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this StanForD2010.IClassifiedProductDefinitionProductInstructionType x)
        {
            switch( x )
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case V3p1.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case V3p0.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                case V2p1.IClassifiedProductDefinitionProductInstructionType y: return y.To();
                default: return null;
            }
        }
        /// <summary>
        /// A V2p1 source has no `ProductClass`, `ProductPresentationOrder` or `ProductDescription`,
        /// so those fields keep their defaults on the result. `ProductInfo` and `ProductVersion` go
        /// through the generic `To&lt;InfoType&gt;` and `To&lt;VersionType&gt;` helpers instead of
        /// a member `To()`. `SpeciesGroupUserID` is unwrapped with `?.Value`, so a missing wrapper
        /// becomes null, not an exception.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V2p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return x.IsDefault() ? null : new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To<InfoType>( x.ProductInfo ),
                ProductVersion = To<VersionType>( x.ProductVersion ),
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
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
            };
        }
        /// <summary>
        /// A V3p0 source maps the same fields as V2p1, plus `ProductPresentationOrder` and
        /// `ProductDescription`. `ProductInfo` and `ProductVersion` use their own `To()` overloads.
        /// `ProductClass` is still left unset.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return x.IsDefault() ? null : new ClassifiedProductDefinitionProductInstructionType {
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
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
            };
        }
        /// <summary>
        /// A V3p1 source matches the V3p0 mapping and also copies `ProductClass`. The species-group
        /// ID is still a wrapper, so it is unwrapped with `?.Value`.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return x.IsDefault() ? null : new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                ProductClass = x.ProductClass,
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
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value
            };
        }
        /// <summary>
        /// The unqualified interface here resolves to the V4p0 one. Its fields match the V3p1
        /// mapping, except that `SpeciesGroupUserID` is already a plain value and is copied
        /// directly.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this IClassifiedProductDefinitionProductInstructionType x)
        {
            return x.IsDefault() ? null : new ClassifiedProductDefinitionProductInstructionType {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                ProductClass = x.ProductClass,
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
                SpeciesGroupUserID = x.SpeciesGroupUserID
            };
        }
        public static ProductDefinitionProductInstructionType To(this StanForD2010.IProductDefinitionProductInstructionType x)
        {
            // The unqualified case is the V4p0 interface and is tested before V2p1. Any other
            // runtime type returns null.
            switch( x )
            {
                case IProductDefinitionProductInstructionType y: return y.To();
                case V2p1.IProductDefinitionProductInstructionType y: return y.To();
                default: return null;
            }
        }
        public static ProductDefinitionProductInstructionType To(this V2p1.IProductDefinitionProductInstructionType x)
        {
            // `ProductUserID` is unwrapped from the V2p1 wrapper, giving null when absent. `Item`
            // is converted by whichever `To` overload matches its static type.
            return x.IsDefault() ? null : new ProductDefinitionProductInstructionType {
                ProductUserID = x.ProductUserID?.Value,
                Item = x.Item.To()
            };
        }
        /// <summary>
        /// The V4p0 source already holds a plain `ProductUserID`, so only `Item` needs conversion.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x) => x.IsDefault() ? null : new ProductDefinitionProductInstructionType
        {
            ProductUserID = x.ProductUserID,
            Item = x.Item.To()
        };
        /// <summary>
        /// Each element goes through the version-neutral dispatcher, so an array can mix versions.
        /// An element of an unknown version converts to null.
        /// </summary>
        public static ProductDefinitionProductInstructionType[] To(this StanForD2010.IProductDefinitionProductInstructionType[] xs) => xs.To( x => x.To() );
        /// <summary>
        /// Header, product definitions and extension are each converted by their own `To` overload.
        /// Each nested converter decides what a default or missing member becomes.
        /// </summary>
        public static ProductInstructionType To(this IProductInstructionType x) => x.IsDefault() ? null : new ProductInstructionType
        {
            ProductInstructionHeader = x.ProductInstructionHeader.To(),
            ProductDefinition = x.ProductDefinition.To(),
            Extension = x.Extension.To()
        };
        /// <summary>
        /// Name and user ID are copied without conversion. Only a default input short-circuits to
        /// null.
        /// </summary>
        public static SpeciesDefinitionType To(this ISpeciesDefinitionType x) => x.IsDefault() ? null : new SpeciesDefinitionType
        {
            SpeciesName = x.SpeciesName,
            SpeciesUserID = x.SpeciesUserID
        };
        public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs) => xs.To( x => x.To() );
        /// <summary>
        /// The version order is V4p0, then V3p6, V3p0 and V2p1. No V3p1-specific case exists here,
        /// so such objects rely on matching one of the listed interfaces. Otherwise they return
        /// null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch( x )
            {
                case V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                case V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType y: return y.To();
                default: return null;
            }
        }
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            // A V2p1 source has no stem codes or `ButtLogMAXStartHeight`, so those fields stay at
            // their defaults. Info and version use the generic `To<InfoType>`/`To<VersionType>`
            // helpers. The converted bark function is passed through `AsArray` to fill the array
            // field, which the V4p0 overload does not need.
            return x.IsDefault() ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To<InfoType>( x.SpeciesGroupInfo ),
                SpeciesGroupVersion = To<VersionType>( x.SpeciesGroupVersion ),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                BarkFunction = x.BarkFunction.To().AsArray(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            };
        }
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            // A V3p0 source adds stem codes, read from its singular `StemCode` member into the
            // plural `StemCodes` field. As with V2p1, its bark function is wrapped with `AsArray`.
            return x.IsDefault() ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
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
                StemCodes = x.StemCode.To(),
                BarkFunction = x.BarkFunction.To().AsArray(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            };
        }
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            // A V3p6 source maps as V3p0 does, plus `ButtLogMAXStartHeight`, which is copied
            // unchanged. The bark function is still wrapped with `AsArray`.
            return x.IsDefault() ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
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
                StemCodes = x.StemCode.To(),
                ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
                BarkFunction = x.BarkFunction.To().AsArray(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            };
        }
        /// <summary>
        /// The V4p0 source already exposes plural `StemCodes` and a `BarkFunction` that converts
        /// without `AsArray`. Its `SpeciesGroupUserID` is a plain value and is copied directly.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => x.IsDefault() ? null : new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID,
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
            StemCodes = x.StemCodes.To(),
            ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
            BarkFunction = x.BarkFunction.To(),
            SpeciesDefinition = x.SpeciesDefinition.To()
        };
        /// <summary>
        /// Each element is sent through the version-neutral dispatcher, so elements of different
        /// versions convert side by side. An element of an unhandled version converts to null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => xs.To( x => x.To() );
        /// <summary>
        /// The header, species-group definitions and extension are converted independently. The
        /// species-group definitions go through the array overload above, and a default instruction
        /// becomes null.
        /// </summary>
        public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x) => x.IsDefault() ? null : new SpeciesGroupInstructionType
        {
            SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
            SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
            Extension = x.Extension.To()
        };
    }
}
