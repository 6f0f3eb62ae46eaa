/*
 * Converts object definitions, product definitions, stem codes, stem diameters and harvested stems
 * from the V2p1, V3p0, V3p1 and V3p2 schema interfaces, and from the current version's own
 * interfaces, into the V4p0 classes. Overloads that take a version-neutral StanForD2010 interface
 * try version-specific interfaces with `as` casts chained by `??`, so the first conversion that
 * returns non-null is used. Each per-version converter builds a new target object field by field
 * and hands nested values to further To overloads, many reached through the static import of the
 * base Transform. Older versions unwrap IDs with ?.Value and convert keys with To<ulong>, while
 * current-version sources copy them as they are. A target field that the source version lacks is
 * never assigned and keeps its default.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds a V4p0 object definition from a V2p1 source plus diameter section definitions
        /// supplied from outside. The caller's md is used both for ObjectModificationDate and for
        /// converting ys, because this overload reads no modification date from x. String IDs are
        /// unwrapped with ?.Value, so a missing ObjectUserID or RealEstateIDObject becomes null
        /// instead of throwing. ObjectKey goes through To&lt;ulong&gt;.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            To(
                this V2p1.IObjectDefinitionMachineType x,
                StanForD2010.IDiameterSectionDefinitionMachineType[] ys,
                StanForD2010.IModificationDateType md)
        {
            // A source for which IsDefault holds maps to null rather than to an empty object, so
            // callers and the dispatching overloads must expect null. ForestOwner and
            // AuditingOrganisation pass required: true, unlike the other organisation-like
            // fields here.
            return IsDefault(x) ? null
            :
            new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, required: true),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = To(x.AuditingOrganisation, required: true),
                Extension = To(x.Extension),
                ObjectKey = To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = To(md),
                SubObject = To(x.SubObject),
                DiameterSectionDefinitions = ToDiameterSectionDefinitionsHarvestedProductionType(ys, md),
            };
        }

        /// <summary>
        /// Does the same as the V2p1 overload, except that the modification date comes from the
        /// source object instead of from md alone. ObjectModificationDate is converted from
        /// x.ObjectModificationDate, and md is only a fallback for the diameter sections.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            To(
                this V3p0.IObjectDefinitionMachineType x,
                StanForD2010.IDiameterSectionDefinitionMachineType[] ys,
                StanForD2010.IModificationDateType md)
        {
            // The diameter sections are stamped with the object's own modification date when it
            // has one, otherwise with the caller's md. For example, an object whose
            // ObjectModificationDate is null passes md to
            // ToDiameterSectionDefinitionsHarvestedProductionType. ObjectModificationDate itself
            // is still converted from the null value and does not fall back to md.
            return IsDefault(x) ? null
            :
            new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, required: true),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = To(x.AuditingOrganisation, required: true),
                Extension = To(x.Extension),
                ObjectKey = To<ulong>(x.ObjectKey),
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = To(x.ObjectModificationDate),
                SubObject = To(x.SubObject),
                DiameterSectionDefinitions = ToDiameterSectionDefinitionsHarvestedProductionType(ys, x.ObjectModificationDate ?? md),
            };
        }

        /// <summary>
        /// Converts a whole array through the shared xs.To helper. Every element gets the same ys
        /// and md, so all resulting object definitions carry the same set of diameter section
        /// definitions. Which per-version conversion each element reaches depends on the overload
        /// that To(x, ys, md) resolves to for the neutral element type.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType[]
            To(
                this StanForD2010.IObjectDefinitionMachineType[] xs,
                StanForD2010.IDiameterSectionDefinitionMachineType[] ys,
                StanForD2010.IModificationDateType md)
        => xs.To(x => To(x, ys, md));

        /// <summary>
        /// Accepts only sources that implement the current version's interface. Any other
        /// implementation of the neutral interface yields null, because no older-version branch
        /// exists for this type here.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            To(
                this StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType x)
        =>
            (x as IObjectDefinitionMachineWithDiameterSectionDefinitionsType)?.To();

        /// <summary>
        /// Converts an object definition that already carries its own diameter sections, so no
        /// external ys or md is needed. ObjectUserID, RealEstateIDObject and ObjectKey are assigned
        /// directly, with no ?.Value unwrapping and no To&lt;ulong&gt;. Nested parts still go
        /// through their own To overloads. ForestOwner and AuditingOrganisation are converted with
        /// required: true, as in the older overloads.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            To(
                this IObjectDefinitionMachineWithDiameterSectionDefinitionsType x)
        {
            // DiameterSectionDefinitions is converted from the source's own collection. The
            // diameter sections are not rebuilt from separate definitions, and no modification
            // date is applied to them.
            return IsDefault(x) ? null
            :
            new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, required: true),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = To(x.AuditingOrganisation, required: true),
                Extension = To(x.Extension),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = To(x.ObjectModificationDate),
                SubObject = To(x.SubObject),
                DiameterSectionDefinitions = To(x.DiameterSectionDefinitions),
            };
        }

        /// <summary>
        /// Array form of the neutral-interface overload. An element that does not implement the
        /// current interface becomes a null entry through the single-item overload.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType[]
            To(
                this StanForD2010.IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] xs)
        => xs.To(x => To(x));

        /// <summary>
        /// Tries the V2p1 interface before the current one. An object implementing both is
        /// therefore converted as V2p1, and its ProductKey goes through To&lt;ulong&gt;. If that
        /// conversion returns null, the current-version conversion is attempted next.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType
            To(
                this StanForD2010.IProductDefinitionMachineHarvestedProductionType x)
        =>
            (x as V2p1.IProductDefinitionMachineHarvestedProductionType)?.To() ??
            (x as IProductDefinitionMachineHarvestedProductionType)?.To();

        /// <summary>
        /// For V2p1 products only ProductKey and Item are carried over. The key is converted with
        /// To&lt;ulong&gt;, and Item goes through the polymorphic item overload chosen by its
        /// static type.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType
            To(
                this V2p1.IProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = To<ulong>(x.ProductKey),
                Item = To(x.Item),
            };
        }

        /// <summary>
        /// The current-version product copies ProductKey without conversion. Only Item is passed on
        /// to a nested conversion.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType
            To(
                this IProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = To(x.Item),
            };
        }

        /// <summary>
        /// Array form. Each element passes through the neutral dispatcher, so a mixed array of V2p1
        /// and current products is handled element by element.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[]
            To(
                this StanForD2010.IProductDefinitionMachineHarvestedProductionType[] xs)
        => xs.To(x => To(x));

        /// <summary>
        /// Returns object because the item slot can hold either a classified or an unclassified
        /// product definition. The classified cast is tried first. If neither interface matches, or
        /// the classified conversion returns null and the unclassified cast fails, the result is
        /// null.
        /// </summary>
        public static object
            To(
                this IProductDefinitionMachineHarvestedProductionItemType x)
        =>
            (x as StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType)?.To() ??
            (x as StanForD2010.IUnclassifiedProductDefinitionMachineType)?.To();

        /// <summary>
        /// Tries classified-product interfaces from newest to oldest: current, V3p1, V3p0, then
        /// V2p1. For a source implementing several of them, the earliest match decides which fields
        /// are copied. A null result from an earlier branch falls through to the next cast.
        /// </summary>
        public static object
            To(
                this StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        =>
            (x as IClassifiedProductDefinitionMachineHarvestedProductionType)?.To() ??
            (x as V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType)?.To() ??
            (x as V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType)?.To() ??
            (x as V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType)?.To();

        /// <summary>
        /// Maps a V2p1 classified product. ProductBuyer is converted with required: true, unlike
        /// LoggingOrganisation. ProductInfo and ProductVersion use the generic To&lt;InfoType&gt;
        /// and To&lt;VersionType&gt; forms. ProductDescription, ProductPresentationOrder and
        /// ProductClass are not set and keep their defaults.
        /// </summary>
        public static object
            To(
                this V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductBuyer = To(x.ProductBuyer, required: true),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                DiameterDefinition = To(x.DiameterDefinition),
                LengthDefinition = To(x.LengthDefinition),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
            };
        }

        /// <summary>
        /// Maps a V3p0 classified product. It adds ProductDescription and ProductPresentationOrder
        /// to the V2p1 field set, and converts ProductInfo and ProductVersion through the
        /// non-generic To overloads. ProductClass is still left at its default.
        /// </summary>
        public static object
            To(
                this V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductBuyer = To(x.ProductBuyer, required: true),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                DiameterDefinition = To(x.DiameterDefinition),
                LengthDefinition = To(x.LengthDefinition),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
            };
        }

        /// <summary>
        /// Maps a V3p1 classified product. It differs from V3p0 only by also copying ProductClass.
        /// ProductUserID is still unwrapped with ?.Value, and SpeciesGroupKey is still converted
        /// with To&lt;ulong&gt;.
        /// </summary>
        public static object
            To(
                this V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductBuyer = To(x.ProductBuyer, required: true),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                DiameterDefinition = To(x.DiameterDefinition),
                LengthDefinition = To(x.LengthDefinition),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass,
            };
        }

        /// <summary>
        /// Maps a current-version classified product. It has the same field set as V3p1, but
        /// ProductUserID and SpeciesGroupKey are assigned directly rather than unwrapped or
        /// converted.
        /// </summary>
        public static object
            To(
                this IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductBuyer = To(x.ProductBuyer, required: true),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                DiameterDefinition = To(x.DiameterDefinition),
                LengthDefinition = To(x.LengthDefinition),
                PriceDefinition = To(x.PriceDefinition),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = To(x.ProductCondition),
                CuttingWindowDefinition = To(x.CuttingWindowDefinition),
                PermittedGradesDefinition = To(x.PermittedGradesDefinition),
                LengthDistributionDefinition = To(x.LengthDistributionDefinition),
                LimitationDefinition = To(x.LimitationDefinition),
                ProductMatrixes = To(x.ProductMatrixes),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID,
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductClass = x.ProductClass,
            };
        }

        /// <summary>
        /// Wraps one stem code string in a one-element array with only Value set, leaving
        /// stemCodeInfo and stemCodeGroup at their defaults. A null or empty string still gives an
        /// array of length one, holding that value.
        /// </summary>
        public static
        StemCodeHarvestedProductionType[] ToStemCodeHarvestedProductionType(string x)
            => new[]
            {
                new StemCodeHarvestedProductionType { Value = x, },
            };

        /// <summary>
        /// Copies a current-version stem code. stemCodeGroup goes through a nested To, and
        /// stemCodeGroupSpecified is copied alongside it unchanged, so the flag is not recomputed
        /// from the converted group.
        /// </summary>
        public static StemCodeHarvestedProductionType
            To(
                this IStemCodeHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new StemCodeHarvestedProductionType
            {
                stemCodeInfo = x.stemCodeInfo,
                stemCodeGroup = To(x.stemCodeGroup),
                stemCodeGroupSpecified = x.stemCodeGroupSpecified,
                Value = x.Value,
            };
        }

        /// <summary>
        /// Array form of the stem code conversion, used element by element through the shared xs.To
        /// helper.
        /// </summary>
        public static StemCodeHarvestedProductionType[]
            To(
                this IStemCodeHarvestedProductionType[] xs)
        => xs.To(x => To(x));

        /// <summary>
        /// Tries the current interface before V2p1. Only these two interfaces are checked. Any
        /// other implementation of the neutral stem diameters interface yields null.
        /// </summary>
        public static StemDiametersType
            To(
                this StanForD2010.IStemDiametersType x)
        =>
            (x as IStemDiametersType)?.To() ??
            (x as V2p1.IStemDiametersType)?.To();

        /// <summary>
        /// A V2p1 source exposes DiameterValue instead of a diameter vector. The vector is
        /// therefore built by ToDiameterVectorType, while the start and end heights are copied as
        /// they are.
        /// </summary>
        public static StemDiametersType
            To(
                this V2p1.IStemDiametersType x)
        {
            return IsDefault(x) ? null
            :
            new StemDiametersType
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterVector = ToDiameterVectorType(x.DiameterValue),
            };
        }

        /// <summary>
        /// A current-version source already has a DiameterVector, so it is converted with a plain
        /// To and the heights are copied.
        /// </summary>
        public static StemDiametersType
            To(
                this IStemDiametersType x)
        {
            return IsDefault(x) ? null
            :
            new StemDiametersType
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterVector = To(x.DiameterVector),
            };
        }

        /// <summary>
        /// Tries harvested-stem interfaces in order: current, V3p2, V3p0, then V2p1. Only these
        /// four casts are attempted. For a source implementing several of them, the first match
        /// decides which fields are filled, for example whether BoomPositioning or BarkFunctionKey
        /// is set.
        /// </summary>
        public static StemHarvestedProductionType
            To(
                this StanForD2010.IStemHarvestedProductionType x)
        =>
            (x as IStemHarvestedProductionType)?.To() ??
            (x as V3p2.IStemHarvestedProductionType)?.To() ??
            (x as V3p0.IStemHarvestedProductionType)?.To() ??
            (x as V2p1.IStemHarvestedProductionType)?.To();

        /// <summary>
        /// Maps a V2p1 stem. All keys are converted with To&lt;ulong&gt;. SubObjectKeySpecified is
        /// derived from IsPositiveInteger on the source key rather than copied, so the flag follows
        /// whatever that check accepts. StemCode, StumpTreatment, BoomPositioning and
        /// BarkFunctionKey are not set and keep their defaults.
        /// </summary>
        public static StemHarvestedProductionType
            To(
                this V2p1.IStemHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new StemHarvestedProductionType
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = IsPositiveInteger(x.SubObjectKey),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = To(x.BioEnergyAdaption),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = To(x.ProcessingCategory),
                StemCoordinates = ToCoordinates<CoordinatesType>(x.StemCoordinates),
                Extension = To(x.Extension),
                Item = To(x.Item),
            };
        }

        /// <summary>
        /// Maps a V3p0 stem. It adds StemCode, converted with
        /// To&lt;StemCodeHarvestedProductionType[]&gt;, plus StumpTreatment and its Specified flag,
        /// to the V2p1 field set. The keys and SubObjectKeySpecified are handled the same way as
        /// for V2p1.
        /// </summary>
        public static StemHarvestedProductionType
            To(
                this V3p0.IStemHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new StemHarvestedProductionType
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = IsPositiveInteger(x.SubObjectKey),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = To(x.BioEnergyAdaption),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = To(x.ProcessingCategory),
                StemCoordinates = ToCoordinates<CoordinatesType>(x.StemCoordinates),
                Extension = To(x.Extension),
                Item = To(x.Item),
                StemCode = To<StemCodeHarvestedProductionType[]>(x.StemCode),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
            };
        }

        /// <summary>
        /// Maps a V3p2 stem. It has the V3p0 field set plus BoomPositioning, which is converted
        /// through a nested To. BarkFunctionKey is still left at its default.
        /// </summary>
        public static StemHarvestedProductionType
            To(
                this V3p2.IStemHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new StemHarvestedProductionType
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = IsPositiveInteger(x.SubObjectKey),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = To(x.BioEnergyAdaption),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = To(x.ProcessingCategory),
                StemCoordinates = ToCoordinates<CoordinatesType>(x.StemCoordinates),
                Extension = To(x.Extension),
                Item = To(x.Item),
                StemCode = To<StemCodeHarvestedProductionType[]>(x.StemCode),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = To(x.BoomPositioning),
            };
        }

        /// <summary>
        /// Maps a current-version stem. Keys and SubObjectKeySpecified are copied directly instead
        /// of being converted or derived with IsPositiveInteger. It is the only overload here that
        /// sets BarkFunctionKey and BarkFunctionKeySpecified, and StemCode goes through a plain To
        /// instead of the generic form.
        /// </summary>
        public static StemHarvestedProductionType
            To(
                this IStemHarvestedProductionType x)
        {
            return IsDefault(x) ? null
            :
            new StemHarvestedProductionType
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SubObjectKeySpecified = x.SubObjectKeySpecified,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = To(x.BioEnergyAdaption),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = To(x.ProcessingCategory),
                StemCoordinates = ToCoordinates<CoordinatesType>(x.StemCoordinates),
                Extension = To(x.Extension),
                Item = To(x.Item),
                StemCode = To(x.StemCode),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = To(x.BoomPositioning),
                BarkFunctionKey = x.BarkFunctionKey,
                BarkFunctionKeySpecified = x.BarkFunctionKeySpecified,
            };
        }
    }
}
