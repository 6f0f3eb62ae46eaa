/*
 * Converts StanForD 2010 harvested-production records from the v2p1, v3p0, v3p1 and v4p0 releases
 * into the V3p2 types of this namespace, covering machine records, product definitions, stems,
 * stem diameters and stem-item shapes. Methods that take a base interface dispatch with a type
 * switch to a per-release overload. Each per-release overload either builds a fresh V3p2 object
 * from the source's fields or returns null when IsDefault reports the source as default. Array
 * overloads wrap the single-value conversions, so data flows from a machine record down to its
 * products and stems and then to each stem's item. All members are static extension methods with
 * no shared state, so calls need no particular order.
 */
using stdData = EvdaNix.Schema.StanForD;

using stdData2010 = EvdaNix.Schema.StanForD.StanForD2010;
using stdData2010v2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using stdData2010v3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using stdData2010v3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using stdData2010v4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts a v4p0 machine record, or returns null when IsDefault reports the source as
        /// default. Some fields changed names between releases: the attachment manufacturer and
        /// model fill the head fields. DiameterSectionDefinition has no source field of its own and
        /// is derived from ObjectDefinition, which is then converted separately with no
        /// modification date. Owner and contractor use required: true, while product buyers and
        /// product user IDs elsewhere use false.
        /// </summary>
        public static MachineHarvestedProductionType To(this stdData2010v4p0.IMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v4p0.IMachineHarvestedProductionType>()) ? new MachineHarvestedProductionType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To<UserIDType>(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                MachineHeadModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.ObjectDefinition.ToDiameterSectionDefinitionMachineType().To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : null;

        /// <summary>
        /// Converts a whole array of machine records through the shared generic array helper, with
        /// this lambda as the per-element conversion. The same modificationDate is handed to every
        /// element's conversion, so callers wanting different dates per record must convert them
        /// one at a time.
        /// </summary>
        public static MachineHarvestedProductionType[] To(this stdData2010.IMachineHarvestedProductionType[] xs, IModificationDateType modificationDate)
            => xs.To<stdData2010.IMachineHarvestedProductionType, MachineHarvestedProductionType>(x => x.To(modificationDate));

        /// <summary>
        /// Returns the V3p2 product definition for whichever supported release the value belongs
        /// to. Only v4p0 and v2p1 product-definition interfaces are recognised here; any other
        /// implementation falls through to null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this stdData2010.IProductDefinitionMachineHarvestedProductionType x)
        {
            // Type patterns never match null, so a null argument reaches the default branch and
            // yields null rather than throwing inside a versioned overload.
            switch (x)
            {
                // The v4p0 case is tested first; a value that implements both interfaces is
                // converted by the v4p0 overload, whose key goes through ToStr.
                case stdData2010v4p0.IProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                case stdData2010v2p1.IProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // An unrecognised release of the interface is silently dropped as null, which
                // callers must tolerate.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// In v2p1 ProductKey is assigned as it stands, and the Item goes through the dispatcher
        /// further down that picks classified or unclassified handling.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this stdData2010v2p1.IProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v2p1.IProductDefinitionMachineHarvestedProductionType>()) ? new ProductDefinitionMachineHarvestedProductionType()
            {
                ProductKey = x.ProductKey,

                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Differs from the v2p1 overload only in the key: the v4p0 ProductKey is turned into the
        /// V3p2 key through ToStr, while Item is dispatched the same way.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this stdData2010v4p0.IProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v4p0.IProductDefinitionMachineHarvestedProductionType>()) ? new ProductDefinitionMachineHarvestedProductionType()
            {
                ProductKey = x.ProductKey.ToStr(),

                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Array form of the product-definition dispatcher, used for the machine record's
        /// ProductDefinition; each element goes through the base-interface switch, so elements of
        /// unknown releases come back null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[] To(this stdData2010.IProductDefinitionMachineHarvestedProductionType[] xs)
            => xs.To<stdData2010.IProductDefinitionMachineHarvestedProductionType, ProductDefinitionMachineHarvestedProductionType>(x => x.To());

        /// <summary>
        /// Returns object because the V3p2 Item property can hold either a classified or an
        /// unclassified product definition, and the two conversions produce unrelated types.
        /// </summary>
        public static object To(this stdData2010.IProductDefinitionMachineHarvestedProductionItemType x)
        {
            switch (x)
            {
                // Classified definitions go on to a second dispatcher that selects among four
                // releases, since their field sets grew between releases.
                case stdData2010.IClassifiedProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // Unclassified definitions are handed to their own conversion overload, which
                // needs no release switch at this level.
                case stdData2010.IUnclassifiedProductDefinitionMachineType y:
                    {
                        return y.To();
                    }
                // Neither a classified nor an unclassified definition, including null, gives null.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Chooses the classified-product conversion by release, newest first. If a value matched
        /// several cases it would be taken by the first of them, so the order decides which field
        /// set is copied.
        /// </summary>
        public static object To(this stdData2010.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            switch (x)
            {
                // The v4p0 overload also changes how ProductUserID and SpeciesGroupKey are
                // converted, as its own summary notes.
                case stdData2010v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                case stdData2010v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // v3p0 contributes ProductDescription on top of the v2p1 fields but has no
                // ProductClass.
                case stdData2010v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // v2p1 is the oldest release handled and maps the smallest field set.
                case stdData2010v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // Null and unknown releases of a classified definition both give null.
                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Oldest classified-product mapping. ProductDescription and ProductClass are not assigned
        /// because v2p1 has neither, so they keep the defaults of a new
        /// ClassifiedProductDefinitionMachineHarvestedProductionType. ProductInfo and
        /// ProductVersion use the generic To with explicit InfoType and VersionType targets, unlike
        /// the later releases, which call the non-generic overloads. ProductBuyer and ProductUserID
        /// pass required: false.
        /// </summary>
        public static object To(this stdData2010v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType>()) ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(required:false),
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
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductPresentationOrder = x.ProductPresentationOrder
            } : null;

        /// <summary>
        /// Same mapping as v2p1 plus ProductDescription. ProductInfo and ProductVersion here use
        /// the non-generic To overloads for the v3p0 types. ProductClass is still left at its
        /// default.
        /// </summary>
        public static object To(this stdData2010v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType>()) ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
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
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription
            } : null;

        /// <summary>
        /// Same as v3p0 with ProductClass added, giving the fullest field set among the pre-v4p0
        /// releases. Buyer and product user ID are still converted with required: false.
        /// </summary>
        public static object To(this stdData2010v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType>()) ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(required: false),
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
                ProductUserID = x.ProductUserID.To(required: false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass
            } : null;

        /// <summary>
        /// The mapping matches v3p1 except for two fields. ProductUserID is converted to UserIDType
        /// instead of with required, and the species group key goes through ToStr.
        /// </summary>
        public static object To(this stdData2010v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType>()) ? new ClassifiedProductDefinitionMachineHarvestedProductionType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(required:false),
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
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass
            } : null;

        /// <summary>
        /// Dispatches stem diameter records to the v4p0 or v2p1 overload. Any other release, or
        /// null, yields null.
        /// </summary>
        public static StemDiametersType To(this stdData2010.IStemDiametersType x)
        {
            switch (x)
            {
                case stdData2010v4p0.IStemDiametersType y:
                    {
                        return y.To();
                    }
                case stdData2010v2p1.IStemDiametersType y:
                    {
                        return y.To();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// v2p1 stores diameters in DiameterValue. The cast null selects the overload of To that
        /// takes a diameter measurement category and passes no category to it.
        /// </summary>
        public static StemDiametersType To(this stdData2010v2p1.IStemDiametersType x)
            => (!x.IsDefault<stdData2010v2p1.IStemDiametersType>()) ? new StemDiametersType()
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterValue = x.DiameterValue.To((IDiameterMeasurementCategoryType?)null)
            } : null;

        /// <summary>
        /// v4p0 keeps its diameters in DiameterVector, which is converted into the V3p2
        /// DiameterValue field. The measured start and end heights are copied unchanged in both
        /// releases.
        /// </summary>
        public static StemDiametersType To(this stdData2010v4p0.IStemDiametersType x)
            => (!x.IsDefault<stdData2010v4p0.IStemDiametersType>()) ? new StemDiametersType()
            {
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                DiameterValue = x.DiameterVector.To(),
            } : null;

        /// <summary>
        /// Stem dispatcher, ordered newest first, so v4p0 stems and then the unqualified interface
        /// are tried before v3p0 and v2p1.
        /// </summary>
        public static StemHarvestedProductionType To(this stdData2010.IStemHarvestedProductionType x)
        {
            switch (x)
            {
                // v4p0 stems need key conversion through ToStr and a different StemCode shape, so
                // they must be caught before the more general cases below.
                case stdData2010v4p0.IStemHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // The unqualified IStemHarvestedProductionType is looked up from this V3p2
                // namespace first. Its overload is the only one apart from v4p0 that maps
                // BoomPositioning, so it is tested ahead of v3p0 and v2p1.
                case IStemHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // v3p0 stems add StemCode and stump treatment to the v2p1 fields but have no
                // BoomPositioning.
                case stdData2010v3p0.IStemHarvestedProductionType y:
                    {
                        return y.To();
                    }
                // v2p1 is the last release tried; a stem matching none of the four cases, or null,
                // returns null.
                case stdData2010v2p1.IStemHarvestedProductionType y:
                    {
                        return y.To();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Base stem mapping shared by the later releases. Keys are copied as they stand, and each
        /// Specified flag travels with its value so an unset HarvestDate or BioEnergyAdaption stays
        /// unset. Item is routed through the stem-item dispatcher to one of the felled or processed
        /// shapes.
        /// </summary>
        public static StemHarvestedProductionType To(this stdData2010v2p1.IStemHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v2p1.IStemHarvestedProductionType>()) ? new StemHarvestedProductionType()
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Extends the v2p1 mapping with StemCode, converted through its own To, and StumpTreatment
        /// with its Specified flag. BoomPositioning is not assigned here.
        /// </summary>
        public static StemHarvestedProductionType To(this stdData2010v3p0.IStemHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v3p0.IStemHarvestedProductionType>()) ? new StemHarvestedProductionType()
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified
            } : null;

        /// <summary>
        /// Fullest pre-v4p0 stem mapping: the v3p0 fields plus BoomPositioning. StemCode still uses
        /// the plain To conversion, unlike the v4p0 overload.
        /// </summary>
        public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
            => (!x.IsDefault<IStemHarvestedProductionType>()) ? new StemHarvestedProductionType()
            {
                StemKey = x.StemKey,
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
                OperatorKey = x.OperatorKey,
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To()
            } : null;

        /// <summary>
        /// v4p0 keys are turned into V3p2 keys through ToStr. SubObjectKey is read only when
        /// SubObjectKeySpecified is true and is null otherwise, so an unset sub-object never
        /// becomes a converted default value. StemCode is reduced to a single string: First applies
        /// the selector y?.Value, and the null-conditional gives null for a null stem-code element
        /// instead of throwing.
        /// </summary>
        public static StemHarvestedProductionType To(this stdData2010v4p0.IStemHarvestedProductionType x)
            => (!x.IsDefault<stdData2010v4p0.IStemHarvestedProductionType>()) ? new StemHarvestedProductionType()
            {
                StemKey = x.StemKey.ToStr(),
                ObjectKey = x.ObjectKey.ToStr(),
                SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                OperatorKey = x.OperatorKey.ToStr(),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.First<IStemCodeHarvestedProductionType, string>(y => y?.Value),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To()
            } : null;

        /// <summary>
        /// Array form of the stem dispatcher, used for the machine record's Stem list; each element
        /// passes through the release switch.
        /// </summary>
        public static StemHarvestedProductionType[] To(this stdData2010.IStemHarvestedProductionType[] xs)
            => xs.To<stdData2010.IStemHarvestedProductionType, StemHarvestedProductionType>(x => x.To());

        /// <summary>
        /// Picks the conversion by the shape of the stem item: multi-tree or single-tree, felled or
        /// processed. Each branch returns object because the four V3p2 item types are unrelated
        /// classes. A null or unknown shape gives null.
        /// </summary>
        public static object To(this IStemHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                // Multi-tree shapes are tested before single-tree shapes; if a value matched more
                // than one case, the first case would win.
                case IMultiTreeFelledStemType y:
                    {
                        return y.To();
                    }
                case IMultiTreeProcessedStemType y:
                    {
                        return y.To();
                    }
                case ISingleTreeFelledStemType y:
                    {
                        return y.To();
                    }
                case ISingleTreeProcessedStemType y:
                    {
                        return y.To();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Dispatches multi-tree felled stems to the v4p0 or v2p1 overload; null or another release
        /// gives null.
        /// </summary>
        public static object To(this IMultiTreeFelledStemType x)
        {
            switch (x)
            {
                case stdData2010v4p0.IMultiTreeFelledStemType y:
                    {
                        return y.To();
                    }
                case stdData2010v2p1.IMultiTreeFelledStemType y:
                    {
                        return y.To();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// v2p1 bunch key is copied as it stands. ReferenceDiameter and StemVolume go through their
        /// own conversions, and DBH is copied unchanged.
        /// </summary>
        public static object To(this stdData2010v2p1.IMultiTreeFelledStemType x)
            => (!x.IsDefault<stdData2010v2p1.IMultiTreeFelledStemType>()) ? new MultiTreeFelledStemType()
            {
                StemBunchKey = x.StemBunchKey,
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemVolume = x.StemVolume.To()
            } : null;

        /// <summary>
        /// Same fields as the v2p1 overload, except that the v4p0 StemBunchKey is turned into the
        /// V3p2 key through ToStr.
        /// </summary>
        public static object To(this stdData2010v4p0.IMultiTreeFelledStemType x)
            => (!x.IsDefault<stdData2010v4p0.IMultiTreeFelledStemType>()) ? new MultiTreeFelledStemType()
            {
                StemBunchKey = x.StemBunchKey.ToStr(),
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemVolume = x.StemVolume.To()
            } : null;

        /// <summary>
        /// Dispatches multi-tree processed stems by release, v4p0 first. Null or an unrecognised
        /// release yields null.
        /// </summary>
        public static object To(this IMultiTreeProcessedStemType x)
        {
            switch (x)
            {
                case stdData2010v4p0.IMultiTreeProcessedStemType y:
                    {
                        return y.To();
                    }
                case stdData2010v2p1.IMultiTreeProcessedStemType y:
                    {
                        return y.To();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Processed stems add StemGrade and the Log records to the felled-stem fields. Both are
        /// converted through their own To overloads.
        /// </summary>
        public static object To(this stdData2010v2p1.IMultiTreeProcessedStemType x)
            => (!x.IsDefault<stdData2010v2p1.IMultiTreeProcessedStemType>()) ? new MultiTreeProcessedStemType()
            {
                StemBunchKey = x.StemBunchKey,
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                Log = x.Log.To()
            } : null;

        /// <summary>
        /// Matches the v2p1 processed mapping except that StemBunchKey goes through ToStr.
        /// </summary>
        public static object To(this stdData2010v4p0.IMultiTreeProcessedStemType x)
            => (!x.IsDefault<stdData2010v4p0.IMultiTreeProcessedStemType>()) ? new MultiTreeProcessedStemType()
            {
                StemBunchKey = x.StemBunchKey.ToStr(),
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                Log = x.Log.To()
            } : null;

        /// <summary>
        /// Dispatches single-tree felled stems to the v4p0 or v2p1 overload; null or an
        /// unrecognised release falls through to the default branch.
        /// </summary>
        public static object To(this ISingleTreeFelledStemType x)
        {
            switch (x)
            {
                // The v4p0 case comes first, following the newest-first order the other
                // dispatchers use.
                case stdData2010v4p0.ISingleTreeFelledStemType y:
                    {
                        return y.To();
                    }
                case stdData2010v2p1.ISingleTreeFelledStemType y:
                    {
                        return y.To();
                    }
                // An unrecognised single-tree felled stem, including null, yields null, and the
                // stem-item dispatcher above passes that null on as the stem's Item.
                default:
                    {
                        return null;
                    }
            }
        }
    }
}
