/*
 * Converts StanForD 2010 harvesting-quality-control data from the V2p1, V3p0, V3p1, V3p3, V3p4 and
 * V4p0 interface shapes into the concrete V3p2 types. Each data family has a dispatcher that
 * pattern-matches the runtime interface and forwards to a per-version mapper. An array overload
 * runs that dispatcher on each element. Each per-version mapper returns null when IsDefault
 * reports the source as default; otherwise it copies fields one by one and converts nested values
 * through further To overloads. A modification date enters only at machine level, and of the
 * machine mappers only the V2p1 one forwards it, down through the item array to control values.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    /// <summary>
    /// Wraps version dispatch transformation methods into namespace V3p2, version of StanForD 2010 currently used for output.
    /// </summary>
    public static partial class Transform
    {
        /// <summary>
        /// Dispatches on the runtime interface. C# tests the cases top to bottom, so an object
        /// implementing several version interfaces goes to the V4p0 case first. A null x matches no
        /// type pattern and falls to default, giving null. For example, a V2p1 object fails the
        /// four newer cases and reaches y.To(modificationDate).
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineHarvestingQualityControlType y:
                    return y.To();
                case V3p4.IMachineHarvestingQualityControlType y:
                    return y.To();
                case V3p3.IMachineHarvestingQualityControlType y:
                    return y.To();
                case V3p0.IMachineHarvestingQualityControlType y:
                    return y.To();
                case V2p1.IMachineHarvestingQualityControlType y:
                    // The modification date is forwarded only in this branch; the newer mappers
                    // convert their items without one, so the argument is ignored for them.
                    return y.To(modificationDate);
                // Any instance matching none of the five interfaces yields null rather than an
                // exception, so callers must tolerate null results.
                default: return default;
            }
        }

        /// <summary>
        /// Maps the V2p1 machine record. Unlike the newer mappers, it reads species groups through
        /// GetSpeciesGroupDefinition() instead of a property and sets no BaseMachineManufacturerID.
        /// It passes modificationDate to the item conversion so that control values can receive it.
        /// MachineUserID is the one ID converted with required: false.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate) =>
            (!x.IsDefault()) ?
                new MachineHarvestingQualityControlType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(required: false),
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
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    Items = x.Items.To(modificationDate),
                    SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To()
                }
                : null;

        /// <summary>
        /// V3p0 mapper. It has the V2p1 field set plus BaseMachineManufacturerID, reads
        /// SpeciesGroupDefinition directly as a property, and converts Items with no modification
        /// date.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x) =>
            (!x.IsDefault()) ?
                new MachineHarvestingQualityControlType
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = x.MachineUserID.To(required: false),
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
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    Items = x.Items.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID
                }
                : null;

        /// <summary>
        /// V3p3 mapper. It sets the same fields from the same sources as the V3p0 mapper; only the
        /// order of the SpeciesGroupDefinition and Items assignments differs.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x) =>
            (!x.IsDefault()) ? 
                new MachineHarvestingQualityControlType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To(required: false),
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
                        MachineHeadManufacturer = x.MachineHeadManufacturer,
                        MachineHeadModel = x.MachineHeadModel.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        Items = x.Items.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID
                    }
                : null;

        /// <summary>
        /// V3p4 mapper, with the same field set as the V3p3 one. It remains a separate overload
        /// because the dispatcher binds each version interface to its own method, so a field change
        /// usually has to be made in each of them.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x) =>
            (!x.IsDefault()) ? 
                new MachineHarvestingQualityControlType
                    {
                        MachineKey = x.MachineKey,
                        MachineUserID = x.MachineUserID.To(required: false),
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
                        MachineHeadManufacturer = x.MachineHeadManufacturer,
                        MachineHeadModel = x.MachineHeadModel.To(),
                        SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                        Items = x.Items.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID
                    }
                : null;

        /// <summary>
        /// V4p0 mapper. The user ID goes through the generic To&lt;UserIDType&gt;() instead of a
        /// required flag. The V3p2 head manufacturer and head model are filled from V4p0's
        /// MachineAttachmentManufacturer and MachineAttachmentModel, so those renamed sources must
        /// stay paired with the Head targets.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x) =>
            (!x.IsDefault()) ?
                new MachineHarvestingQualityControlType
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
                        Items = x.Items.To(),
                        BaseMachineManufacturerID = x.BaseMachineManufacturerID
                    }
                : null;

        /// <summary>
        /// Array form of the machine dispatcher. The modificationDate parameter defaults to null,
        /// so callers can omit it; V2p1 entries then pass null on to their control values.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To(this IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = null) =>
            xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Returns object because the V3p2 Items array holds both calibration and control entries,
        /// and each element is matched to its interface and converted. Only control values take the
        /// modification date. An item of neither kind yields null.
        /// </summary>
        public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case ICalibrationValuesType y:
                    return y.To();
                case IControlValuesType y:
                    return y.To(modificationDate);
                default:
                    return default;
            }
        }

        /// <summary>
        /// Element-wise form of the item dispatcher. Every element receives the same
        /// modificationDate.
        /// </summary>
        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) =>
            xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Product definitions are handled for two source shapes only, V4p0 and V2p1, with V4p0
        /// tested first. An instance matching neither, or null, yields null.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case V2p1.IProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// V2p1 product keys are copied as they are. The Item goes through the product item
        /// dispatcher, which picks the classified or unclassified conversion.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V2p1.IProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new ProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductKey = x.ProductKey,
                    Item = x.Item.To()
                }
                : null;

        /// <summary>
        /// V4p0 keys are passed through ToStr() before being stored in ProductKey; otherwise this
        /// matches the V2p1 mapper.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new ProductDefinitionMachineHarvestingQualityControlType
                {
                    ProductKey = x.ProductKey.ToStr(),
                    Item = x.Item.To()
                }
                : null;

        /// <summary>
        /// A product item is either classified or unclassified. The return type is object because
        /// the V3p2 Item field takes either converted type. Anything else yields null.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                // This case names the StanForD2010-level interface rather than a versioned one, so
                // one case covers any object implementing it.
                case StanForD2010.IUnclassifiedProductDefinitionMachineType y:
                    return y.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// Classified products dispatch across four versions, with V2p1 tested first and V4p0 last.
        /// Reordering could change which mapper runs for an object that implements more than one of
        /// these interfaces.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                // The V2p1 source interface lacks HarvestingQualityControl in its name, and it is
                // routed to the separately named converter, which returns object like the others.
                case V2p1.IClassifiedProductDefinitionMachineType y:
                    return y.ToClassifiedProductDefinitionMachineHarvestingQualityControlType();
                case V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                case V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType y:
                    return y.To();
                default:
                    return default;
            }
        }

        // A distinct name avoids ambiguity resulting from the object overload.
        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this V2p1.IClassifiedProductDefinitionMachineType x) =>
            !x.IsDefault() ?
                new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                    ProductUserID = x.ProductUserID.To(required: false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>()
                }
                : null;

        /// <summary>
        /// ProductBuyer is converted with required: false, while the machine owner and the
        /// logging contractor use true. Keep that flag as it is when copying these mappings between
        /// versions.
        /// </summary>
        public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                    ProductUserID = x.ProductUserID.To(required: false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                }
                : null;

        /// <summary>
        /// V3p1 mapper: the V3p0 field set plus ProductClass.
        /// </summary>
        public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                    ProductUserID = x.ProductUserID.To(required: false),
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductDescription = x.ProductDescription,
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductClass = x.ProductClass
                }
                : null;

        /// <summary>
        /// V4p0 mapper: like V3p1, except that ProductUserID goes through To&lt;UserIDType&gt;()
        /// and SpeciesGroupKey is converted with ToStr().
        /// </summary>
        public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new ClassifiedProductDefinitionMachineHarvestingQualityControlType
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
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductDescription = x.ProductDescription,
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductClass = x.ProductClass
                }
                : null;

        /// <summary>
        /// Element-wise conversion of product definitions through the two-version dispatcher above.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Converts the single-tree stem payload. The source interface carries no version
        /// qualifier, so this one mapper serves it. DBH is copied directly, while the reference
        /// diameter, grade, diameters and log go through their own To overloads.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new SingleTreeProcessedStemHarvestingQualityControlType
                {
                    DBH = x.DBH,
                    ReferenceDiameter = x.ReferenceDiameter.To(),
                    StemGrade = x.StemGrade.To(),
                    StemDiameters = x.StemDiameters.To(),
                    Log = x.Log.To()
                }
                : null;

        /// <summary>
        /// V4p0 stem mapper. Keys are converted with ToStr(), but SubObjectKey is converted only
        /// when SubObjectKeySpecified is set and is otherwise left null. Optional values such as
        /// HarvestDate are copied together with their *Specified flags, which keeps the record of
        /// whether each value is present. StemCode is reduced to one value through First with a
        /// selector on each element's Value; the ?. lets a null element give null instead of
        /// throwing.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V4p0.IStemHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new StemHarvestingQualityControlType
                {
                    StemKey = x.StemKey.ToStr(),
                    ObjectKey = x.ObjectKey.ToStr(),
                    SubObjectKey = (x.SubObjectKeySpecified) ? x.SubObjectKey.ToStr() : null,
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
                    BoomPositioning = x.BoomPositioning.To(),
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To()
                }
                : null;

        /// <summary>
        /// Stem dispatcher that tests V4p0, then the unqualified interface, then V3p0, then V2p1.
        /// The first matching pattern wins, so moving a case can change which mapper handles an
        /// object that implements several of these interfaces. Null input returns null through
        /// default.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.IStemHarvestingQualityControlType x)
        {
            switch (x)
            {
                case V4p0.IStemHarvestingQualityControlType y:
                    return y.To();
                case IStemHarvestingQualityControlType y:
                    return y.To();
                case V3p0.IStemHarvestingQualityControlType y:
                    return y.To();
                case V2p1.IStemHarvestingQualityControlType y:
                    return y.To();
                default:
                    return default;
            }
        }

        /// <summary>
        /// V2p1 stem mapper. Keys are copied without conversion. This source has no StemCode,
        /// StumpTreatment or BoomPositioning, so those fields are left unset in the result.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new StemHarvestingQualityControlType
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
                    ControlStemInfo = x.ControlStemInfo.To()
                }
                : null;

        /// <summary>
        /// V3p0 stem mapper. It adds StemCode, converted through To instead of First, and
        /// StumpTreatment with its flag; BoomPositioning is still left unset.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new StemHarvestingQualityControlType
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
                    ControlStemInfo = x.ControlStemInfo.To()
                }
                : null;

        /// <summary>
        /// Mapper for the unqualified stem interface. It has the V3p0 field set plus
        /// BoomPositioning, and its keys are copied as they are instead of going through ToStr().
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x) =>
            !x.IsDefault() ?
                new StemHarvestingQualityControlType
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
                    BoomPositioning = x.BoomPositioning.To(),
                    ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                    ControlStemInfo = x.ControlStemInfo.To()
                }
                : null;

        /// <summary>
        /// Element-wise stem conversion. Elements are typed as the StanForD2010 interface so that
        /// the dispatcher can route each one by version.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this StanForD2010.IStemHarvestingQualityControlType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Object instructions dispatch across V4p0, V3p0 and V2p1 in that order. Any other
        /// instance, and null, yields null.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IObjectInstructionType y:
                    return y.To();
                case V3p0.IObjectInstructionType y:
                    return y.To();
                case V2p1.IObjectInstructionType y:
                    return y.To();
                default:
                    return default;
            }
        }
    }
}
