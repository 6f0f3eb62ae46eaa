/*
 * Converts StanForD2010 objects from other schema versions (V2p1, V3p0, V3p3, V3p4, V3p6, V4p0)
 * into the V3p2 types of this namespace, mostly through overloads of an extension method named To.
 * Each single-object overload returns null when IsDefault reports the input as default; otherwise
 * it builds a new object and converts every nested member with its own To overload, so a whole
 * envelope is rebuilt recursively from the top down. Methods taking an unqualified interface act
 * as dispatchers: they switch on the runtime type and forward to the version-specific overload.
 * Array overloads apply the single-item conversion to each element. This using directive provides
 * First, which the V4p0 species-group conversion uses to keep only the first bark function, so an
 * empty BarkFunction sequence there throws InvalidOperationException.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        /*
         * ----------------------
         * 
         * V2p1
         * 
         * ----------------------
         */

        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !x.IsDefault() ? new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            SpeciesGroupName = x.SpeciesGroupName,
            SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
            SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
            StemTypeDefinition = x.StemTypeDefinition.To(),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            Extension = x.Extension.To(),
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            DBHHeight = x.DBHHeight.To(),
            Grades = x.Grades.To(),
            SoundKnotFunction = x.SoundKnotFunction.To(),
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
            EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
            BarkFunction = x.BarkFunction.To(),
            SpeciesDefinition = x.SpeciesDefinition.To(),
        } : null;

        /*
         * ----------------------
         * 
         * V3p0
         * 
         * ----------------------
         */

        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !x.IsDefault() ? new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            SpeciesGroupName = x.SpeciesGroupName,
            SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
            SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
            StemTypeDefinition = x.StemTypeDefinition.To(),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            Extension = x.Extension.To(),
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            DBHHeight = x.DBHHeight.To(),
            Grades = x.Grades.To(),
            SoundKnotFunction = x.SoundKnotFunction.To(),
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
            EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
            StemCode = x.StemCode.To(),
            BarkFunction = x.BarkFunction.To(),
            SpeciesDefinition = x.SpeciesDefinition.To(),
        } : null;

        /*
         * ----------------------
         * 
         * V3p6
         * 
         * ----------------------
         */

        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !x.IsDefault() ? new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
            SpeciesGroupName = x.SpeciesGroupName,
            SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
            SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
            StemTypeDefinition = x.StemTypeDefinition.To(),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            Extension = x.Extension.To(),
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            DBHHeight = x.DBHHeight.To(),
            Grades = x.Grades.To(),
            SoundKnotFunction = x.SoundKnotFunction.To(),
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
            EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
            StemCode = x.StemCode.To(),
            BarkFunction = x.BarkFunction.To(),
            SpeciesDefinition = x.SpeciesDefinition.To(),
        } : null;

        /*
         * ----------------------
         * 
         * V4p0
         * 
         * ----------------------
         */

        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !x.IsDefault() ? new SpeciesGroupDefinitionSpeciesGroupInstructionType
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
            SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
            SpeciesGroupName = x.SpeciesGroupName,
            SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
            SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
            StemTypeDefinition = x.StemTypeDefinition.To(),
            LoggingOrganisation = x.LoggingOrganisation.To(),
            Extension = x.Extension.To(),
            SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            DBHHeight = x.DBHHeight.To(),
            Grades = x.Grades.To(),
            SoundKnotFunction = x.SoundKnotFunction.To(),
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
            EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
            StemCode = x.StemCodes.To(),
            BarkFunction = x.BarkFunction.First().To(),
            SpeciesDefinition = x.SpeciesDefinition.To(),
        } : null;

        /// <summary>
        /// Converts each species-group definition by passing the single-item To overload to the
        /// shared array helper. The element overload is chosen at compile time from the element's
        /// static interface type, not from its runtime version.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(
            this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Rebuilds a species-group instruction from its header, its definitions and its extension.
        /// The definitions go through the array overload above.
        /// </summary>
        public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x) => !x.IsDefault() ? new SpeciesGroupInstructionType
        {
            SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
            SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
            Extension = x.Extension.To(),
        } : null;

        /// <summary>
        /// Picks the attachment conversion from the runtime interface. The first matching case
        /// wins, so V3p0 is tested before V2p1; this order matters if one object implements both.
        /// Any other implementation falls through to null.
        /// </summary>
        public static AttachmentType To(this IAttachmentType x)
        {
            switch (x)
            {
                case V3p0.IAttachmentType a: return a.To();
                case V2p1.IAttachmentType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 and V3p0 attachment overloads map the same members. Item can be an embedded or
        /// an external document, so it goes through the object-returning message-item dispatcher.
        /// </summary>
        public static AttachmentType To(this V2p1.IAttachmentType x) => !x.IsDefault() ? new AttachmentType
        {
            Item = x.Item.To(),
            AttachmentName = x.AttachmentName,
            SchemaName = x.SchemaName,
            Signature = x.Signature.To(),
        } : null;

        /// <summary>
        /// Same mapping as the V2p1 overload. It is kept separate so that the dispatcher above can
        /// forward a V3p0 attachment to a V3p0-typed overload.
        /// </summary>
        public static AttachmentType To(this V3p0.IAttachmentType x) => !x.IsDefault() ? new AttachmentType
        {
            Item = x.Item.To(),
            AttachmentName = x.AttachmentName,
            SchemaName = x.SchemaName,
            Signature = x.Signature.To(),
        } : null;

        /// <summary>
        /// Converts attachments one by one through the dispatcher, so arrays that mix versions are
        /// handled element by element.
        /// </summary>
        public static AttachmentType[] To(this IAttachmentType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Copies the compression software as is and converts only the category. It is reached from
        /// the V3p0 external-document overload, because V2p1 external documents have no compression
        /// member.
        /// </summary>
        public static CompressionType To(this ICompressionType x) => !x.IsDefault() ? new CompressionType
        {
            CompressionCategory = x.CompressionCategory.To(),
            CompressionSoftware = x.CompressionSoftware,
        } : null;

        /// <summary>
        /// Returns object because a message item is either an embedded payload or an external
        /// document, and the two produce unrelated types. Inputs that are neither return null.
        /// </summary>
        public static object To(this IMessageItemType x)
        {
            switch (x)
            {
                case IEmbeddedType a: return a.To();
                case IExternalDocumentType b: return b.To();
            }
            return null;
        }

        /// <summary>
        /// When the embedded string holds a StanForD2010 file, Value becomes the document converted
        /// by MessageDocumentType.Transform; otherwise the original string is kept. The Base64 flag
        /// is true only when encodingMethod equals Base64, so both the check and the transform know
        /// whether to decode first. For example, a Base64 payload that the serializer recognises is
        /// decoded and transformed, while plain text that it does not recognise stays a string.
        /// </summary>
        public static object To(this IEmbeddedType x) => !x.IsDefault() ? new EmbeddedType
        {
            encodingMethod = x.encodingMethod.To(),
            Value =  Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) : x.Value,
        } : null;

        /// <summary>
        /// Dispatches external documents by version, testing V2p1 before V3p0. Neither branch is
        /// reached for other implementations, and null is returned.
        /// </summary>
        public static object To(this IExternalDocumentType x)
        {
            switch (x)
            {
                case V2p1.IExternalDocumentType a: return a.To();
                case V3p0.IExternalDocumentType b: return b.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 form carries only the location string, so Compression stays unset on the
        /// result.
        /// </summary>
        public static object To(this V2p1.IExternalDocumentType x) => !x.IsDefault() ? new ExternalDocumentType
        {
            DocumentLocation = x.DocumentLocation,
        } : null;

        /// <summary>
        /// The V3p0 form also carries compression details, converted through the compression
        /// overload, which returns null when they are default.
        /// </summary>
        public static object To(this V3p0.IExternalDocumentType x) => !x.IsDefault() ? new ExternalDocumentType
        {
            DocumentLocation = x.DocumentLocation,
            Compression = x.Compression.To(),
        } : null;

        /// <summary>
        /// Picks the message overload from the runtime type, testing V3p0 before V2p1, like the
        /// attachment dispatcher. Any other type yields null.
        /// </summary>
        public static MessageType To(this IMessageType x)
        {
            switch (x)
            {
                case V3p0.IMessageType a: return a.To();
                case V2p1.IMessageType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 and V3p0 message overloads are identical. Item goes through the message-item
        /// dispatcher, so its result is an EmbeddedType, an ExternalDocumentType or null.
        /// </summary>
        public static MessageType To(this V2p1.IMessageType x) => !x.IsDefault() ? new MessageType
        {
            Item = x.Item.To(),
            DocumentName = x.DocumentName,
            SchemaName = x.SchemaName,
            Signature = x.Signature.To(),
        } : null;

        public static MessageType To(this V3p0.IMessageType x) => !x.IsDefault() ? new MessageType
        {
            Item = x.Item.To(),
            DocumentName = x.DocumentName,
            SchemaName = x.SchemaName,
            Signature = x.Signature.To(),
        } : null;

        /// <summary>
        /// Copies Any unchanged and converts only the signature category.
        /// </summary>
        public static SignatureType To(this ISignatureType x) => !x.IsDefault() ? new SignatureType
        {
            Any = x.Any,
            signatureCategory = x.signatureCategory.To(),
        } : null;

        /// <summary>
        /// Converts signatures element by element with the single-item overload above.
        /// </summary>
        public static SignatureType[] To(this ISignatureType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Entry point for a whole envelope. The header, the message and the extension are each
        /// converted through their own overloads, so the default-to-null rule applies at each level
        /// independently.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x) => !x.IsDefault() ? new StanForD2010EnvelopeType
        {
            StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
            StanForD2010Message = x.StanForD2010Message.To(),
            Extension = x.Extension.To(),
        } : null;

        /// <summary>
        /// Passes false to the converters for both business parties. TransmissionInfo goes through
        /// the transmission dispatcher.
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x) => !x.IsDefault() ? new StanForD2010EnvelopeHeaderType
        {
            TransmissionInfo = x.TransmissionInfo.To(),
            BusinessReceiver = x.BusinessReceiver.To(false),
            BusinessSender = x.BusinessSender.To(false),
        } : null;

        /// <summary>
        /// Unlike most overloads here, this one has no IsDefault guard. It always builds a message
        /// object and reads the members of xs directly, so it needs a non-null argument. The
        /// document and the attachments go through their array overloads.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs) => new StanForD2010MessageType
        {
            MessageDocument = xs.MessageDocument.To(),
            MessageAttachment = xs.MessageAttachment.To(),
            messageCategory = xs.messageCategory.To(),
        };

        /// <summary>
        /// Converts each message with the overload above, so each element must be non-null when it
        /// is reached.
        /// </summary>
        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Dispatches transmission info, testing V4p0 before V2p1. Both version overloads build an
        /// object without a default check, but this dispatcher still returns null for unmatched
        /// types.
        /// </summary>
        public static TransmissionInfoType To(this ITransmissionInfoType x)
        {
            switch (x)
            {
                case V4p0.ITransmissionInfoType a: return a.To();
                case V2p1.ITransmissionInfoType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// The V2p1 overload converts the ID with the bool overload (false); the time, sender and
        /// receiver are copied as is.
        /// </summary>
        public static TransmissionInfoType To(this V2p1.ITransmissionInfoType x) => new TransmissionInfoType
        {
            TransmissionID = x.TransmissionID.To(false),
            TransmissionTime = x.TransmissionTime,
            TransmissionSender = x.TransmissionSender,
            TransmissionReceiver = x.TransmissionReceiver,
        };

        /// <summary>
        /// The V4p0 overload converts the ID with the generic To&lt;UserIDType&gt;(), while the
        /// other members are copied just as in the V2p1 overload.
        /// </summary>
        public static TransmissionInfoType To(this V4p0.ITransmissionInfoType x) => new TransmissionInfoType
        {
            TransmissionID = x.TransmissionID.To<UserIDType>(),
            TransmissionTime = x.TransmissionTime,
            TransmissionSender = x.TransmissionSender,
            TransmissionReceiver = x.TransmissionReceiver,
        };

        /// <summary>
        /// Converts transmission infos element by element through the dispatcher.
        /// </summary>
        public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Dispatches data-table groups, testing V4p0 before V2p1. No other version is handled, so
        /// other implementations return null.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IDataTableGroupTotalHarvestedProductionType a: return a.To();
                case V2p1.IDataTableGroupTotalHarvestedProductionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// In V2p1 the ObjectKey is copied directly.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V2p1.IDataTableGroupTotalHarvestedProductionType x) => !x.IsDefault() ? new DataTableGroupTotalHarvestedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            ObjectKey = x.ObjectKey,
        } : null;

        /// <summary>
        /// In V4p0 the ObjectKey needs ToStr to fit the target's ObjectKey. The table group ID and
        /// name are copied as is.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V4p0.IDataTableGroupTotalHarvestedProductionType x) => !x.IsDefault() ? new DataTableGroupTotalHarvestedProductionType
        {
            DataTable = x.DataTable.To(),
            tableGroupID = x.tableGroupID,
            tableGroupName = x.tableGroupName,
            ObjectKey = x.ObjectKey.ToStr(),
        } : null;

        /// <summary>
        /// Converts data-table groups one by one through the dispatcher.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType[] To(this IDataTableGroupTotalHarvestedProductionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// The modification date is used only by the V2p1 branch. The V3p0, V3p3, V3p4 and V4p0
        /// overloads take no date, so the argument has no effect for them.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineTotalHarvestedProductionType a: return a.To();
                case V3p4.IMachineTotalHarvestedProductionType a: return a.To();
                case V3p3.IMachineTotalHarvestedProductionType a: return a.To();
                case V3p0.IMachineTotalHarvestedProductionType a: return a.To();
                // Only the V2p1 overload forwards the date, and it passes it on to
                // ObjectDefinition.To.
                case V2p1.IMachineTotalHarvestedProductionType a: return a.To(modificationDate);
            }
            // Reached when x matches none of the five version interfaces, including when x is
            // null.
            return null;
        }

        /// <summary>
        /// Same member mapping as the V3p0 to V3p4 overloads. The one difference is
        /// ObjectDefinition, which is converted with the caller's modification date. The owner and
        /// the contractor are converted with true, and the user ID with false.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V2p1.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate) => !x.IsDefault() ? new MachineTotalHarvestedProductionType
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
            ObjectDefinition = x.ObjectDefinition.To(modificationDate),
            Total = x.Total.To(),
            UserDefinedData = x.UserDefinedData.To()
        } : null;

        /// <summary>
        /// The V3p0, V3p3 and V3p4 overloads map the same members in the same way. They stay
        /// separate because the dispatcher forwards to a distinct interface type for each version.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p0.IMachineTotalHarvestedProductionType x) => !x.IsDefault() ? new MachineTotalHarvestedProductionType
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
            ObjectDefinition = x.ObjectDefinition.To(),
            Total = x.Total.To(),
            UserDefinedData = x.UserDefinedData.To()
        } : null;

        /// <summary>
        /// Identical to the V3p0 mapping. It exists so that V3p3 objects resolve to a V3p3-typed
        /// overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p3.IMachineTotalHarvestedProductionType x) => !x.IsDefault() ? new MachineTotalHarvestedProductionType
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
            ObjectDefinition = x.ObjectDefinition.To(),
            Total = x.Total.To(),
            UserDefinedData = x.UserDefinedData.To()
        } : null;

        /// <summary>
        /// Identical to the V3p0 mapping. It exists so that V3p4 objects resolve to a V3p4-typed
        /// overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p4.IMachineTotalHarvestedProductionType x) => !x.IsDefault() ? new MachineTotalHarvestedProductionType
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
            ObjectDefinition = x.ObjectDefinition.To(),
            Total = x.Total.To(),
            UserDefinedData = x.UserDefinedData.To()
        } : null;

        /// <summary>
        /// The V4p0 overload differs from the older ones in three ways. It fills
        /// BaseMachineManufacturerID, it maps MachineAttachmentManufacturer and
        /// MachineAttachmentModel onto the target's head members, and it converts the user ID with
        /// the generic UserIDType overload instead of the bool overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V4p0.IMachineTotalHarvestedProductionType x) => !x.IsDefault() ? new MachineTotalHarvestedProductionType
        {
            MachineKey = x.MachineKey,
            MachineUserID = x.MachineUserID.To<UserIDType>(),
            MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion,
            MachineBaseManufacturer = x.MachineBaseManufacturer,
            MachineBaseModel = x.MachineBaseModel.To(),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID,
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
            ObjectDefinition = x.ObjectDefinition.To(),
            Total = x.Total.To(),
            UserDefinedData = x.UserDefinedData.To()
        } : null;

        /// <summary>
        /// Passes the same modification date to every element, so each V2p1 machine in a mixed
        /// array receives it, while the other versions ignore it.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(this IMachineTotalHarvestedProductionType[] xs, IModificationDateType modificationDate) => xs.To(x => x.To(modificationDate));
    }
}
