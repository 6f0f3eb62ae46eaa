/*
 * Converts machine-data objects from earlier schema versions (V2p1, V3p0, V3p1, V3p2, V4p0) into
 * V4p1 classes through overloaded To extension methods. Entry points typed by interface switch on
 * the runtime type and forward to a version-specific overload. That overload builds a new V4p1
 * object property by property and calls To again for each nested child. Every version-specific
 * overload returns null when StanForD2010.Transform.IsDefault reports its input as default, and
 * every dispatcher returns null for null or unmatched input, so a missing child becomes a null
 * property on its parent. Keys in V2p1 and V3x inputs pass through To<ulong>(), while V4p0 keys
 * are copied as they are.
 */
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Upgrades a V4p0 object definition to V4p1. Scalars and their Specified flags are copied
        /// unchanged, so a value keeps its presence flag. Nested parts such as certification,
        /// logging form, organisations, contract number, modification date, sub-objects and
        /// diameter section definitions each go through their own To overload. ForestOwner and
        /// AuditingOrganisation call To(false), while LoggingOrganisation calls To() with no
        /// argument. Keep these call forms when editing those fields, because they can select
        /// different conversions.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To
        (
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IObjectDefinitionMachineWithDiameterSectionDefinitionsType x
        )
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionMachineWithDiameterSectionDefinitionsType
            {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                ObjectKey = x.ObjectKey,
                TextFromMachine = x.TextFromMachine,
                StartDate = x.StartDate,
                EndDate = x.EndDate,
                EndDateSpecified = x.EndDateSpecified,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                SubObject = x.SubObject.To(),
                DiameterSectionDefinitions = x.DiameterSectionDefinitions.To()
            };
        }

        /// <summary>
        /// Maps each element through x.To() using the shared xs.To(selector) helper; the overload
        /// is picked by the element's compile-time interface type.
        /// </summary>
        public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType[] To(this IObjectDefinitionMachineWithDiameterSectionDefinitionsType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Product-definition dispatcher. The V2p1 case is tested before the V4p0 case, and the
        /// first match wins. A null input matches no type pattern and falls to default, returning
        /// null, as does an object from any other version.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this IProductDefinitionMachineHarvestedProductionType x)
        {
            switch (x)
            {
                case V2p1.IProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                case V4p0.IProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 supplies ProductKey in a form that needs To&lt;ulong&gt;() to become the V4p1 key.
        /// Item goes through the item dispatcher below, which returns either a classified or an
        /// unclassified definition.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this V2p1.IProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = x.ProductKey.To<ulong>(),
                Item = x.Item.To()
            };

        /// <summary>
        /// V4p0 already holds ProductKey in the target form, so it is assigned without conversion.
        /// Only Item needs the dispatcher.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this V4p0.IProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            };

        /// <summary>
        /// Each element goes through the version dispatcher above, so one call converts an array
        /// that mixes V2p1 and V4p0 definitions.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[] To(this IProductDefinitionMachineHarvestedProductionType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Returns object because Item can hold either a classified or an unclassified definition.
        /// Classified items are tested first and go to the version dispatcher below. Unclassified
        /// items go to their own To overload. Null or any other type gives null.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestedProductionItemType x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                case IUnclassifiedProductDefinitionMachineType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests versions newest first: V4p0, V3p1, V3p0, then V2p1. It returns the first match, so
        /// an object implementing several of these interfaces would take the newest mapping. This
        /// order also decides which optional fields are filled. Null or any other type returns
        /// null.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                case V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                case V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                case V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 mapping. ProductDescription, ProductPresentationOrder and ProductClass are not set
        /// here. ProductUserID is read through ?.Value, so a null ID gives null instead of
        /// throwing. SpeciesGroupKey passes through To&lt;ulong&gt;(). ProductInfo and
        /// ProductVersion use the generic To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms
        /// rather than the plain To() used by later versions. The remaining definitions (diameter,
        /// length, price, cutting window, grades, length distribution, limitation, matrixes) go
        /// through their own To overloads.
        /// </summary>
        public static object To(this V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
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
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>()
            };

        /// <summary>
        /// V3p0 mapping. It adds ProductDescription and ProductPresentationOrder to the V2p1 fields
        /// and converts ProductInfo and ProductVersion with plain To(). ProductClass is still not
        /// set. ProductUserID and SpeciesGroupKey are handled as in V2p1, through ?.Value and
        /// To&lt;ulong&gt;().
        /// </summary>
        public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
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
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder
            };

        /// <summary>
        /// V3p1 mapping: the V3p0 fields plus ProductClass, copied directly. The last few
        /// assignments are listed in a different order from V3p0, but each property is still set
        /// exactly once from the same source.
        /// </summary>
        public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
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
                ProductUserID = x.ProductUserID?.Value,
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass
            };

        /// <summary>
        /// V4p0 supplies ProductUserID and SpeciesGroupKey in target form, so they are assigned
        /// directly, without ?.Value or To&lt;ulong&gt;(). All other fields follow the V3p1
        /// mapping, ProductClass included.
        /// </summary>
        public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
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
                ProductUserID = x.ProductUserID,
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductClass = x.ProductClass
            };

        /// <summary>
        /// Wraps one string in a one-element array. There is no IsDefault check, so null or empty
        /// input still produces one entry whose Value is that input; for example, "A" gives an
        /// array holding { Value = "A" }. Only Value is set; stemCodeInfo and stemCodeGroup stay
        /// unset.
        /// </summary>
        public static StemCodeHarvestedProductionType[] ToStemCodeHarvestedProductionType(string x) =>
            new[] {new StemCodeHarvestedProductionType {Value = x}};

        /// <summary>
        /// Copies the stem code text and stemCodeInfo, converts stemCodeGroup, and keeps
        /// stemCodeGroupSpecified, so an unset group stays marked as unset after conversion.
        /// </summary>
        public static StemCodeHarvestedProductionType To(this IStemCodeHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemCodeHarvestedProductionType
            {
                stemCodeInfo = x.stemCodeInfo,
                stemCodeGroup = x.stemCodeGroup.To(),
                stemCodeGroupSpecified = x.stemCodeGroupSpecified,
                Value = x.Value
            };

        /// <summary>
        /// Maps each stem code through the single-item overload above; a default element comes back
        /// from that overload as null.
        /// </summary>
        public static StemCodeHarvestedProductionType[] To(this IStemCodeHarvestedProductionType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Diameters dispatcher. V4p0 is tested before V2p1; null or any other type gives null.
        /// </summary>
        public static StemDiametersType To(this IStemDiametersType x)
        {
            switch (x)
            {
                case V4p0.IStemDiametersType o:
                    return o.To();
                case V2p1.IStemDiametersType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 holds its measurements in DiameterValue, and ToDiameterVectorType() turns them into
        /// the DiameterVector the V4p1 type uses. The start and end measurement heights are copied
        /// unchanged.
        /// </summary>
        public static StemDiametersType To(this V2p1.IStemDiametersType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemDiametersType
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterVector = x.DiameterValue.ToDiameterVectorType()
            };

        /// <summary>
        /// V4p0 already has a DiameterVector, so only that vector needs its own To(); the heights
        /// are copied.
        /// </summary>
        public static StemDiametersType To(this V4p0.IStemDiametersType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemDiametersType
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterVector = x.DiameterVector.To()
            };

        /// <summary>
        /// Stem dispatcher, tested newest first: V4p0, V3p2, V3p0, V2p1. The first match wins and
        /// fixes which optional fields (stem code, stump treatment, boom positioning, bark
        /// function) get filled. Null or any other type returns null.
        /// </summary>
        public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IStemHarvestedProductionType o:
                    return o.To();
                case V3p2.IStemHarvestedProductionType o:
                    return o.To();
                case V3p0.IStemHarvestedProductionType o:
                    return o.To();
                case V2p1.IStemHarvestedProductionType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 stem. The keys pass through To&lt;ulong&gt;(). SubObjectKeySpecified is true only
        /// when SubObjectKey parses with ulong.TryParse; the parsed value y is discarded. For
        /// example, "12" gives true, while null, "", "-3" or a number above ulong.MaxValue give
        /// false. Coordinates use ToCoordinates&lt;CoordinatesType&gt;(), and Item goes through the
        /// stem-item dispatcher below. StemCode, StumpTreatment, BoomPositioning and
        /// BarkFunctionKey are not set.
        /// </summary>
        public static StemHarvestedProductionType To(this V2p1.IStemHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestedProductionType
            {
                StemKey = x.StemKey.To<ulong>(),
                ObjectKey = x.ObjectKey.To<ulong>(),
                SubObjectKey = x.SubObjectKey.To<ulong>(),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var y),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                OperatorKey = x.OperatorKey.To<ulong>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.ToCoordinates<CoordinatesType>(),
                Extension = x.Extension.To(),
                Item = x.Item.To()
            };

        /// <summary>
        /// V3p0 stem: the V2p1 fields plus StemCode, converted with
        /// To&lt;StemCodeHarvestedProductionType[]&gt;(), and StumpTreatment with its Specified
        /// flag. The key conversion and the TryParse rule for SubObjectKeySpecified are the same as
        /// in V2p1.
        /// </summary>
        public static StemHarvestedProductionType To(this V3p0.IStemHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestedProductionType
            {
                StemKey = x.StemKey.To<ulong>(),
                ObjectKey = x.ObjectKey.To<ulong>(),
                SubObjectKey = x.SubObjectKey.To<ulong>(),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var y),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                OperatorKey = x.OperatorKey.To<ulong>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.ToCoordinates<CoordinatesType>(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To<StemCodeHarvestedProductionType[]>(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified
            };

        /// <summary>
        /// V3p2 stem: the V3p0 mapping plus BoomPositioning, converted through its own To(). The
        /// keys still go through To&lt;ulong&gt;() and TryParse.
        /// </summary>
        public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestedProductionType
            {
                StemKey = x.StemKey.To<ulong>(),
                ObjectKey = x.ObjectKey.To<ulong>(),
                SubObjectKey = x.SubObjectKey.To<ulong>(),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var y),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                OperatorKey = x.OperatorKey.To<ulong>(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.ToCoordinates<CoordinatesType>(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To<StemCodeHarvestedProductionType[]>(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To()
            };

        /// <summary>
        /// V4p0 stem. StemKey, ObjectKey, SubObjectKey, SpeciesGroupKey, OperatorKey and
        /// SubObjectKeySpecified are copied directly, with no parsing, so the flag comes from the
        /// source rather than from the key text. StemCode uses plain To() instead of the generic
        /// form. BarkFunctionKey and its Specified flag are added.
        /// </summary>
        public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestedProductionType
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SubObjectKeySpecified = x.SubObjectKeySpecified,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.ToCoordinates<CoordinatesType>(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To(),
                BarkFunctionKey = x.BarkFunctionKey,
                BarkFunctionKeySpecified = x.BarkFunctionKeySpecified
            };

        /// <summary>
        /// Each stem goes through the stem dispatcher above, so an array can mix versions; any
        /// element the dispatcher cannot match becomes null.
        /// </summary>
        public static StemHarvestedProductionType[] To(this IStemHarvestedProductionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Returns object because a stem's Item is one of four kinds: multi-tree felled, multi-tree
        /// processed, single-tree felled or single-tree processed. Each kind is tested in that
        /// order and handed to its own To overload; null or any other type gives null.
        /// </summary>
        public static object To(this IStemHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case StanForD2010.IMultiTreeFelledStemType o:
                    return o.To();
                case IMultiTreeProcessedStemType o:
                    return o.To();
                case StanForD2010.ISingleTreeFelledStemType o:
                    return o.To();
                case ISingleTreeProcessedStemType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Multi-tree felled dispatcher: V4p0 is tested before V2p1, and null or any other type
        /// gives null.
        /// </summary>
        public static object To(this StanForD2010.IMultiTreeFelledStemType x)
        {
            switch (x)
            {
                case V4p0.IMultiTreeFelledStemType o:
                    return o.To();
                case V2p1.IMultiTreeFelledStemType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 felled bunch. StemBunchKey passes through To&lt;ulong&gt;(), DBH is copied, and
        /// ReferenceDiameter and StemVolume are converted with their own To().
        /// </summary>
        public static object To(this V2p1.IMultiTreeFelledStemType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new MultiTreeFelledStemType
            {
                StemBunchKey = x.StemBunchKey.To<ulong>(),
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemVolume = x.StemVolume.To()
            };

        /// <summary>
        /// V4p0 felled bunch. StemBunchKey is already in target form and is copied; the other
        /// fields match the V2p1 mapping.
        /// </summary>
        public static object To(this V4p0.IMultiTreeFelledStemType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new MultiTreeFelledStemType
            {
                StemBunchKey = x.StemBunchKey,
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemVolume = x.StemVolume.To()
            };

        /// <summary>
        /// Multi-tree processed dispatcher: V4p0 is tested before V2p1, and null or any other type
        /// gives null.
        /// </summary>
        public static object To(this IMultiTreeProcessedStemType x)
        {
            switch (x)
            {
                case V4p0.IMultiTreeProcessedStemType o:
                    return o.To();
                case V2p1.IMultiTreeProcessedStemType o:
                    return o.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 processed bunch. It sets StemGrade and Log instead of StemVolume. StemBunchKey goes
        /// through To&lt;ulong&gt;(), and ReferenceDiameter is converted as for felled bunches.
        /// </summary>
        public static object To(this V2p1.IMultiTreeProcessedStemType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new MultiTreeProcessedStemType
            {
                StemBunchKey = x.StemBunchKey.To<ulong>(),
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                Log = x.Log.To()
            };

        /// <summary>
        /// V4p0 processed bunch. StemBunchKey is copied directly; StemGrade, Log and
        /// ReferenceDiameter are converted as in the V2p1 mapping.
        /// </summary>
        public static object To(this V4p0.IMultiTreeProcessedStemType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new MultiTreeProcessedStemType
            {
                StemBunchKey = x.StemBunchKey,
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                Log = x.Log.To()
            };

    }
}
