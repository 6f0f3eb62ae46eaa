/*
 * Converts StanForD 2010 harvesting-schema objects from several schema versions (V2p1, V3p1, V3p2,
 * V3p3, V4p0 and this namespace's own interfaces) into the concrete V3p0 classes, mostly as
 * extension methods named To. Each family has a dispatcher that pattern-matches the runtime type
 * against the versioned interfaces and forwards to a per-version overload. Each per-version
 * overload copies fields into a new V3p0 object and converts nested parts through further To
 * calls. Inputs that IsDefault() flags as default become null rather than an empty object, so
 * callers must expect null at every level of the converted tree.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform {
        /// <summary>
        /// Dispatches a version-neutral product definition to the matching per-version overload.
        /// Cases are tried top to bottom and the first match wins, so an object implementing more
        /// than one listed interface is converted by the earliest case (V4p0 before V3p1 before
        /// this namespace's interface before V2p1). Any other implementation, or null, falls to
        /// default and yields null. The result is typed object, so callers cast it to
        /// ClassifiedProductDefinitionMachineHarvestedProductionType.
        /// </summary>
        public static object To(this StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType x) {
            switch (x) { 
                case V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType v4p0: return v4p0.To();
                case V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType v3p1: return v3p1.To();
                case IClassifiedProductDefinitionMachineHarvestedProductionType v3p0: return v3p0.To();
                case V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType v2p1: return v2p1.To(); 
                default: return null;
            }
        }
        /// <summary>
        /// Maps a V2p1 product definition field by field. Unlike the later versions it sets no
        /// ProductDescription, which stays at its default. ProductInfo and ProductVersion use the
        /// generic To&lt;InfoType&gt; and To&lt;VersionType&gt; forms to name the target type
        /// explicitly.
        /// </summary>
        public static object To(this V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType() {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductBuyer = x.ProductBuyer.To(),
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
            ProductUserID =        x.ProductUserID.To(),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = x.ProductInfo.To<InfoType>(),
            ProductVersion = x.ProductVersion.To<VersionType>(),
            
            ProductPresentationOrder = x.ProductPresentationOrder,
        };
        
        /// <summary>
        /// Maps this namespace's own interface onto the concrete class. Scalars such as names,
        /// dates, flags and LongLogButtHeight are assigned directly, and nested definitions go
        /// through their own To overloads. ProductCreationDateSpecified is copied alongside
        /// ProductCreationDate, so the pair stays consistent.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x)
        => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType() {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductBuyer = x.ProductBuyer.To(),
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
            ProductUserID =        x.ProductUserID.To(),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
        };
        
        /// <summary>
        /// Maps a V3p1 product definition. Its assignments match the overload above line for line,
        /// including ProductDescription, so a change to one mapping usually has to be repeated in
        /// the V2p1, V3p0 and V4p0 overloads too.
        /// </summary>
        public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType() {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductBuyer = x.ProductBuyer.To(),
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
            ProductUserID =        x.ProductUserID.To(),
            SpeciesGroupKey = x.SpeciesGroupKey,
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
        };
        
        /// <summary>
        /// Maps a V4p0 product definition. It differs from V3p1 in two places: ProductUserID is
        /// converted with an explicit To&lt;UserIDType&gt;(), and SpeciesGroupKey goes through
        /// ToStr() so it can be stored as text in the V3p0 field.
        /// </summary>
        public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        => x.IsDefault() ? null : new ClassifiedProductDefinitionMachineHarvestedProductionType() {
            ProductName = x.ProductName,
            ModificationDate = x.ModificationDate.To(),
            ProductBuyer = x.ProductBuyer.To(),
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
            ProductUserID =        x.ProductUserID.To<UserIDType>(),
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            ProductInfo = x.ProductInfo.To(),
            ProductVersion = x.ProductVersion.To(),
            
            ProductPresentationOrder = x.ProductPresentationOrder,
            ProductDescription = x.ProductDescription,
        };

        /// <summary>
        /// Dispatches stem-diameter data. Only V4p0 and V2p1 are matched, V4p0 first, and every
        /// other implementation or null returns null.
        /// </summary>
        public static StemDiametersType To(this IStemDiametersType x) {
            switch (x) {
                case V4p0.IStemDiametersType v4p0: return v4p0.To();
                case V2p1.IStemDiametersType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Copies the start and end measurement heights unchanged and converts the V2p1
        /// DiameterValue collection with its own To overload.
        /// </summary>
        public static StemDiametersType To(this V2p1.IStemDiametersType x)
        => x.IsDefault() ? null : new StemDiametersType() { 
            DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
            DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
            DiameterValue = x.DiameterValue.To(),
        };

        /// <summary>
        /// V4p0 stores diameters in DiameterVector. Converting it fills the V3p0 DiameterValue
        /// property, so both versions end up in the same target field.
        /// </summary>
        public static StemDiametersType To(this V4p0.IStemDiametersType x)
        => x.IsDefault() ? null : new StemDiametersType() { 
            DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
            DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
            DiameterValue = x.DiameterVector.To(),
        };

        /// <summary>
        /// Dispatches harvested-stem records in the order V4p0, V3p2, this namespace's interface,
        /// then V2p1. The first matching case wins, and unmatched or null input yields null.
        /// </summary>
        public static StemHarvestedProductionType To(this StanForD2010.IStemHarvestedProductionType x) {
            switch (x) { 
                case V4p0.IStemHarvestedProductionType v4p0: return v4p0.To();
                case V3p2.IStemHarvestedProductionType v3p2: return v3p2.To();
                case IStemHarvestedProductionType v3p0: return v3p0.To();
                case V2p1.IStemHarvestedProductionType v2p1: return v2p1.To(); 
                default: return null;
            }
        }
        /// <summary>
        /// Maps a V2p1 stem. It has no StemCode or StumpTreatment values, so those target
        /// properties keep their defaults. BioEnergyAdaption and HarvestDate are copied together
        /// with their matching Specified flags. Item, the felled or processed stem variant, is
        /// converted through the IStemHarvestedProductionTypeItem dispatcher.
        /// </summary>
        public static StemHarvestedProductionType To(this V2p1.IStemHarvestedProductionType x)
        => x.IsDefault() ? null : new StemHarvestedProductionType() {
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
        };
        /// <summary>
        /// Maps this namespace's stem interface. It extends the V2p1 mapping with StemCode,
        /// StumpTreatment and StumpTreatmentSpecified.
        /// </summary>
        public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
        => x.IsDefault() ? null : new StemHarvestedProductionType() {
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
        };
        /// <summary>
        /// The V3p2 stem mapping is identical to the one above. The overload still exists
        /// separately because V3p2's interface is a different type for overload resolution and the
        /// dispatcher needs it.
        /// </summary>
        public static StemHarvestedProductionType To(this V3p2.IStemHarvestedProductionType x)
        => x.IsDefault() ? null : new StemHarvestedProductionType() {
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
        };
        /// <summary>
        /// Maps a V4p0 stem, whose key fields are not strings. StemKey, ObjectKey, SpeciesGroupKey
        /// and OperatorKey are therefore turned into text with ToStr(). StemCode is filled by
        /// taking an element's Value from the V4p0 StemCode collection through First.
        /// </summary>
        public static StemHarvestedProductionType To(this V4p0.IStemHarvestedProductionType x)
        => x.IsDefault() ? null : new StemHarvestedProductionType() {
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
        };
        
        /// <summary>
        /// Converts an array of version-neutral stems by applying the single-stem dispatcher to
        /// each element. Elements that do not match any version therefore show up as null entries.
        /// </summary>
        public static StemHarvestedProductionType[] To(this StanForD2010.IStemHarvestedProductionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Chooses the stem variant behind Item: multi-tree felled, multi-tree processed,
        /// single-tree felled or single-tree processed, checked in that order. The first interface
        /// that matches decides. Each case hands off to that variant's own version dispatcher,
        /// which returns object, and any other value gives null.
        /// </summary>
        public static object To(this IStemHarvestedProductionTypeItem x) {
            switch (x) { 
                case IMultiTreeFelledStemType v3p0: return v3p0.To();
                case IMultiTreeProcessedStemType v3p0: return v3p0.To();
                case ISingleTreeFelledStemType v3p0: return v3p0.To();
                case ISingleTreeProcessedStemType v3p0: return v3p0.To();
                default: return null;
            }
        }
        /// <summary>
        /// Dispatches multi-tree felled stems, V4p0 before V2p1. Any other implementation or null
        /// returns null.
        /// </summary>
        public static object To(this IMultiTreeFelledStemType x) {
            switch (x) { 
                case V4p0.IMultiTreeFelledStemType v4p0: return v4p0.To();
                case V2p1.IMultiTreeFelledStemType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Maps the bunch key, DBH, reference diameter and stem volumes of a V2p1 multi-tree felled
        /// stem.
        /// </summary>
        public static object To(this V2p1.IMultiTreeFelledStemType x)
        => x.IsDefault() ? null : new MultiTreeFelledStemType() {
            StemBunchKey = x.StemBunchKey,
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemVolume = x.StemVolume.To(),
        };
        /// <summary>
        /// Same as the V2p1 mapping, except that StemBunchKey is a non-string key in V4p0 and is
        /// converted with ToStr().
        /// </summary>
        public static object To(this V4p0.IMultiTreeFelledStemType x)
        => x.IsDefault() ? null : new MultiTreeFelledStemType() {
            StemBunchKey = x.StemBunchKey.ToStr(),
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemVolume = x.StemVolume.To(),
        };
        /// <summary>
        /// Dispatches multi-tree processed stems, V4p0 first and then V2p1. Unmatched input returns
        /// null.
        /// </summary>
        public static object To(this IMultiTreeProcessedStemType x) {
            switch (x) {
                case V4p0.IMultiTreeProcessedStemType v4p0: return v4p0.To();
                case V2p1.IMultiTreeProcessedStemType v2p1: return v2p1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Processed stems carry StemGrade and Log instead of the StemVolume carried by felled
        /// stems, and all three are converted through their own To overloads.
        /// </summary>
        public static object To(this V2p1.IMultiTreeProcessedStemType x)
        => x.IsDefault() ? null : new MultiTreeProcessedStemType() {
            StemBunchKey = x.StemBunchKey,
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemGrade = x.StemGrade.To(),
            Log = x.Log.To(),
        };
        /// <summary>
        /// Mirrors the V2p1 processed mapping, with StemBunchKey converted to text through ToStr().
        /// </summary>
        public static object To(this V4p0.IMultiTreeProcessedStemType x)
        => x.IsDefault() ? null : new MultiTreeProcessedStemType() {
            StemBunchKey = x.StemBunchKey.ToStr(),
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemGrade = x.StemGrade.To(),
            Log = x.Log.To(),
        };
        /// <summary>
        /// Dispatches single-tree felled stems, V4p0 before V2p1. Single-tree variants have no
        /// StemBunchKey at all.
        /// </summary>
        public static object To(this ISingleTreeFelledStemType x) {
            switch (x) { 
                case V4p0.ISingleTreeFelledStemType v4p0: return v4p0.To();
                case V2p1.ISingleTreeFelledStemType v2p1: return v2p1.To(); 
                default: return null;
            }
        }
        /// <summary>
        /// Copies DBH and converts the reference diameter and stem volumes of a V2p1 single-tree
        /// felled stem.
        /// </summary>
        public static object To(this V2p1.ISingleTreeFelledStemType x)
        => x.IsDefault() ? null : new SingleTreeFelledStemType() {
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemVolume = x.StemVolume.To(),
        };
        /// <summary>
        /// The V4p0 single-tree felled mapping has the same assignments as V2p1. It is a separate
        /// overload so that the V4p0 interface type can be selected.
        /// </summary>
        public static object To(this V4p0.ISingleTreeFelledStemType x)
        => x.IsDefault() ? null : new SingleTreeFelledStemType() {
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemVolume = x.StemVolume.To(),
        };
        /// <summary>
        /// Dispatches single-tree processed stems. V3p3 is matched first, then V2p1, and anything
        /// else returns null.
        /// </summary>
        public static object To(this ISingleTreeProcessedStemType x) {
            switch (x) { 
                case V3p3.ISingleTreeProcessedStemType v3p3: return v3p3.To();
                case V2p1.ISingleTreeProcessedStemType v2p1: return v2p1.To(); 
                default: return null;
            }
        }
        /// <summary>
        /// Besides grade and logs, the single-tree processed variant carries StemDiameters,
        /// converted through the IStemDiametersType dispatcher above.
        /// </summary>
        public static object To(this V2p1.ISingleTreeProcessedStemType x)
        => x.IsDefault() ? null : new SingleTreeProcessedStemType() { 
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemGrade = x.StemGrade.To(),
            Log = x.Log.To(),
            StemDiameters = x.StemDiameters.To(),
        };
        /// <summary>
        /// The V3p3 mapping has the same assignments as V2p1 and relies on the To overloads that
        /// the V3p3 member types resolve to.
        /// </summary>
        public static object To(this V3p3.ISingleTreeProcessedStemType x)
        => x.IsDefault() ? null : new SingleTreeProcessedStemType() { 
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemGrade = x.StemGrade.To(),
            Log = x.Log.To(),
            StemDiameters = x.StemDiameters.To(),
        };
            
        /// <summary>
        /// Converts each stem-volume element with the single-item overload below.
        /// </summary>
        public static StemVolumeType[] To(this IStemVolumeType[] xs) => xs.To(x => x.To());
        /// <summary>
        /// Converts the volume category through its own To overload and copies the numeric Value
        /// unchanged. Default input gives null.
        /// </summary>
        public static StemVolumeType To(this IStemVolumeType x)
        => x.IsDefault() ? null : new StemVolumeType { 
            stemVolumeCategory = x.stemVolumeCategory.To(),
            Value = x.Value,
        };
        
        /// <summary>
        /// Builds calibration values from the converted diameter and length calibrations. Default
        /// input gives null.
        /// </summary>
        public static CalibrationValuesType To(this ICalibrationValuesType x)
        => x.IsDefault() ? null : new CalibrationValuesType() {
            DiameterCalibration = x.DiameterCalibration.To(),
            LengthCalibration = x.LengthCalibration.To(),
        };

        /// <summary>
        /// Maps measurer data to ContactInformationType. When required is true, a default input
        /// yields an empty ContactInformationType instead of null; for example To(defaultMeasurer,
        /// true) returns a new object with no fields set, while To(defaultMeasurer) returns null.
        /// Non-default input always yields a filled object whatever the flag is.
        /// </summary>
        public static ContactInformationType To(this IMeasurerType x, bool required = false)
        => x.IsDefault() ? required ? new ContactInformationType() : null : new ContactInformationType() {
            FirstName = x.FirstName,
            LastName = x.LastName,
            Address = x.Address.To(),
            Phone = x.Phone,
            Fax = x.Fax,
            Email = x.Email,
            BusinessName = x.BusinessName,
            BusinessID = x.BusinessID,
        };

        /// <summary>
        /// Converts the four lower-case position and category fields of a control-log diameter
        /// through their own To overloads and copies Value unchanged. Default input gives null.
        /// </summary>
        public static ControlLogDiameterType To(this IControlLogDiameterType x)
        => x.IsDefault() ? null : new ControlLogDiameterType() {
            diameterPosition = x.diameterPosition.To(),
            controlLogDiameterCategory = x.controlLogDiameterCategory.To(),
            diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
            diameterPositionCaliper = x.diameterPositionCaliper.To(),
            Value = x.Value,
        };
        /// <summary>
        /// Applies the single control-log diameter conversion to each array element.
        /// </summary>
        public static ControlLogDiameterType[] To(this IControlLogDiameterType[] xs) => xs.To(x => x.To());
    }
}
