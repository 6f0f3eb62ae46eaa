/*
 * Converts harvesting quality control data, product definitions, stem records and object
 * instructions from several schema versions (V2p1, V3p0, V3p1, V3p2, V3p4, V4p0 and the current
 * one) into the V3p3 output types. Each versioned overload returns null when IsDefault reports the
 * source as default; otherwise it builds a new object with an initializer, copying plain values
 * and passing nested values through further To conversions. Interface-typed dispatchers use a type
 * switch to route a value to its version-specific overload, and return null when no case matches,
 * including for null input. Array overloads apply the single-item conversion through a shared To
 * helper that takes a selector.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// The V2p1 overload is the only machine conversion here that takes a modification date,
        /// and it passes that date down into the Items conversion. SpeciesGroupDefinition comes
        /// from the GetSpeciesGroupDefinition method instead of a property.
        /// BaseMachineManufacturerID and Tracking are not set by this initializer, so they keep
        /// whatever the new object starts with.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate) =>
            !x.IsDefault()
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
                Items = x.Items.To(modificationDate),
                SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To()
            }
            : null;

        /// <summary>
        /// Differs from the V2p1 overload by also copying BaseMachineManufacturerID and by
        /// converting Items with no date argument. Tracking is not set here.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                Items = x.Items.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            }
            : null;

        /// <summary>
        /// Conversion from this namespace's own interface. It is the first shown machine overload
        /// to carry Tracking, which it converts along with the other nested values. Every other
        /// field is mapped the same way as in the V3p0 overload.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                Tracking = x.Tracking.To()
            }
            : null;

        /// <summary>
        /// Sets the same fields with the same mappings as the overload for this namespace's own
        /// interface, including Tracking.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                Tracking = x.Tracking.To()
            }
            : null;

        /// <summary>
        /// V4p0 converts MachineUserID through the generic To&lt;UserIDType&gt;() instead of
        /// To(false). The head manufacturer and head model come from the source's attachment
        /// manufacturer and attachment model. Tracking is not set by this overload.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            }
            : null;

        /// <summary>
        /// The lambda converts one element with an overload chosen at compile time from the
        /// element's static interface type. When no date is given, it passes null.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To(this StanForD2010.IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// The result is typed object because the Items array mixes calibration values and control
        /// values. The type switch tries the cases in order, and the first match wins. Only control
        /// values receive the modification date.
        /// </summary>
        public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
        {
            // Any other item type, and a null item, matches neither case and gives null.
            switch (x)
            {
                case ICalibrationValuesType v: return v.To();
                case IControlValuesType v: return v.To(modificationDate);
            }
            return null;
        }

        /// <summary>
        /// The date defaults to null. Callers that omit it therefore pass null to every
        /// control-values conversion reached through this method.
        /// </summary>
        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = null) => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Dispatches by source version, with V4p0 tested before V2p1. If a value implemented both
        /// interfaces, it would be converted as V4p0. Reordering the cases would change which
        /// ProductKey mapping applies.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineHarvestingQualityControlType v: return v.To();
                case V2p1.IProductDefinitionMachineHarvestingQualityControlType v: return v.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 product key is copied directly, while the nested Item is converted through its
        /// own dispatcher.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V2p1.IProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
            ? new ProductDefinitionMachineHarvestingQualityControlType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            }
            : null;

        /// <summary>
        /// Same shape as the V2p1 overload, except that the V4p0 product key goes through ToStr
        /// before it is stored.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
            ? new ProductDefinitionMachineHarvestingQualityControlType
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To()
            }
            : null;

        /// <summary>
        /// Splits product definition items into the classified and unclassified forms. The result
        /// is typed object because the target Item can hold either form, and a value matching
        /// neither gives null.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineHarvestingQualityControlType v: return v.To();
                case IUnclassifiedProductDefinitionMachineType v: return v.To();
            }
            return null;
        }

        /// <summary>
        /// Routes classified product definitions by version, in the order V2p1, V3p0, V3p1, V4p0.
        /// The V2p1 case matches a differently named interface and goes to the explicitly named
        /// method below.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                case V2p1.IClassifiedProductDefinitionMachineType v: return v.ToClassifiedProductDefinitionMachineHarvestingQualityControlType();
                case V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType v: return v.To();
                case V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType v: return v.To();
                case V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType v: return v.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 source: ProductInfo and ProductVersion are converted with explicit target type
        /// arguments. ProductPresentationOrder, ProductDescription and ProductClass are not set by
        /// this initializer.
        /// </summary>
        public static object ToClassifiedProductDefinitionMachineHarvestingQualityControlType(this V2p1.IClassifiedProductDefinitionMachineType x) =>
            !x.IsDefault()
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
        /// V3p0 adds ProductPresentationOrder and ProductDescription to the V2p1 field set, and
        /// converts ProductInfo and ProductVersion with the non-generic To.
        /// </summary>
        public static object To(this V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription
            }
            : null;

        /// <summary>
        /// V3p1 copies the same fields as V3p0 plus ProductClass.
        /// </summary>
        public static object To(this V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductDescription = x.ProductDescription,
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductClass = x.ProductClass
            }
            : null;

        /// <summary>
        /// V4p0 matches the V3p1 field set, except that ProductUserID is converted with
        /// To&lt;UserIDType&gt;() instead of To(false) and SpeciesGroupKey goes through ToStr.
        /// </summary>
        public static object To(this V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x) =>
            !x.IsDefault()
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
        /// Each element goes through the version dispatcher above, so the array may mix source
        /// versions.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// DBH is copied as is, while the reference diameter, stem grade, stem diameters and log
        /// are each converted by their own To overloads.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x) =>
            !x.IsDefault()
            ? new SingleTreeProcessedStemHarvestingQualityControlType
            {
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                StemDiameters = x.StemDiameters.To(),
                Log = x.Log.To()
            }
            : null;

        /// <summary>
        /// The cases are tested from the newest version to the oldest, and the first match wins. If
        /// a value implemented more than one of these interfaces, it would take the later version's
        /// mapping with its extra fields. Input that matches no case, or is null, gives null.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
        {
            switch (x)
            {
                case V4p0.IStemHarvestingQualityControlType v: return v.To();
                case V3p2.IStemHarvestingQualityControlType v: return v.To();
                case V3p0.IStemHarvestingQualityControlType v: return v.To();
                case V2p1.IStemHarvestingQualityControlType v: return v.To();
            }
            return null;
        }

        /// <summary>
        /// V2p1 stems carry no StemCode, StumpTreatment or BoomPositioning, so those are not set.
        /// Each value that has a Specified flag, such as HarvestDate and BioEnergyAdaption, is
        /// copied together with its flag, so the target keeps whether the optional value is
        /// present.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                ControlStemInfo = x.ControlStemInfo.To()
            }
            : null;

        /// <summary>
        /// V3p0 adds StemCode and StumpTreatment to the V2p1 mapping, with StumpTreatmentSpecified
        /// copied alongside its value.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x) =>
            !x.IsDefault()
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
        /// V3p2 adds BoomPositioning to the V3p0 field set.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p2.IStemHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                BoomPositioning = x.BoomPositioning.To(),
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// V4p0 keys pass through ToStr before they are stored. SubObjectKey becomes null unless
        /// SubObjectKeySpecified is true, so an unset key is not turned into a string. StemCode is
        /// reduced to one value taken through First with a selector. Because the selector uses
        /// y?.Value, a null element yields null instead of throwing.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V4p0.IStemHarvestingQualityControlType x) =>
            !x.IsDefault()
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
                BoomPositioning = x.BoomPositioning.To(),
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            }
            : null;

        /// <summary>
        /// Each element is routed through the stem version dispatcher.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Dispatches object instructions from the newest version to the oldest, in the order V4p0,
        /// V3p0, V2p1. Unmatched or null input gives null.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IObjectInstructionType v: return v.To();
                case V3p0.IObjectInstructionType v: return v.To();
                case V2p1.IObjectInstructionType v: return v.To();
            }
            return null;
        }

        /// <summary>
        /// Only the first V2p1 ObjectDefinition is converted and stored. Any further definitions in
        /// the source are not carried into the result.
        /// </summary>
        public static ObjectInstructionType To(this V2p1.IObjectInstructionType x) =>
            !x.IsDefault()
            ? new ObjectInstructionType
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.First().To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
            }
            : null;

        /// <summary>
        /// V3p0 converts the whole ObjectDefinition value instead of taking its first element as
        /// the V2p1 overload does.
        /// </summary>
        public static ObjectInstructionType To(this V3p0.IObjectInstructionType x) =>
            !x.IsDefault()
            ? new ObjectInstructionType
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
            }
            : null;
    }
}
