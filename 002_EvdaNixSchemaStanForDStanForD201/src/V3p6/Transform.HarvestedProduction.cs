/*
 * Converts harvested-production data held in the older StanForD2010 schema versions (v2p1, v3p0,
 * v3p1, v3p3, v3p4, v4p0) into the V3p6 object types. Most entry points take a version-neutral
 * interface and use pattern matching to pick a version-specific overload. Each overload returns
 * null when IsDefault() reports the source as default; otherwise it builds a new V3p6 object field
 * by field, calling To() on nested values. Array overloads map element by element through the
 * shared xs.To(selector) helper. The only value threaded from parent to child is the header's
 * modification date, which flows from the production root through each machine down to v2p1 object
 * definitions.
 */
using System.Globalization;
using v2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using v3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using v3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using v3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using v3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using v4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    public static partial class Transform {
        /// <summary>
        /// Converts a v4p0 diameter section into the V3p6 type, or returns null for a default
        /// source. The user ID goes through the generic To&lt;UserIDType&gt;() helper, and both
        /// keys go through ToStr(), so they are stored as strings in the result.
        /// DiameterSectionUsageSpecified is copied with DiameterSectionUsage so that, under the
        /// XmlSerializer *Specified convention, the usage value is written out only when it was
        /// present in the source.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this v4p0.IDiameterSectionDefinitionMachineType x) =>
            !x.IsDefault() ? new DiameterSectionDefinitionMachineType {
                DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr()
            } : null;

        /// <summary>
        /// Each element is converted by its own To() call, so the result keeps the input's order
        /// and length. How a null or empty array is handled is up to the xs.To(selector) helper.
        /// The v4p0 machine conversion also feeds its derived diameter sections through this
        /// overload.
        /// </summary>
        public static DiameterSectionDefinitionMachineType[] To(
            this IDiameterSectionDefinitionMachineType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Root conversion of a harvested-production document. The header's ModificationDate is
        /// read with ?. so that a missing header passes a null date instead of throwing. That date
        /// is then given to every machine, because v2p1 object definitions need it from outside and
        /// do not read it from the machine itself.
        /// </summary>
        public static HarvestedProductionType To(this IHarvestedProductionType x) =>
            !x.IsDefault() ? new HarvestedProductionType {
                HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                Machine = x.Machine
                    .To(x.HarvestedProductionHeader?.ModificationDate),
                Extension = x.Extension.To()
            } : null;

        /// <summary>
        /// Copies the numeric diameter value as is and converts only the category, or returns null
        /// for a default source.
        /// </summary>
        public static LogDiameterType To(this ILogDiameterType x) =>
            !x.IsDefault() ? new LogDiameterType {
                logDiameterCategory = x.logDiameterCategory.To(),
                Value = x.Value
            } : null;

        /// <summary>
        /// Element-wise mapping over log diameters; order is preserved by the shared helper.
        /// </summary>
        public static LogDiameterType[] To(this ILogDiameterType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Dispatches on the concrete schema version. v2p1 is tested first, so an object that
        /// matched both interfaces would take the v2p1 path. A null input or one that implements
        /// neither interface yields null rather than an exception.
        /// </summary>
        public static LogHarvestedProductionType To(this ILogHarvestedProductionType x) =>
            x is v2p1.ILogHarvestedProductionType a ? a.To()
            : x is v4p0.ILogHarvestedProductionType b ? b.To()
            : null;

        /// <summary>
        /// Builds a V3p6 log from a v2p1 log. ProductKey is copied directly, unlike the v4p0
        /// overload, which converts it with ToStr(). Both *Specified flags travel with their values
        /// so that optional elements stay absent when they were absent in the source.
        /// </summary>
        public static LogHarvestedProductionType To(this v2p1.ILogHarvestedProductionType x) =>
            !x.IsDefault() ? new LogHarvestedProductionType {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey,
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To()
            } : null;

        /// <summary>
        /// Same mapping as the v2p1 overload. The only difference is ProductKey, which goes through
        /// ToStr() to reach the string form the V3p6 type holds.
        /// </summary>
        public static LogHarvestedProductionType To(this v4p0.ILogHarvestedProductionType x) =>
            !x.IsDefault() ? new LogHarvestedProductionType {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey.ToStr(),
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To()
            } : null;

        /// <summary>
        /// Maps each log through the dispatcher above, so one array may mix v2p1 and v4p0 elements;
        /// any element that matches neither version becomes a null entry.
        /// </summary>
        public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// This dispatcher tests v4p0 before v2p1, the reverse of the log dispatcher. Null or
        /// unmatched input returns null.
        /// </summary>
        public static LogMeasurementType To(this ILogMeasurementType x) =>
            x is v4p0.ILogMeasurementType a ? a.To()
            : x is v2p1.ILogMeasurementType b ? b.To()
            : null;

        /// <summary>
        /// v2p1 LogLength is assigned without conversion, so it already has the type the V3p6
        /// property expects.
        /// </summary>
        public static LogMeasurementType To(this v2p1.ILogMeasurementType x) =>
            !x.IsDefault() ? new LogMeasurementType {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : null;

        /// <summary>
        /// The v4p0 LogLength is numeric and is turned into text with the invariant culture. For
        /// example, 4.5 becomes "4.5" even when the current thread culture would write "4,5".
        /// Without the invariant culture, the output would change with the machine's regional
        /// settings.
        /// </summary>
        public static LogMeasurementType To(this v4p0.ILogMeasurementType x) =>
            !x.IsDefault() ? new LogMeasurementType {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.ToString(CultureInfo.InvariantCulture),
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : null;

        /// <summary>
        /// Tests versions from v4p0 down to v2p1, and the first match wins, so the order decides
        /// which overload handles an object that matches more than one version interface. Only the
        /// v2p1 branch uses modificationDate; the other versions pass a null date to their object
        /// definitions. Null or unmatched input returns null.
        /// </summary>
        public static MachineHarvestedProductionType To(
            this IMachineHarvestedProductionType x,
            IModificationDateType modificationDate) =>
            x is v4p0.IMachineHarvestedProductionType a ? a.To()
            : x is v3p4.IMachineHarvestedProductionType b ? b.To()
            : x is v3p3.IMachineHarvestedProductionType c ? c.To()
            : x is v3p0.IMachineHarvestedProductionType e ? e.To()
            : x is v2p1.IMachineHarvestedProductionType g ? g.To(modificationDate)
            : null;

        /// <summary>
        /// v3p4 machine mapping. ObjectDefinition receives an explicitly typed null date, because
        /// the cast picks the overload that takes an IModificationDateType. Tracking is converted
        /// with To(). The boolean arguments to MachineUserID.To and the owner and contractor
        /// conversions are passed as shown and follow those helpers' own meaning.
        /// </summary>
        public static MachineHarvestedProductionType To(
            this v3p4.IMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineHarvestedProductionType {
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
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                Tracking = x.Tracking.To()
            } : null;

        /// <summary>
        /// Identical to the v3p4 mapping except for Tracking, which is built with
        /// ToTrackCoordinates() instead of To(). Keep the two overloads in step when a field
        /// changes.
        /// </summary>
        public static MachineHarvestedProductionType To(
            this v3p3.IMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineHarvestedProductionType {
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
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                Tracking = x.Tracking.ToTrackCoordinates()
            } : null;

        /// <summary>
        /// v3p0 machines have no tracking data, so Tracking is left unassigned and keeps its
        /// default in the V3p6 object. Every other field matches the v3p3 and v3p4 mappings.
        /// </summary>
        public static MachineHarvestedProductionType To(
            this v3p0.IMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineHarvestedProductionType {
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
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : null;

        /// <summary>
        /// The v2p1 mapping sets neither BaseMachineManufacturerID nor Tracking. Its object
        /// definitions are the only ones that receive the header modification date passed down from
        /// the production root.
        /// </summary>
        public static MachineHarvestedProductionType To(
            this v2p1.IMachineHarvestedProductionType x,
            IModificationDateType modificationDate) =>
            !x.IsDefault() ? new MachineHarvestedProductionType {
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
                UserDefinedData = x.UserDefinedData.To()
            } : null;

        /// <summary>
        /// v4p0 machine mapping with several renamed sources. The head manufacturer and head model
        /// come from the MachineAttachment* fields. Diameter sections are not read from a field of
        /// their own: they are extracted from ObjectDefinition with
        /// ToDiameterSectionDefinitionMachineType() and then converted by the array overload above.
        /// Tracking comes from TrackCoordinates, and the user ID goes through the generic
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static MachineHarvestedProductionType To(
            this v4p0.IMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineHarvestedProductionType {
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.ObjectDefinition
                    .ToDiameterSectionDefinitionMachineType().To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                Tracking = x.TrackCoordinates.To()
            } : null;

        /// <summary>
        /// Passes the same modification date to every machine in the array. Each element is
        /// dispatched on its own version, so the date only affects v2p1 elements.
        /// </summary>
        public static MachineHarvestedProductionType[] To(
            this IMachineHarvestedProductionType[] xs,
            IModificationDateType modificationDate) =>
            xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Tests v4p0 before v2p1. Null or unmatched input returns null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(
            this IProductDefinitionMachineHarvestedProductionType x) =>
            x is v4p0.IProductDefinitionMachineHarvestedProductionType a ? a.To()
            : x is v2p1.IProductDefinitionMachineHarvestedProductionType b ? b.To()
            : null;

        /// <summary>
        /// Copies the v2p1 ProductKey directly. Item may be either a classified or an unclassified
        /// definition and is resolved by the object-returning dispatcher below.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(
            this v2p1.IProductDefinitionMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new ProductDefinitionMachineHarvestedProductionType {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Matches the v2p1 overload except that ProductKey is converted with ToStr().
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(
            this v4p0.IProductDefinitionMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new ProductDefinitionMachineHarvestedProductionType {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Element-wise mapping over product definitions, each dispatched on its own version.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType[] To(
            this IProductDefinitionMachineHarvestedProductionType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// The return type is object because Item can hold either a classified or an unclassified
        /// product definition. The (object) cast gives both arms of the conditional a common type.
        /// Anything else, including null, yields null.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestedProductionItemType x) =>
            x is IClassifiedProductDefinitionMachineHarvestedProductionType a ? a.To()
            : x is IUnclassifiedProductDefinitionMachineType b ? (object)b.To()
            : null;

        /// <summary>
        /// Tests versions newest first: v4p0, then v3p1, v3p0 and v2p1. The first match wins, so
        /// moving a branch would change which mapping handles an object that matches more than one
        /// interface.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            x is v4p0.IClassifiedProductDefinitionMachineHarvestedProductionType a ? a.To()
            : x is v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType b ? b.To()
            : x is v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType c ? c.To()
            : x is v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType e ? e.To()
            : null;

        /// <summary>
        /// v2p1 classified products have no ProductDescription or ProductClass, so both stay
        /// unassigned in the result. ProductInfo and ProductVersion use the generic
        /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;() conversions, while the v3p0 and v3p1
        /// mappings call the non-generic To().
        /// </summary>
        public static object To(this v2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                ProductPresentationOrder = x.ProductPresentationOrder
            } : null;

        /// <summary>
        /// Same as the v2p1 mapping, plus ProductDescription. ProductInfo and ProductVersion are
        /// converted with the non-generic To(). ProductClass is still left unassigned.
        /// </summary>
        public static object To(this v3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
                ProductDescription = x.ProductDescription
            } : null;

        /// <summary>
        /// The fullest classified mapping: it matches v3p0 and also copies ProductClass. Fields
        /// added to the V3p6 type later need to be mapped in each of these three overloads where
        /// the source version has them.
        /// </summary>
        public static object To(this v3p1.IClassifiedProductDefinitionMachineHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestedProductionType {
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
            } : null;
    }
}
