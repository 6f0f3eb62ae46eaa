/*
 * Converts the machine section of harvested production from V2p1, V3p0, V3p3, V3p4 or V4p0 into
 * the V4p1 type, along with the machine bearing it refers to. The interface overload sends each
 * machine to one per-version overload. Every overload except V4p0 takes a modification date md and
 * passes it to the object conversion together with the version's separate diameter section
 * definitions. Going through the versions, V3p0 adds BaseMachineManufacturerID, V3p3 and V3p4 add
 * track coordinates, and V4p0 maps attachment fields and object definitions directly.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// The value is obtained by calling GetDecimalValueAsDecimal on the source rather than by
        /// reading a field, and the accuracy and its Specified flag are copied as they are.
        /// </summary>
        public static MachineBearingType To(this StanForD2010.IMachineBearingType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineBearingType
            {
                accuracyMachineBearing = x.accuracyMachineBearing,
                accuracyMachineBearingSpecified = x.accuracyMachineBearingSpecified,
                Value = x.GetDecimalValueAsDecimal()
            }
            : null;

        /// <summary>
        /// The cases run from newest to oldest: V4p0, then V3p4, V3p3, V3p0 and V2p1. An object
        /// matching several interfaces takes the first match. md is dropped on the V4p0 path.
        /// </summary>
        public static MachineHarvestedProductionType To(this IMachineHarvestedProductionType x, IModificationDateType md)
        {
            switch (x)
            {
                case V4p0.IMachineHarvestedProductionType v:
                    return v.To();
                case V3p4.IMachineHarvestedProductionType v:
                    return v.To(md);
                case V3p3.IMachineHarvestedProductionType v:
                    return v.To(md);
                case V3p0.IMachineHarvestedProductionType v:
                    return v.To(md);
                case V2p1.IMachineHarvestedProductionType v:
                    return v.To(md);
            }
            // Null input and unmatched versions give null.
            return null;
        }

        /// <summary>
        /// V2p1 has head fields rather than attachment fields, so MachineHeadManufacturer and
        /// MachineHeadModel fill the attachment properties. Diameter section definitions sit beside
        /// the object definitions in this version, so they are passed with md to the object
        /// conversion, which nests them inside each object. Owner and contractor conversions get
        /// true, while the object-level parties in the object conversion get false.
        /// </summary>
        public static MachineHarvestedProductionType To(this V2p1.IMachineHarvestedProductionType x, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To()
            }
            : null;

        /// <summary>
        /// Same as the V2p1 mapping with BaseMachineManufacturerID added. Head fields still fill
        /// the attachment properties, and diameter sections are still nested through the object
        /// conversion with md.
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p0.IMachineHarvestedProductionType x, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            }
            : null;

        /// <summary>
        /// Adds track coordinates by converting Tracking with
        /// ToTrackCoordinates&lt;TrackCoordinatesWithStemKeyType&gt;(). The V3p4 overload calls
        /// To&lt;TrackCoordinatesWithStemKeyType&gt;() on its Tracking instead, so the two versions
        /// use different conversion calls.
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p3.IMachineHarvestedProductionType x, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                TrackCoordinates = x.Tracking.ToTrackCoordinates<TrackCoordinatesWithStemKeyType>()
            }
            : null;

        /// <summary>
        /// Identical to the V3p3 mapping except for the call used to convert Tracking.
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p4.IMachineHarvestedProductionType x, IModificationDateType md) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                TrackCoordinates = x.Tracking.To<TrackCoordinatesWithStemKeyType>()
            }
            : null;

        /// <summary>
        /// V4p0 already uses attachment names and has its own TrackCoordinates, so those are mapped
        /// directly. MachineUserID is copied without unwrapping, and ObjectDefinition.To() is
        /// called without separate diameter sections or a date, which is why this overload takes no
        /// md.
        /// </summary>
        public static MachineHarvestedProductionType To(this V4p0.IMachineHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID,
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
                MachineAttachmentManufacturer = x.MachineAttachmentManufacturer,
                MachineAttachmentModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                TrackCoordinates = x.TrackCoordinates.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To()
            }
            : null;

        /// <summary>
        /// md is forwarded to every machine but only takes effect for sources older than V4p0.
        /// </summary>
        public static MachineHarvestedProductionType[] To(this IMachineHarvestedProductionType[] xs, IModificationDateType md) =>
          StanForD2010.Transform.To(xs, x => x.To(md));
    }
}
