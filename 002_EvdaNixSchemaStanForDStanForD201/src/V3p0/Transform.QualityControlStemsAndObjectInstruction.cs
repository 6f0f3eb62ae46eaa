/*
 * Converts StanForD 2010 harvesting quality-control data (machine records, calibration and control
 * values, product definitions, control stems) and object instructions from several schema versions
 * into the concrete types of this V3p0 namespace. Dispatcher overloads take a version-neutral
 * interface, test the runtime object against the version interfaces in a fixed order, and hand it
 * to the matching per-version overload; input that matches none of them yields null. Each
 * per-version overload returns null when StanForD2010.Transform.IsDefault reports the input as
 * default. Otherwise it builds a fresh object, copying scalars and converting nested values
 * through further To overloads. Array overloads map each element through a shared xs.To(selector)
 * helper, and the class keeps no state of its own.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V3p4 machine quality-control record field by field. Plain values such as keys,
        /// manufacturers and the registration number are copied as-is, and nested records are
        /// converted by their own To overloads. The boolean passed to the user ID, owner and
        /// contractor conversions selects between overloads of those helpers and must stay as
        /// written per field.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this StanForD2010.V3p4.IMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestingQualityControlType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            }
            : null;

        /// <summary>
        /// V4p0 counterpart of the V3p4 mapping with two differences. The user ID goes through the
        /// generic To&lt;UserIDType&gt;() instead of To(false), and V4p0 names the head an
        /// attachment, so MachineAttachmentManufacturer and MachineAttachmentModel fill the
        /// MachineHeadManufacturer and MachineHeadModel fields.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this StanForD2010.V4p0.IMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestingQualityControlType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To<UserIDType>(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                MachineHeadModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            }
            : null;

        /// <summary>
        /// The optional modificationDate is captured by the lambda and passed unchanged to every
        /// element's conversion, so all records in one call share the same date; leaving it out
        /// passes null to each element.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To(this StanForD2010.IMachineHarvestingQualityControlType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Items of a quality-control machine record are heterogeneous, so this returns object.
        /// Only control values receive modificationDate; calibration values are converted without
        /// it.
        /// </summary>
        public static object To(this IMachineHarvestingQualityControlItemType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
        {
            switch (x)
            {
                // Checked first, so an item that implements both interfaces is treated as
                // calibration values.
                case ICalibrationValuesType y:
                    return y.To();
                case StanForD2010.IControlValuesType y:
                    return y.To(modificationDate);
            }
            // Any other item kind becomes null rather than throwing, and it then appears as a null
            // entry in the array built by the overload below.
            return null;
        }

        /// <summary>
        /// Element-wise wrapper over the item dispatcher above, forwarding the same optional
        /// modificationDate to each item.
        /// </summary>
        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// V4p0 is tested before V2p1, so an object implementing both interfaces takes the V4p0
        /// path. Any other implementation returns null.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 stores ProductKey in a form that is copied directly, while its Item is resolved by
        /// the item dispatcher below into either a classified or an unclassified definition.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ProductDefinitionMachineHarvestingQualityControlType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To(),
            }
            : null;

        /// <summary>
        /// Same shape as the V2p1 mapping, but the V4p0 ProductKey has to pass through ToStr to
        /// fill the target's key field.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ProductDefinitionMachineHarvestingQualityControlType
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To(),
            }
            : null;

        /// <summary>
        /// A product definition item is either classified or unclassified. The classified branch
        /// goes through a second dispatcher that picks the schema version, and anything else yields
        /// null.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
        {
            switch (x)
            {
                case StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.IUnclassifiedProductDefinitionMachineType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// Order matters when an object implements several of these interfaces: V2p1 machine
        /// definitions are tried first, then this namespace's own interface, then V3p1 and finally
        /// V4p0. The first match decides which field set gets copied.
        /// </summary>
        public static object To(this StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                case StanForD2010.V2p1.IClassifiedProductDefinitionMachineType y:
                    return y.ToClassifiedProductDefinitionMachineHarvestingQualityControlType();
                case IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// Carries its own name instead of To and takes the V2p1 machine product definition shape.
        /// ProductInfo and ProductVersion use the generic To&lt;InfoType&gt;() and
        /// To&lt;VersionType&gt;() forms. The V2p1 source has no presentation order or description,
        /// so those target fields stay at their defaults.
        /// </summary>
        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                ProductUserID = x.ProductUserID.To(false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
            }
            : null;

        /// <summary>
        /// Conversion from this namespace's own interface. Unlike the V2p1 path, it also copies
        /// ProductPresentationOrder and ProductDescription. The result is typed as object to match
        /// the dispatcher's return type.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? (object)new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                ProductUserID = x.ProductUserID.To(false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
            }
            : null;

        /// <summary>
        /// Copies the V3p1 shape with exactly the same field list as the same-version mapping
        /// above, presentation order and description included.
        /// </summary>
        public static object To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? (object)new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                ProductUserID = x.ProductUserID.To(false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
            }
            : null;

        /// <summary>
        /// For V4p0, two fields need a different conversion: ProductUserID uses the generic
        /// To&lt;UserIDType&gt;() and SpeciesGroupKey is turned into a string with ToStr.
        /// Everything else matches the V3p1 mapping.
        /// </summary>
        public static object To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? (object)new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
            }
            : null;

        /// <summary>
        /// Maps each product definition through the version dispatcher above, so elements of
        /// unknown versions become null entries.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Only one shape is handled here. DBH is copied directly, and the reference diameter, stem
        /// grade, diameters and logs are converted by their own overloads.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new SingleTreeProcessedStemHarvestingQualityControlType
            {
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                StemDiameters = x.StemDiameters.To(),
                Log = x.Log.To(),
            }
            : null;

        /// <summary>
        /// Tries V4p0 first, then V3p2, then this namespace's interface, and V2p1 last. If a newer
        /// interface extends an older one, reordering these cases would send stems to the older
        /// mapping and drop fields such as StemCode.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.IStemHarvestingQualityControlType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IStemHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.V3p2.IStemHarvestingQualityControlType y:
                    return y.To();
                case IStemHarvestingQualityControlType y:
                    return y.To();
                case StanForD2010.V2p1.IStemHarvestingQualityControlType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 stem has no StemCode or stump treatment data, so those target fields keep their
        /// defaults. Each *Specified flag is copied together with its value, so an optional value
        /// is treated as present only when its flag says so.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V2p1.IStemHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new StemHarvestingQualityControlType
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
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// Same-version mapping. Compared with V2p1 it also carries StemCode and the StumpTreatment
        /// value together with its Specified flag.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new StemHarvestingQualityControlType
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
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// The V3p2 shape exposes the same members as this namespace's stem, so the field list
        /// matches the previous overload line for line.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V3p2.IStemHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new StemHarvestingQualityControlType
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
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// In V4p0 the keys are not strings, so each one is converted with ToStr. SubObjectKey is
        /// converted only when SubObjectKeySpecified is set and is null otherwise. For example,
        /// with the flag false the target gets null, whatever value the key field holds.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V4p0.IStemHarvestingQualityControlType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new StemHarvestingQualityControlType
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
                StemCode = x.StemCode.First(y => y?.Value),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// Converts every stem through the dispatcher, so the array keeps its length and
        /// unrecognised stems become null entries.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this StanForD2010.IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Dispatch order is V4p0, then this namespace's interface, then V2p1. An object
        /// instruction of any other version yields null.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.IObjectInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IObjectInstructionType y:
                    return y.To();
                case IObjectInstructionType y:
                    return y.To();
                case StanForD2010.V2p1.IObjectInstructionType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 carries ObjectDefinition as a collection, but the target has a single definition,
        /// so only the first element is converted and any further definitions are not carried over.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V2p1.IObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ObjectInstructionType
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.First().To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
            }
            : null;

        /// <summary>
        /// Same-version mapping: the header, the single object definition and the diameter section
        /// definition are each converted by their own overloads.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ObjectInstructionType
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
            }
            : null;

        /// <summary>
        /// V4p0 keeps the diameter sections inside the object definition, so they are read through
        /// an as-cast. If ObjectDefinition is null or is not the V4p0 interface, the
        /// null-conditional leaves DiameterSectionDefinition null.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V4p0.IObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ObjectInstructionType
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                DiameterSectionDefinition = (x.ObjectDefinition as StanForD2010.V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To(),
            }
            : null;

        /// <summary>
        /// Picks the V4p0, same-version or V2p1 conversion of an object definition in that order,
        /// returning null for anything else.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.IObjectDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IObjectDefinitionObjectInstructionType y:
                    return y.To();
                case IObjectDefinitionObjectInstructionType y:
                    return y.To();
                case StanForD2010.V2p1.IObjectDefinitionObjectInstructionType y:
                    return y.To();
            }
            return null;
        }

        /// <summary>
        /// Maps the V2p1 object definition. ObjectArea is copied together with ObjectAreaSpecified
        /// so the presence flag stays consistent. Nested parties, certification and sub-objects
        /// each go through their own To overloads, and the boolean argument again chooses between
        /// overloads of those helpers.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V2p1.IObjectDefinitionObjectInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
            ? new ObjectDefinitionObjectInstructionType
            {
                ObjectUserID = x.ObjectUserID.To(false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject.To(),
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserID = x.ProductUserID.To(),
                DiameterSectionUserID = x.DiameterSectionUserID.To(),
            }
            : null;
    }
}
