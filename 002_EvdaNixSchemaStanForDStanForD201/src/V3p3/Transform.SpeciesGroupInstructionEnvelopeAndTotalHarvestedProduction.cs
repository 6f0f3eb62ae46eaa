/*
 * Converts StanForD 2010 schema objects from the V2p1, V3p0, V3p4, V3p6 and V4p0 interfaces into
 * the V3p3 types. It covers species group instructions, envelopes with messages, attachments and
 * signatures, transmission info, and total-harvested-production table groups and machines. Most
 * single-object overloads follow one pattern: if the shared IsDefault check rejects the source,
 * null is returned; otherwise a new V3p3 object is built by copying plain values and calling other
 * To overloads for nested members. Switch dispatchers test versioned interfaces in a fixed order
 * and fall back to null. Array overloads pass each element to the shared generic To helper.
 */
using System.Linq;

using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V2p1 species group definition, which has no StemCode, so the result's StemCode is
        /// left unset. SpeciesGroupInfo and SpeciesGroupVersion name their target types (InfoType,
        /// VersionType) explicitly through the generic To overload, unlike the later versions.
        /// Plain strings and the presentation order are copied as they are; every nested member
        /// goes through its own To overload. A source that IsDefault reports as default yields
        /// null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To
            (this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) 
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion),
                    StemTypeDefinition = Transform.To(x.StemTypeDefinition),
                    LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                    Extension = Transform.To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = Transform.To(x.DBHHeight),
                    Grades = Transform.To(x.Grades),
                    SoundKnotFunction = Transform.To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters),
                    BarkFunction = Transform.To(x.BarkFunction),
                    SpeciesDefinition = Transform.To(x.SpeciesDefinition)

                }: null;

        /// <summary>
        /// Maps a V3p0 species group definition the same way as the V2p1 overload, with StemCode
        /// also converted. SpeciesGroupInfo and SpeciesGroupVersion here resolve to non-generic
        /// overloads by their source types. The user ID is converted with the two-argument To
        /// overload, passing false.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To
            (this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) 
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion),
                    StemTypeDefinition = Transform.To(x.StemTypeDefinition),
                    LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                    Extension = Transform.To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = Transform.To(x.DBHHeight),
                    Grades = Transform.To(x.Grades),
                    SoundKnotFunction = Transform.To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters),
                    StemCode = Transform.To(x.StemCode),
                    BarkFunction = Transform.To(x.BarkFunction),
                    SpeciesDefinition = Transform.To(x.SpeciesDefinition)

                }: null;

        /// <summary>
        /// Maps a V3p6 species group definition field for field like the V3p0 overload, including
        /// StemCode. Keeping these overloads aligned matters: a member added to one version's
        /// mapping is not picked up by the others.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To
            (this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) 
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion),
                    StemTypeDefinition = Transform.To(x.StemTypeDefinition),
                    LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                    Extension = Transform.To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = Transform.To(x.DBHHeight),
                    Grades = Transform.To(x.Grades),
                    SoundKnotFunction = Transform.To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters),
                    StemCode = Transform.To(x.StemCode),
                    BarkFunction = Transform.To(x.BarkFunction),
                    SpeciesDefinition = Transform.To(x.SpeciesDefinition)

                }: null;

        /// <summary>
        /// Maps a V4p0 species group definition. The V4p0 source names its stem code member
        /// StemCodes, and that member feeds the single StemCode property. BarkFunction passes
        /// through First&lt;IBarkFunctionType&gt; before it is converted. SpeciesGroupUserID uses
        /// the generic To&lt;UserIDType&gt; rather than the boolean overload that the older
        /// versions use.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To
            (this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) 
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
                {
                    SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate),
                    SpeciesGroupUserID = Transform.To<UserIDType>(x.SpeciesGroupUserID),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = Transform.To(x.SpeciesGroupInfo),
                    SpeciesGroupVersion = Transform.To(x.SpeciesGroupVersion),
                    StemTypeDefinition = Transform.To(x.StemTypeDefinition),
                    LoggingOrganisation = Transform.To(x.LoggingOrganisation),
                    Extension = Transform.To(x.Extension),
                    SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                    DBHHeight = Transform.To(x.DBHHeight),
                    Grades = Transform.To(x.Grades),
                    SoundKnotFunction = Transform.To(x.SoundKnotFunction),
                    ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation),
                    EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters),
                    StemCode = Transform.To(x.StemCodes),
                    BarkFunction = Transform.To(EvdaNix.Schema.StanForD.StanForD2010.Transform.First<IBarkFunctionType>(x.BarkFunction)),
                    SpeciesDefinition = Transform.To(x.SpeciesDefinition)

                }: null;

        /// <summary>
        /// Converts an array of species group definitions by handing it to the shared generic To
        /// helper. Each element is mapped by the To overload that matches the element's static
        /// interface type.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To
            (this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) 
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<
                ISpeciesGroupDefinitionSpeciesGroupInstructionType, 
                SpeciesGroupDefinitionSpeciesGroupInstructionType>(
                    xs, (x) => To(x));

        /// <summary>
        /// Builds a V3p3 species group instruction from its header, its definition array and its
        /// extension, each converted by another overload in this class. The result is null when
        /// IsDefault reports the source as default.
        /// </summary>
        public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SpeciesGroupInstructionType()
                {
                    SpeciesGroupInstructionHeader = To(x.SpeciesGroupInstructionHeader),
                    SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
                    Extension = To(x.Extension)
                }: null;


        /// <summary>
        /// Dispatches an attachment by its runtime interface, testing V3p0 before V2p1, because the
        /// first matching arm wins. Any other implementation maps to null rather than throwing.
        /// </summary>
        public static AttachmentType To(this IAttachmentType x)
            => x switch
            {
                V3p0.IAttachmentType m => To(m),
                V2p1.IAttachmentType m => To(m),
                _ => null
            };

        /// <summary>
        /// Copies a V3p0 attachment: Item goes through the message-item dispatcher, so it can
        /// become an embedded or external document. The name strings are copied as they are, and
        /// Signature is converted through the signature array overload.
        /// </summary>
        public static AttachmentType To(this V3p0.IAttachmentType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new AttachmentType()
                {
                    Item = To(x.Item),
                    AttachmentName = x.AttachmentName,
                    SchemaName = x.SchemaName,
                    Signature = To(x.Signature)
                } : null;

        /// <summary>
        /// Copies a V2p1 attachment with the same four members as the V3p0 overload. The body is
        /// kept separate because the two source interfaces are distinct types.
        /// </summary>
        public static AttachmentType To(this V2p1.IAttachmentType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new AttachmentType()
                {
                    Item = To(x.Item),
                    AttachmentName = x.AttachmentName,
                    SchemaName = x.SchemaName,
                    Signature = To(x.Signature)
                } : null;

        /// <summary>
        /// Converts an attachment array element by element through the shared generic helper. Each
        /// element is routed through the attachment dispatcher above.
        /// </summary>
        public static AttachmentType[] To(this IAttachmentType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IAttachmentType, AttachmentType>(
                xs, (x) => To(x));


        /// <summary>
        /// Maps compression settings: the category is converted by its own overload and the
        /// software string is copied. A default source returns null.
        /// </summary>
        public static CompressionType To(this ICompressionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new CompressionType()
                {
                    CompressionCategory = Transform.To(x.CompressionCategory),
                    CompressionSoftware = x.CompressionSoftware,
                } : null;


        /// <summary>
        /// Returns object because a message item is either an embedded payload or an external
        /// document reference. Embedded content is tested first; an item matching neither interface
        /// becomes null.
        /// </summary>
        public static object To(this IMessageItemType x) 
           => x switch
            {
                IEmbeddedType m => To(m),
                IExternalDocumentType m => To(m),
                _ => null
            };

        /// <summary>
        /// Maps embedded content. The Base64 flag passed to both helpers is true only when the
        /// source encoding method is Base64. If Serializer.IsStanForD2010FileInString recognises
        /// the value as a StanForD 2010 document under that flag, the value is replaced by the
        /// result of MessageDocumentType.Transform. Otherwise the original value is copied
        /// unchanged.
        /// </summary>
        public static object To(this IEmbeddedType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new EmbeddedType()
                {
                    encodingMethod = To(x.encodingMethod),
                    Value = 
                        Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ? 
                            MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) : x.Value
                }: null;


        /// <summary>
        /// Dispatches an external document reference, testing V2p1 before V3p0; this order differs
        /// from the attachment and message dispatchers. A source matching neither interface maps to
        /// null.
        /// </summary>
        public static object To(this IExternalDocumentType x) 
            => x switch
            {
                V2p1.IExternalDocumentType m => To(m),
                V3p0.IExternalDocumentType m => To(m),
                _ => null
            };


        /// <summary>
        /// A V2p1 external document carries only its location. Compression is therefore left unset
        /// on the result.
        /// </summary>
        public static object To(this V2p1.IExternalDocumentType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new ExternalDocumentType()
                {
                    DocumentLocation = x.DocumentLocation,
                } : null;

        /// <summary>
        /// A V3p0 external document adds compression settings, which are converted by the
        /// compression overload. The location string is copied as it is.
        /// </summary>
        public static object To(this V3p0.IExternalDocumentType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new ExternalDocumentType()
                {
                    DocumentLocation = x.DocumentLocation,
                    Compression = To(x.Compression)
                } : null;


        /// <summary>
        /// Dispatches a message by runtime interface, testing V3p0 first and then V2p1. Anything
        /// else becomes null.
        /// </summary>
        public static MessageType To(this IMessageType x) 
            => x switch
            {
                V3p0.IMessageType m => To(m),
                V2p1.IMessageType m => To(m),
                _ => null
            };

        /// <summary>
        /// Maps a V2p1 message. Item is routed through the message-item dispatcher, names are
        /// copied, and signatures are converted through the array overload.
        /// </summary>
        public static MessageType To(this V2p1.IMessageType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MessageType()
                {
                    Item = To(x.Item),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = To(x.Signature),
                } : null;

        /// <summary>
        /// Maps a V3p0 message with the same members as the V2p1 overload. It is kept as its own
        /// overload so each source interface binds directly.
        /// </summary>
        public static MessageType To(this V3p0.IMessageType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MessageType()
                {
                    Item = To(x.Item),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = To(x.Signature),
                } : null;


        /// <summary>
        /// Maps a signature. The Any content is assigned directly without conversion, and only
        /// signatureCategory is converted. A default source yields null.
        /// </summary>
        public static SignatureType To(this ISignatureType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new SignatureType()
                {
                    Any = x.Any,
                    signatureCategory = To(x.signatureCategory)
                }: null;

        /// <summary>
        /// Converts a signature array through the shared generic helper, applying the
        /// single-signature overload to each element.
        /// </summary>
        public static SignatureType[] To(this ISignatureType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ISignatureType, SignatureType>(
                xs, (x) => To(x));

        /// <summary>
        /// Builds the envelope from three parts: the header, the message array and the extension,
        /// each converted by other overloads. The result is null when IsDefault reports the source
        /// as default.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new StanForD2010EnvelopeType()
                {
                    StanForD2010EnvelopeHeader = To(x.StanForD2010EnvelopeHeader),
                    StanForD2010Message = To(x.StanForD2010Message),
                    Extension = To(x.Extension)
                }: null;


        /// <summary>
        /// Maps the envelope header. TransmissionInfo goes through the version dispatcher, and both
        /// business parties are converted with the two-argument To overload, passing false.
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new StanForD2010EnvelopeHeaderType()
                {
                    TransmissionInfo = To(x.TransmissionInfo),
                    BusinessReceiver = To(x.BusinessReceiver, false),
                    BusinessSender = To(x.BusinessSender, false)
                }: null;


        /// <summary>
        /// Builds a message wrapper without first consulting IsDefault. MessageDocument,
        /// MessageAttachment and messageCategory are each converted by their own overloads.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs)
            => new V3p3.StanForD2010MessageType()
                {
                    MessageDocument = To(xs.MessageDocument),
                    MessageAttachment = To(xs.MessageAttachment),
                    messageCategory = To(xs.messageCategory)
                };
        /// <summary>
        /// Converts an array of message wrappers element by element through the shared generic
        /// helper.
        /// </summary>
        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IStanForD2010MessageType, StanForD2010MessageType>(
                xs, (x) => To(x));


        /// <summary>
        /// Dispatches transmission info by runtime interface, testing V4p0 first and then V2p1. Any
        /// other implementation yields null.
        /// </summary>
        public static TransmissionInfoType To(this ITransmissionInfoType x)
            => x switch
            {
                V4p0.ITransmissionInfoType m => To(m),
                V2p1.ITransmissionInfoType m => To(m),
                _ => null
            };


        /// <summary>
        /// Maps V2p1 transmission info without an IsDefault check. TransmissionID goes through the
        /// two-argument To overload with false, while the time, sender and receiver are copied as
        /// they are.
        /// </summary>
        public static TransmissionInfoType To(this V2p1.ITransmissionInfoType x)
            => new V3p3.TransmissionInfoType()
                {
                    TransmissionID = To(x.TransmissionID, false),
                    TransmissionTime = x.TransmissionTime,
                    TransmissionSender = x.TransmissionSender,
                    TransmissionReceiver = x.TransmissionReceiver,
                };

        /// <summary>
        /// Maps V4p0 transmission info without an IsDefault check. TransmissionID is converted
        /// through the generic To&lt;UserIDType&gt; overload, and the time, sender and receiver are
        /// copied as they are.
        /// </summary>
        public static TransmissionInfoType To(this V4p0.ITransmissionInfoType x)
             => new V3p3.TransmissionInfoType()
                {
                    TransmissionID = Transform.To<UserIDType>(x.TransmissionID),
                    TransmissionTime = x.TransmissionTime,
                    TransmissionSender = x.TransmissionSender,
                    TransmissionReceiver = x.TransmissionReceiver,
                };
        /// <summary>
        /// Converts a transmission info array through the shared generic helper, sending each
        /// element through the dispatcher above.
        /// </summary>
        public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ITransmissionInfoType, TransmissionInfoType>(
                xs, (x) => To(x));





        /// <summary>
        /// Dispatches a total-harvested-production data table group, testing V4p0 first and then
        /// V2p1. Any other implementation maps to null.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(
            this IDataTableGroupTotalHarvestedProductionType x)
            => x switch
            {
                V4p0.IDataTableGroupTotalHarvestedProductionType m => To(m),
                V2p1.IDataTableGroupTotalHarvestedProductionType m => To(m),
                _ => null
            };


        /// <summary>
        /// Maps a V2p1 data table group. The data table array is converted, while the group ID,
        /// group name and ObjectKey are copied as they are.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(
            this V2p1.IDataTableGroupTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ? 
                new DataTableGroupTotalHarvestedProductionType()
                {
                    DataTable = To(x.DataTable),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey
                } : null;

        /// <summary>
        /// Maps a V4p0 data table group like the V2p1 overload, except that ObjectKey is passed
        /// through ToStr before being assigned.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(
            this V4p0.IDataTableGroupTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ? 
                new DataTableGroupTotalHarvestedProductionType()
                {
                    DataTable = To(x.DataTable),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ObjectKey)
                } : null;


        /// <summary>
        /// Converts an array of data table groups element by element through the shared generic
        /// helper and the dispatcher.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType[] To(this IDataTableGroupTotalHarvestedProductionType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDataTableGroupTotalHarvestedProductionType, DataTableGroupTotalHarvestedProductionType>(
                xs, (x) => To(x));




        /// <summary>
        /// Dispatches a machine by runtime interface in the order V4p0, V3p4, the unqualified
        /// interface, V3p0, then V2p1, and the first matching arm wins. Only the V2p1 arm receives
        /// modificationDate; every other branch maps ObjectDefinition with null. Any unmatched
        /// implementation yields null.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate) 
            => x switch
            {
                V4p0.IMachineTotalHarvestedProductionType m => To(m),
                V3p4.IMachineTotalHarvestedProductionType m => To(m),
                IMachineTotalHarvestedProductionType m => To(m),
                V3p0.IMachineTotalHarvestedProductionType m => To(m),
                V2p1.IMachineTotalHarvestedProductionType m => To(m, modificationDate),
                _ => null
            };


        /// <summary>
        /// Maps a V2p1 machine, forwarding modificationDate into the ObjectDefinition conversion.
        /// The user ID uses the two-argument To overload with false, while MachineOwner and
        /// LoggingContractor use it with true. Every other member is either copied or converted by
        /// its own overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(
            this V2p1.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MachineTotalHarvestedProductionType()
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = Transform.To(x.MachineUserID, false),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = Transform.To(x.MachineBaseModel),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = Transform.To(x.MachineOwner, true),
                    LoggingContractor = Transform.To(x.LoggingContractor, true),
                    OperatorDefinition = Transform.To(x.OperatorDefinition),
                    Extension = Transform.To(x.Extension),
                    machineCategory = Transform.To(x.machineCategory),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = Transform.To(x.MachineHeadModel),
                    SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition),
                    ProductDefinition = Transform.To(x.ProductDefinition),
                    ObjectDefinition = Transform.To(x.ObjectDefinition, modificationDate),
                    Total = Transform.To(x.Total),
                    UserDefinedData = Transform.To(x.UserDefinedData)
                }: null;


        /// <summary>
        /// Maps a V3p0 machine with the same members as the V2p1 overload. ObjectDefinition is
        /// converted with a null modification date, because the dispatcher supplies the date only
        /// for V2p1.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(
            this V3p0.IMachineTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MachineTotalHarvestedProductionType()
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = Transform.To(x.MachineUserID, false),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = Transform.To(x.MachineBaseModel),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = Transform.To(x.MachineOwner, true),
                    LoggingContractor = Transform.To(x.LoggingContractor, true),
                    OperatorDefinition = Transform.To(x.OperatorDefinition),
                    Extension = Transform.To(x.Extension),
                    machineCategory = Transform.To(x.machineCategory),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = Transform.To(x.MachineHeadModel),
                    SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition),
                    ProductDefinition = Transform.To(x.ProductDefinition),
                    ObjectDefinition = Transform.To(x.ObjectDefinition, null),
                    Total = Transform.To(x.Total),
                    UserDefinedData = Transform.To(x.UserDefinedData)
                }: null;

        /// <summary>
        /// Maps the unqualified machine interface exactly like the V3p0 overload, also passing null
        /// as the modification date to ObjectDefinition.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(
            this IMachineTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MachineTotalHarvestedProductionType()
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = Transform.To(x.MachineUserID, false),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = Transform.To(x.MachineBaseModel),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = Transform.To(x.MachineOwner, true),
                    LoggingContractor = Transform.To(x.LoggingContractor, true),
                    OperatorDefinition = Transform.To(x.OperatorDefinition),
                    Extension = Transform.To(x.Extension),
                    machineCategory = Transform.To(x.machineCategory),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = Transform.To(x.MachineHeadModel),
                    SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition),
                    ProductDefinition = Transform.To(x.ProductDefinition),
                    ObjectDefinition = Transform.To(x.ObjectDefinition, null),
                    Total = Transform.To(x.Total),
                    UserDefinedData = Transform.To(x.UserDefinedData)
                }: null;

        /// <summary>
        /// Maps a V3p4 machine with the same member list as the V3p0 overload. ObjectDefinition
        /// again receives null as its modification date.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(
            this V3p4.IMachineTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MachineTotalHarvestedProductionType()
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = Transform.To(x.MachineUserID, false),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = Transform.To(x.MachineBaseModel),
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = Transform.To(x.MachineOwner, true),
                    LoggingContractor = Transform.To(x.LoggingContractor, true),
                    OperatorDefinition = Transform.To(x.OperatorDefinition),
                    Extension = Transform.To(x.Extension),
                    machineCategory = Transform.To(x.machineCategory),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = Transform.To(x.MachineHeadModel),
                    SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition),
                    ProductDefinition = Transform.To(x.ProductDefinition),
                    ObjectDefinition = Transform.To(x.ObjectDefinition, null),
                    Total = Transform.To(x.Total),
                    UserDefinedData = Transform.To(x.UserDefinedData)
                }: null;


        /// <summary>
        /// Maps a V4p0 machine. The head manufacturer and head model are filled from the V4p0
        /// attachment manufacturer and attachment model members. BaseMachineManufacturerID is
        /// copied only here. MachineUserID uses the generic To&lt;UserIDType&gt; overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(
            this V4p0.IMachineTotalHarvestedProductionType x)
            => (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) ?
                new MachineTotalHarvestedProductionType()
                {
                    MachineKey = x.MachineKey,
                    MachineUserID = Transform.To<UserIDType>(x.MachineUserID),
                    MachineOwnerID = x.MachineOwnerID,
                    MachineApplicationVersion = x.MachineApplicationVersion,
                    MachineBaseManufacturer = x.MachineBaseManufacturer,
                    MachineBaseModel = Transform.To(x.MachineBaseModel),
                    BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                    RegistrationNumber = x.RegistrationNumber,
                    MachineOwner = Transform.To(x.MachineOwner, true),
                    LoggingContractor = Transform.To(x.LoggingContractor, true),
                    OperatorDefinition = Transform.To(x.OperatorDefinition),
                    Extension = Transform.To(x.Extension),
                    machineCategory = Transform.To(x.machineCategory),
                    MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                    MachineHeadModel = Transform.To(x.MachineAttachmentModel),
                    SpeciesGroupDefinition = Transform.To(x.SpeciesGroupDefinition),
                    ProductDefinition = Transform.To(x.ProductDefinition),
                    ObjectDefinition = Transform.To(x.ObjectDefinition, null),
                    Total = Transform.To(x.Total),
                    UserDefinedData = Transform.To(x.UserDefinedData)
                }: null;

        /// <summary>
        /// Converts a machine array through the shared generic helper. The same modificationDate is
        /// captured by the lambda and passed with every element to the dispatcher, which uses it
        /// only for V2p1 elements.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(
            this EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] xs, IModificationDateType modificationDate)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType, MachineTotalHarvestedProductionType>(
                xs, (x) => To(x, modificationDate));




    }


}
