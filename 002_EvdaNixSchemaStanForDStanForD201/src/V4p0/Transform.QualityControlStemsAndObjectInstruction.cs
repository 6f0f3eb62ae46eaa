/*
 * Converts StanForD 2010 schema objects into the concrete V4p0 types. The sources are the V2p1,
 * V3p0 and V3p2 interfaces and the interfaces named without a version prefix, and the objects
 * covered are quality-control stems, object instructions, diameter sections, product IDs, repair
 * reasons, code lists, monitoring tables, and forwarder and harvester data. Each mapping is an
 * extension method named To, and the overloads call each other for nested members. Where the
 * source is typed as the shared StanForD2010 interface, a dispatcher switches on the runtime
 * interface and forwards to the matching version overload. Versions that hold keys as strings have
 * them converted to ulong, and instruction-level diameter section definitions are passed down into
 * the object definition.
 */
using System;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V2p1 quality-control stem, or returns null when IsDefault reports a default
        /// input. The string keys are converted with To&lt;ulong&gt;, and SubObjectKeySpecified is
        /// true only when the raw string parses as ulong. For example, "17" gives true, while null,
        /// "" or "x1" give false. StemCode, StumpTreatment and BoomPositioning are not assigned, so
        /// they keep the values the new object starts with.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestingQualityControlType()
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var a),
                OperatorKey = To<ulong>(x.OperatorKey),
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
            };

        /// <summary>
        /// Same mapping as the V2p1 overload, but also copies StumpTreatment and its Specified flag
        /// and converts the StemCode array with the generic To. BoomPositioning is still left
        /// unassigned.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestingQualityControlType()
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var a),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = To<StemCodeHarvestedProductionType[]>(x.StemCode),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            };

        /// <summary>
        /// Adds BoomPositioning on top of the V3p0 mapping. Keys are still strings here, so they go
        /// through To&lt;ulong&gt;, and SubObjectKeySpecified is again derived by parsing rather
        /// than copied.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p2.IStemHarvestingQualityControlType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestingQualityControlType()
            {
                StemKey = To<ulong>(x.StemKey),
                ObjectKey = To<ulong>(x.ObjectKey),
                SubObjectKey = To<ulong>(x.SubObjectKey),
                SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out var a),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                OperatorKey = To<ulong>(x.OperatorKey),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                BioEnergyAdaption = x.BioEnergyAdaption.To(),
                BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
                StemNumber = x.StemNumber,
                ProcessingCategory = x.ProcessingCategory.To(),
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = To<StemCodeHarvestedProductionType[]>(x.StemCode),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To(),
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            };

        /// <summary>
        /// The unqualified interface already carries typed keys and its own SubObjectKeySpecified,
        /// so these are copied as they are instead of being parsed. Nested members still go through
        /// their own To overloads, so the result shares none of the source's nested objects that
        /// those overloads rebuild.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new StemHarvestingQualityControlType()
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
                StemCoordinates = x.StemCoordinates.To(),
                Extension = x.Extension.To(),
                Item = x.Item.To(),
                StemCode = x.StemCode.To(),
                StumpTreatment = x.StumpTreatment,
                StumpTreatmentSpecified = x.StumpTreatmentSpecified,
                BoomPositioning = x.BoomPositioning.To(),
                ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                ControlStemInfo = x.ControlStemInfo.To(),
            };

        /// <summary>
        /// Converts each element with the element-level To that the compiler binds for the
        /// StanForD2010 interface; the array walk itself is left to StanForD2010.Transform.To.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this StanForD2010.IStemHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Copies the two user IDs of a bark reference, or returns null for a default input.
        /// </summary>
        public static BarkReferenceType To(this IBarkReferenceType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new BarkReferenceType()
            {
                BarkFunctionUserID = x.BarkFunctionUserID,
                SpeciesGroupUserID = x.SpeciesGroupUserID,
            };

        public static BarkReferenceType[] To(this IBarkReferenceType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Dispatches on the runtime interface. The unqualified interface is tested before V2p1, so
        /// an object implementing both is mapped by the unqualified overload.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this StanForD2010.IDiameterSectionDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                // A null input short-circuits before any type test.
                case null: return null;
                case IDiameterSectionDefinitionObjectInstructionType i1: return i1.To();
                case V2p1.IDiameterSectionDefinitionObjectInstructionType i2: return i2.To();
                // Any other implementation of the base interface yields null rather than an
                // exception.
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 wraps the user IDs in objects, so their Value is taken with ?. and a missing ID
        /// becomes null. The modification date is not taken from the source but stamped with the
        /// local DateTime.Now at conversion time, so converting the same input twice can give
        /// different dates.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID?.Value,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                DiameterSectionModificationDate = new ModificationDateType() { Value = DateTime.Now },
            };

        /// <summary>
        /// The unqualified interface holds plain IDs and its own modification date, so both are
        /// copied, with the date converted rather than restamped.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID,
                DiameterSectionModificationDate = x.DiameterSectionModificationDate.To(),
            };

        public static DiameterSectionDefinitionObjectInstructionType[] To(this StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Wraps the converted array in a DiameterSectionDefinitionsObjectInstructionType. When the
        /// array conversion yields null, no wrapper is created and null is returned, so callers
        /// receive either null or a wrapper holding an array.
        /// </summary>
        public static DiameterSectionDefinitionsObjectInstructionType ToDiameterSectionDefinitions(this StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] xs)
        {
            var diameterSectionDefinition = StanForD2010.Transform.To(xs, x => x.To());
            return diameterSectionDefinition == null ? null : new DiameterSectionDefinitionsObjectInstructionType() { DiameterSectionDefinition = diameterSectionDefinition, };
        }

        /// <summary>
        /// Copies the modificationRestricted attribute alongside the converted definitions.
        /// </summary>
        public static DiameterSectionDefinitionsObjectInstructionType To(this StanForD2010.IDiameterSectionDefinitionsObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionsObjectInstructionType()
            {
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                modificationRestricted = x.modificationRestricted,
            };

        /// <summary>
        /// Same dispatch pattern as for diameter sections, with the tests in the order unqualified,
        /// V3p0, V2p1. Null and unrecognised types both give null.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.IObjectInstructionType x)
        {
            switch (x)
            {
                case null: return null;
                case IObjectInstructionType i1: return i1.To();
                case V3p0.IObjectInstructionType i2: return i2.To();
                case V2p1.IObjectInstructionType i3: return i3.To();
                default: return null;
            }
        }

        /// <summary>
        /// Only the single definition that StanForD2010.Transform.First picks from the V2p1
        /// definition list is converted. The instruction-level diameter section definitions are
        /// converted and handed to that object definition, which is where the V4p0 type keeps them.
        /// </summary>
        public static ObjectInstructionType To(this V2p1.IObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = StanForD2010.Transform.First(x.ObjectDefinition).To(x.DiameterSectionDefinition.ToDiameterSectionDefinitions()),
            };

        /// <summary>
        /// V3p0 has a single object definition but still holds diameter sections at instruction
        /// level, so they are passed down the same way as for V2p1.
        /// </summary>
        public static ObjectInstructionType To(this V3p0.IObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition.ToDiameterSectionDefinitions()),
            };

        /// <summary>
        /// The unqualified object definition already owns its diameter sections, so no extra
        /// argument is passed here.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
            };

        /// <summary>
        /// The diameterSections argument is forwarded only to the V3p0 and V2p1 overloads. The
        /// unqualified branch ignores it because that type maps its own DiameterSectionDefinitions.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections = null)
        {
            switch (x)
            {
                case null: return null;
                case IObjectDefinitionObjectInstructionType i1: return i1.To();
                case V3p0.IObjectDefinitionObjectInstructionType i2: return i2.To(diameterSections);
                case V2p1.IObjectDefinitionObjectInstructionType i3: return i3.To(diameterSections);
                default: return null;
            }
        }

        /// <summary>
        /// ObjectUserID, RealEstateIDObject and each DiameterSectionUserID are unwrapped through
        /// ?.Value, so missing wrappers become null. ProductUserID is converted through
        /// ToProductUserIDsType, which always produces a wrapper. BarkReference and BorderPolygon
        /// are not assigned.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserID.ToProductUserIDsType(),
                DiameterSectionUserID = StanForD2010.Transform.To(x.DiameterSectionUserID, y => y?.Value),
                DiameterSectionDefinitions = diameterSections,
            };

        /// <summary>
        /// Field for field the same as the V2p1 overload. It exists separately because the V3p0
        /// interface is a distinct type the dispatcher hands over.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(false),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(false),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserID.ToProductUserIDsType(),
                DiameterSectionUserID = StanForD2010.Transform.To(x.DiameterSectionUserID, y => y?.Value),
                DiameterSectionDefinitions = diameterSections,
            };

        /// <summary>
        /// Copies IDs directly and additionally maps BarkReference, BorderPolygon and
        /// DiameterSectionDefinitions from the source itself.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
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
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserIDs.To(),
                DiameterSectionUserID = x.DiameterSectionUserID,
                BarkReference = x.BarkReference.To(),
                BorderPolygon = x.BorderPolygon.To(),
                DiameterSectionDefinitions = x.DiameterSectionDefinitions.To(),
            };

        /// <summary>
        /// Returns null when either the wrapper or its Value is null, so an ID with an empty
        /// wrapper is treated like a missing one. This path does not consult IsDefault.
        /// </summary>
        public static ProductUserIDType ToProductUserIDType(this IUserIDType x) =>
            x == null || x.Value == null ? null : new ProductUserIDType()
            {
                Value = x.Value
            };

        /// <summary>
        /// Unlike ToDiameterSectionDefinitions, this always returns a new wrapper. If the array
        /// conversion yields null, the wrapper simply holds a null ProductUserID.
        /// </summary>
        public static ProductUserIDsType ToProductUserIDsType(this IUserIDType[] xs)
        {
            var ids = StanForD2010.Transform.To(xs, x => x.ToProductUserIDType());
            return new ProductUserIDsType()
            {
                ProductUserID = ids,
            };
        }

        /// <summary>
        /// Keeps the textToMachine attribute together with the ID value.
        /// </summary>
        public static ProductUserIDType To(this IProductUserIDType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ProductUserIDType()
            {
                textToMachine = x.textToMachine,
                Value = x.Value,
            };

        public static ProductUserIDType[] To(this IProductUserIDType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Copies modificationRestricted and converts the inner ID array element by element.
        /// </summary>
        public static ProductUserIDsType To(this StanForD2010.IProductUserIDsType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ProductUserIDsType()
            {
                ProductUserID = x.ProductUserID.To(),
                modificationRestricted = x.modificationRestricted,
            };

        /// <summary>
        /// Only the unqualified interface is recognised here. Every other implementation, like
        /// null, maps to null.
        /// </summary>
        public static AttachmentRepairReasonType To(this StanForD2010.IAttachmentRepairReasonType x)
        {
            switch (x)
            {
                case null: return null;
                case IAttachmentRepairReasonType i1: return i1.To();
                default: return null;
            }
        }

        /// <summary>
        /// Item is stored as object because it holds one of three code types. Match selects the
        /// lambda for the case present, each case is converted by its own To overload, and the
        /// result is boxed so the three lambdas share a return type.
        /// </summary>
        public static AttachmentRepairReasonType To(this IAttachmentRepairReasonType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new AttachmentRepairReasonType()
            {
                Item = x.Item.Match(
                    e => (object)e.To(),
                    h => (object)h.To(),
                    m => (object)m.To()),
            };

        /// <summary>
        /// Copies the name attribute and code value of an electrical repair code, or returns null
        /// for a default input.
        /// </summary>
        public static AttachmentRepairReasonTypeElectricalCode To(this IAttachmentRepairReasonTypeElectricalCode x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new AttachmentRepairReasonTypeElectricalCode()
            {
                electricalName = x.electricalName,
                Value = x.Value,
            };

        /// <summary>
        /// Hydraulics counterpart of the electrical code mapping, with the same null rule.
        /// </summary>
        public static AttachmentRepairReasonTypeHydraulicsCode To(this IAttachmentRepairReasonTypeHydraulicsCode x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new AttachmentRepairReasonTypeHydraulicsCode()
            {
                hydraulicsName = x.hydraulicsName,
                Value = x.Value,
            };

        /// <summary>
        /// Mechanical counterpart of the electrical code mapping, with the same null rule.
        /// </summary>
        public static AttachmentRepairReasonTypeMechanicalCode To(this IAttachmentRepairReasonTypeMechanicalCode x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new AttachmentRepairReasonTypeMechanicalCode()
            {
                mechanicalName = x.mechanicalName,
                Value = x.Value,
            };

        /// <summary>
        /// Elements that IsDefault flags become null entries. The others are built through the
        /// CodeListDefinitionType constructor that takes the interface.
        /// </summary>
        public static CodeListDefinitionType[] To(this ICodeListDefinitionType[] xs) => StanForD2010.Transform.To(xs, x => StanForD2010.Transform.IsDefault(x) ? null : new CodeListDefinitionType(x));

        /// <summary>
        /// Unlike the other dispatchers, V2p1 is tested before the unqualified interface here, so
        /// an object implementing both uses the V2p1 constructor.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(this StanForD2010.IDataTableGroupOperationalMonitoringType x)
        {
            switch (x)
            {
                case null: return null;
                case V2p1.IDataTableGroupOperationalMonitoringType i1: return new DataTableGroupOperationalMonitoringType(i1);
                case IDataTableGroupOperationalMonitoringType i2: return new DataTableGroupOperationalMonitoringType(i2);
                default: return null;
            }
        }

        public static DataTableGroupOperationalMonitoringType[] To(this StanForD2010.IDataTableGroupOperationalMonitoringType[] xs) => StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Copies the forwarder totals and converts the volume, load item counts and delivery
        /// estimation through their own To overloads.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new ForwarderDataType()
            {
                ForwardedGreenMass = x.ForwardedGreenMass,
                ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
                TotalForwardedVolume = x.TotalForwardedVolume.To(),
                NumberOfLoads = x.NumberOfLoads,
                LoadNumberOfItems = x.LoadNumberOfItems.To(),
                DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To(),
            };


        /// <summary>
        /// The IsDefault check runs before the type switch, so a default input of any version
        /// returns null without reaching an overload.
        /// </summary>
        public static HarvesterDataType To(this StanForD2010.IHarvesterDataType x)
        {
            if (StanForD2010.Transform.IsDefault(x)) return null;
            switch (x)
            {
                case null: return null;
                case IHarvesterDataType i1: return i1.To();
                case V2p1.IHarvesterDataType i2: return i2.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keeps SpeciesGroupKey as a string. It is converted with To&lt;ulong&gt;, and its
        /// Specified flag is true only when the string parses as ulong, for example "3" gives true
        /// and "" gives false.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new HarvesterDataType()
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                SpeciesGroupKeySpecified = ulong.TryParse(x.SpeciesGroupKey, out var a),
            };

        /// <summary>
        /// The unqualified interface already has a typed key and its own Specified flag, so both
        /// are copied unchanged.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x) =>
            StanForD2010.Transform.IsDefault(x) ? null : new HarvesterDataType()
            {
                TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
                NumberOfHarvestedStems = x.NumberOfHarvestedStems,
                ProcessingCategory = x.ProcessingCategory.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
                SpeciesGroupKeySpecified = x.SpeciesGroupKeySpecified,
            };


    }
}
