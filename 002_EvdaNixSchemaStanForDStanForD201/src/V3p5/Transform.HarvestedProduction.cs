/*
 * Converts StanForD 2010 harvested-production data from the V2p1, V3p0, V3p1, V3p2, V3p3, V3p4 and
 * V4p0 interfaces into the V3p5 types of this namespace. For each kind of element, a dispatcher
 * that takes the version-neutral interface tries the version-specific interfaces with `as` casts,
 * newest first, and forwards to the first overload that matches. Each version overload returns
 * null when the shared IsDefault check holds for its input. Otherwise it builds a new V3p5 object
 * field by field and converts nested values through further To calls. Array overloads pass a
 * per-element lambda to the shared Transform.To helper. All methods are static, share no state and
 * depend only on their arguments.
 */
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        #region LogHarvestedProduction

        /// <summary>
        /// Converts an array of log records by handing each element to the To overload for its
        /// element type through the shared helper; how null or empty arrays are handled is left to
        /// that helper.
        /// </summary>
        public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        #endregion
        #region LogMeasurement

        /// <summary>
        /// Picks the conversion by runtime interface, checking V4p0 before V2p1. An object that
        /// implements both takes the V4p0 path. A null input, or one that implements neither
        /// interface, yields null, because `as` on null or on a non-matching type gives null.
        /// </summary>
        public static LogMeasurementType To(this ILogMeasurementType x)
        {
            // The V4p0 check must stay ahead of V2p1 so that newer inputs are not narrowed to the
            // older shape.
            var v4p0 = x as StanForD2010.V4p0.ILogMeasurementType;
            if (v4p0 != null) return v4p0.To();
            var v2p1 = x as StanForD2010.V2p1.ILogMeasurementType;
            if (v2p1 != null) return v2p1.To();
            return null;
        }

        /// <summary>
        /// Maps a V2p1 log measurement. LogLength is copied as-is, so the target's LogLength takes
        /// the source value with no formatting step, unlike the V4p0 path.
        /// </summary>
        public static LogMeasurementType To(this StanForD2010.V2p1.ILogMeasurementType x)
        {
            // A default-valued source produces null rather than an empty LogMeasurementType, so
            // callers see no measurement at all.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength,
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                };
        }

        /// <summary>
        /// Maps a V4p0 log measurement. Here LogLength is a value that must be turned into text for
        /// the V3p5 field. Invariant culture fixes the decimal separator, so a length of 4.5
        /// becomes "4.5" even when the current culture writes "4,5".
        /// </summary>
        public static LogMeasurementType To(this StanForD2010.V4p0.ILogMeasurementType x)
        {
            // As in the V2p1 overload, a source that IsDefault accepts maps to null; diameter and
            // category are converted through their own To overloads.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new LogMeasurementType
                {
                    LogDiameter = x.LogDiameter.To(),
                    LogLength = x.LogLength.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    logMeasurementCategory = x.logMeasurementCategory.To(),
                };
        }

        #endregion
        #region MachineHarvestedProduction

        /// <summary>
        /// Dispatches a machine record by version, newest first: V4p0, V3p4, V3p3, V3p0, then V2p1.
        /// The modificationDate argument reaches only the V2p1 branch; all other branches ignore
        /// it. Null or unmatched input returns null.
        /// </summary>
        public static StanForD2010.V3p5.MachineHarvestedProductionType To(this IMachineHarvestedProductionType x, IModificationDateType modificationDate)
        {
            // Reordering these checks changes which overload runs for any object that implements
            // more than one version interface.
            var v4p0 = x as StanForD2010.V4p0.IMachineHarvestedProductionType;
            if (v4p0 != null) return v4p0.To();
            var v3p4 = x as StanForD2010.V3p4.IMachineHarvestedProductionType;
            if (v3p4 != null) return v3p4.To();
            var v3p3 = x as StanForD2010.V3p3.IMachineHarvestedProductionType;
            if (v3p3 != null) return v3p3.To();
            var v3p0 = x as StanForD2010.V3p0.IMachineHarvestedProductionType;
            if (v3p0 != null) return v3p0.To();
            var v2p1 = x as StanForD2010.V2p1.IMachineHarvestedProductionType;
            // Only the V2p1 conversion receives the caller's modification date, which it passes on
            // to the object-definition mapping.
            if (v2p1 != null) return v2p1.To(modificationDate);
            return null;
        }

        /// <summary>
        /// Maps a V2p1 machine record. BaseMachineManufacturerID and Tracking are not assigned, so
        /// they keep the defaults of a new V3p5 object. The boolean arguments given to the user-ID,
        /// owner and contractor converters are passed through unchanged.
        /// </summary>
        public static StanForD2010.V3p5.MachineHarvestedProductionType To(this StanForD2010.V2p1.IMachineHarvestedProductionType x, IModificationDateType modificationDate)
        {
            // A default-valued source yields null. Otherwise every field listed below is copied or
            // converted, and ObjectDefinition receives the caller's modificationDate.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010.V3p5.MachineHarvestedProductionType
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
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                };
        }

        /// <summary>
        /// Maps a V3p0 machine record. It adds BaseMachineManufacturerID compared with V2p1 and
        /// still leaves Tracking unset. No modification date is available on this path, so
        /// ObjectDefinition is converted with a null date.
        /// </summary>
        public static StanForD2010.V3p5.MachineHarvestedProductionType To(this StanForD2010.V3p0.IMachineHarvestedProductionType x)
        {
            // The cast on the null argument in ObjectDefinition selects the overload that takes an
            // IModificationDateType, since a bare null could match more than one To overload.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010.V3p5.MachineHarvestedProductionType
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
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                };
        }

        /// <summary>
        /// Maps a V3p3 machine record. It sets Tracking as well, converting the source Tracking
        /// with ToTrackCoordinates rather than the plain To used for V3p4, so the two versions
        /// carry tracking in different source shapes.
        /// </summary>
        public static StanForD2010.V3p5.MachineHarvestedProductionType To(this StanForD2010.V3p3.IMachineHarvestedProductionType x)
        {
            // Apart from Tracking, the mapping matches the V3p0 overload: null for a default
            // source, and a null modification date for ObjectDefinition.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010.V3p5.MachineHarvestedProductionType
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
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.Tracking.ToTrackCoordinates(),
                };
        }

        /// <summary>
        /// Maps a V3p4 machine record. It is the same as the V3p3 overload except that Tracking
        /// converts through To instead of ToTrackCoordinates.
        /// </summary>
        public static StanForD2010.V3p5.MachineHarvestedProductionType To(this StanForD2010.V3p4.IMachineHarvestedProductionType x)
        {
            // A source that IsDefault accepts gives null; every other field is copied or converted
            // as in V3p0.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010.V3p5.MachineHarvestedProductionType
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
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                    ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.Tracking.To(),
                };
        }

        /// <summary>
        /// Maps a V4p0 machine record onto the V3p5 shape. The V4p0 attachment manufacturer and
        /// model fill the V3p5 head fields, and TrackCoordinates fills Tracking. The user ID is
        /// converted with an explicit V3p5 UserIDType type argument. The result is the V3p5
        /// MachineHarvestedProductionType, the same type the other overloads name with full
        /// qualification.
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestedProductionType x)
        {
            // A default-valued V4p0 source yields null, as for the other versions.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineHarvestedProductionType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To<StanForD2010.V3p5.UserIDType>(),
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
                    ProductDefinition = x.ProductDefinition.To(),
                    DiameterSectionDefinition = x.ObjectDefinition.ToDiameterSectionDefinitionMachineType().To(),
                    ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                    Stem = x.Stem.To(),
                    UserDefinedData = x.UserDefinedData.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    Tracking = x.TrackCoordinates.To(),
                };
        }

        /// <summary>
        /// Converts an array of machine records, passing the same modificationDate to every
        /// element, so it applies only to elements that resolve to V2p1.
        /// </summary>
        public static MachineHarvestedProductionType[] To(this IMachineHarvestedProductionType[] xs, IModificationDateType modificationDate) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(modificationDate));

        #endregion
        #region ProductDefinitionMachineHarvestedProduction

        /// <summary>
        /// Dispatches a product definition by version, V4p0 before V2p1. Null input, or input that
        /// implements neither interface, gives null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this IProductDefinitionMachineHarvestedProductionType x)
        {
            var v4p0 = x as StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType;
            if (v4p0 != null) return v4p0.To();
            var v2p1 = x as StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType;
            if (v2p1 != null) return v2p1.To();
            return null;
        }

        /// <summary>
        /// Maps a V2p1 product definition. ProductKey is copied directly, and Item goes through the
        /// item dispatcher, which returns object.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType x)
        {
            // A default-valued source yields null instead of a product definition with empty
            // fields.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ProductDefinitionMachineHarvestedProductionType
                {
                    Item = x.Item.To(),
                    ProductKey = x.ProductKey,
                };
        }

        /// <summary>
        /// Maps a V4p0 product definition. ProductKey is a different type here and is converted to
        /// text with ToStr before it is stored.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ProductDefinitionMachineHarvestedProductionType
                {
                    Item = x.Item.To(),
                    ProductKey = x.ProductKey.ToStr(),
                };
        }

        /// <summary>
        /// Converts an array of product definitions element by element through the shared helper,
        /// using the dispatcher above for each entry.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[] To(this IProductDefinitionMachineHarvestedProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        #endregion
        #region ProductDefinitionMachineHarvestedProductionItem

        /// <summary>
        /// Returns object because an item may be classified or unclassified, and each branch yields
        /// a different type. Classified is tested first. Callers must type-test the result, and
        /// null comes back when neither interface matches.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestedProductionItemType x)
        {
            var classified = x as IClassifiedProductDefinitionMachineHarvestedProductionType;
            if (classified != null) return classified.To();
            var unclassified = x as IUnclassifiedProductDefinitionMachineType;
            if (unclassified != null) return unclassified.To();
            return null;
        }

        /// <summary>
        /// Dispatches a classified product by version, newest first: V4p0, V3p1, V3p0, V2p1. Each
        /// version adds fields, so an object that matches an earlier check is mapped with the
        /// richer field set.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            var v4p0 = x as StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType;
            if (v4p0 != null) return v4p0.To();
            var v3p1 = x as StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType;
            if (v3p1 != null) return v3p1.To();
            var v3p0 = x as StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType;
            if (v3p0 != null) return v3p0.To();
            var v2p1 = x as StanForD2010.V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType;
            if (v2p1 != null) return v2p1.To();
            return null;
        }

        /// <summary>
        /// Maps a V2p1 classified product. ProductDescription and ProductClass are not assigned, so
        /// they keep their defaults. ProductInfo and ProductVersion are converted with explicit
        /// V3p5 type arguments. The result is typed as object to fit the item dispatchers.
        /// </summary>
        public static object To(this StanForD2010.V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            // A default-valued source yields null. Otherwise each field is copied or converted;
            // the creation-date value and its Specified flag are copied together so they stay in
            // agreement.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineHarvestedProductionType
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
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To<StanForD2010.V3p5.InfoType>(),
                    ProductVersion = x.ProductVersion.To<StanForD2010.V3p5.VersionType>(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                };
        }

        /// <summary>
        /// Maps a V3p0 classified product. Compared with V2p1 it also copies ProductDescription,
        /// and ProductInfo and ProductVersion use the plain To overloads. ProductClass is still
        /// left at its default.
        /// </summary>
        public static object To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            // Returns null for a source that IsDefault accepts; otherwise it mirrors the V2p1
            // mapping plus ProductDescription.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineHarvestedProductionType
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
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                };
        }

        /// <summary>
        /// Maps a V3p1 classified product. It is the V3p0 mapping plus ProductClass, which is
        /// copied directly.
        /// </summary>
        public static object To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            // A default-valued source yields null. All fields of the V3p0 mapping are carried over
            // unchanged in approach.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineHarvestedProductionType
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
                    ProductUserID = x.ProductUserID.To(false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
        }

        /// <summary>
        /// Maps a V4p0 classified product. It matches V3p1 except that ProductUserID is converted
        /// with an explicit V3p5 UserIDType type argument, and SpeciesGroupKey is turned into text
        /// with ToStr because its V4p0 type differs.
        /// </summary>
        public static object To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            // A default-valued source yields null; ProductClass and ProductDescription are copied
            // as in V3p1.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineHarvestedProductionType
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
                    ProductUserID = x.ProductUserID.To<StanForD2010.V3p5.UserIDType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
        }

        #endregion

        #region StemDiameters

        /// <summary>
        /// Dispatches stem diameters by version, V4p0 before V2p1. Null or unmatched input returns
        /// null.
        /// </summary>
        public static StemDiametersType To(this IStemDiametersType x)
        {
            var v4p0 = x as StanForD2010.V4p0.IStemDiametersType;
            if (v4p0 != null) return v4p0.To();
            var v2p1 = x as StanForD2010.V2p1.IStemDiametersType;
            if (v2p1 != null) return v2p1.To();
            return null;
        }

        /// <summary>
        /// Maps V2p1 stem diameters. DiameterValue is converted with a null measurement category:
        /// default of the nullable category type is null. The typed default also fixes which To
        /// overload is chosen. The start and end heights are copied directly.
        /// </summary>
        public static StemDiametersType To(this StanForD2010.V2p1.IStemDiametersType x)
        {
            // A default-valued source yields null.
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new StemDiametersType
                {
                    DiameterValue = x.DiameterValue.To(default(IDiameterMeasurementCategoryType?)),
                    DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                    DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
                };
        }

        /// <summary>
        /// Maps V4p0 stem diameters. The V4p0 DiameterVector fills the V3p5 DiameterValue, while
        /// the start and end heights are copied unchanged. A default-valued source yields null.
        /// </summary>
        public static StemDiametersType To(this StanForD2010.V4p0.IStemDiametersType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new StemDiametersType
            {
                DiameterValue = x.DiameterVector.To(),
                DiameterMeasuredStartHeight = x.DiameterMeasuredStartHeight,
                DiameterMeasuredEndHeight = x.DiameterMeasuredEndHeight,
            };
        }

        #endregion StemDiameters
        #region StemHarvestedProduction

        /// <summary>
        /// Dispatches a stem record by version, newest first: V4p0, V3p2, V3p0, V2p1. The first
        /// interface that matches decides the mapping, and null or unmatched input returns null.
        /// </summary>
        public static StemHarvestedProductionType To(this IStemHarvestedProductionType x)
        {
            var v4p0 = x as StanForD2010.V4p0.IStemHarvestedProductionType;
            if (v4p0 != null) return v4p0.To();
            var v3p2 = x as StanForD2010.V3p2.IStemHarvestedProductionType;
            if (v3p2 != null) return v3p2.To();
            var v3p0 = x as StanForD2010.V3p0.IStemHarvestedProductionType;
            if (v3p0 != null) return v3p0.To();
            var v2p1 = x as StanForD2010.V2p1.IStemHarvestedProductionType;
            if (v2p1 != null) return v2p1.To();
            return null;
        }

        /// <summary>
        /// Maps a V2p1 stem record. Keys, number and harvest date are copied directly. The harvest
        /// date and bio-energy adaption are copied with their Specified flags, so the presence
        /// flags match the values. Coordinates, processing category, extension and Item go through
        /// their own converters.
        /// </summary>
        public static StemHarvestedProductionType To(this StanForD2010.V2p1.IStemHarvestedProductionType x)
        {
            // A default-valued source yields null instead of an empty stem record.
            return StanForD2010.Transform.IsDefault(x)
                ? null
                : new StemHarvestedProductionType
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
                };
        }

        #endregion
    }
}
