/*
 * Converts a harvesting quality control machine record into the concrete V4p0 machine type, from
 * StanForD2010 V2p1, V3p0, V3p3, V3p4 or the current version. A dispatcher tests the runtime type
 * newest first and calls the matching overload. Only the V2p1 path takes the modification date,
 * and it passes that date down to the item conversion. The per-version overloads share one
 * mapping: scalars are copied, nested values go through their own To overloads, and the older head
 * manufacturer and head model fields fill the attachment fields. An array overload applies the
 * dispatcher to every element with one shared date.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Tests run newest first, so an object that matches several interfaces is mapped by the
        /// first match. Every branch except V2p1 ignores modificationDate, and null or unmatched
        /// input yields default.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this StanForD2010.IMachineHarvestingQualityControlType x, StanForD2010.IModificationDateType modificationDate )
            => x is IMachineHarvestingQualityControlType z ? z.To()
                 : x is StanForD2010.V3p4.IMachineHarvestingQualityControlType v34 ? v34.To()
                 : x is StanForD2010.V3p3.IMachineHarvestingQualityControlType v33 ? v33.To()
                 : x is StanForD2010.V3p0.IMachineHarvestingQualityControlType v30 ? v30.To()
                 : x is StanForD2010.V2p1.IMachineHarvestingQualityControlType v21 ? v21.To( modificationDate )
                 : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// Returns default when IsDefault reports the source as default. MachineUserID is unwrapped
        /// through ?.Value, so a missing ID stays null, and Items receive modificationDate. Species
        /// groups come from GetSpeciesGroupDefinition rather than a property.
        /// BaseMachineManufacturerID is not assigned, so it keeps the value the new object starts
        /// with.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this StanForD2010.V2p1.IMachineHarvestingQualityControlType x, StanForD2010.IModificationDateType modificationDate )
            => !x.IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To( true ),
                LoggingContractor = x.LoggingContractor.To( true ),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                Items = x.Items.To( modificationDate ),
                SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To()
            } : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// V3p0 mapping: like V2p1, except that species groups are read from the
        /// SpeciesGroupDefinition property, BaseMachineManufacturerID is copied, and Items are
        /// converted with no date passed in.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this StanForD2010.V3p0.IMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To( true ),
                LoggingContractor = x.LoggingContractor.To( true ),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                Items = x.Items.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// The V3p3 mapping has the same fields and conversions as V3p0. It differs only in the
        /// source interface it binds to.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this StanForD2010.V3p3.IMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To( true ),
                LoggingContractor = x.LoggingContractor.To( true ),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                Items = x.Items.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// V3p4 repeats the V3p0 mapping. It needs a separate overload because each dispatcher
        /// branch binds to its own interface type.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this StanForD2010.V3p4.IMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To( true ),
                LoggingContractor = x.LoggingContractor.To( true ),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                Items = x.Items.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// Current-version mapping: MachineUserID is copied without unwrapping, and the attachment
        /// manufacturer and model are read from attachment fields of the same name instead of from
        /// head fields.
        /// </summary>
        public static MachineHarvestingQualityControlType To( this IMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To( true ),
                LoggingContractor = x.LoggingContractor.To( true ),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineAttachmentManufacturer,
                MachineAttachmentModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : default( MachineHarvestingQualityControlType );

        /// <summary>
        /// The same modificationDate, null by default, is forwarded for every element, though only
        /// V2p1 elements use it.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To( this StanForD2010.IMachineHarvestingQualityControlType[] xs, StanForD2010.IModificationDateType modificationDate = null ) => xs.To( x => x.To( modificationDate ) );
    }
}
