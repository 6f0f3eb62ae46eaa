/*
 * Converts object graphs read through the interfaces of other StanForD 2010 schema versions (the
 * V2p1, V3p0, V3p1, V3p6 and V4p0 namespaces) into this namespace's V3p5 types, using extension
 * methods all named To on a static partial class. Overloads taking a version-neutral interface
 * test the runtime type against the versioned interfaces and forward to a version-specific
 * overload. Those overloads build a new target object member by member, calling To on each nested
 * value, and return null when IsDefault reports the source as default. Array overloads map element
 * by element through a shared xs.To(selector) helper, and the conversion runs top-down from the
 * envelope through header, messages and items. The methods keep no state of their own, so they can
 * be called in any order.
 */
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V3p0 classified product definition to the V3p5 type. Scalars such as ProductName,
        /// ProductGroupName, ManualFreeBuck, TopLogFreeBuck and LongLogButtHeight are assigned
        /// directly, while nested parts go through their own To overloads. No ProductClass is set
        /// here, unlike the V3p1 and V4p0 overloads, so that member keeps whatever value a new
        /// target object starts with.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            // ProductCreationDateSpecified is copied alongside ProductCreationDate. Under
            // XmlSerializer's Specified convention, that flag decides whether the optional date
            // element is written, so copying both keeps an absent date absent. ProductBuyer and
            // SpeciesGroupUserID use To(false), as the other pre-V4p0 identifier mappings in this
            // class do.
            return !x.IsDefault() ?
                new ClassifiedProductDefinitionProductInstructionType()
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode.To(),
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder.To(),
                    ProductDescription = x.ProductDescription.To(),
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
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                }
                :
                null;
        }


        /// <summary>
        /// V3p1 mapping: the same member list as the V3p0 overload plus ProductClass, copied
        /// directly. It stays a separate overload because the two interfaces are distinct types,
        /// and each member read binds at compile time to the interface it is declared on.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault() ?
                new ClassifiedProductDefinitionProductInstructionType()
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    ProductClass = x.ProductClass,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode.To(),
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder.To(),
                    ProductDescription = x.ProductDescription.To(),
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
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                }
                :
                null;
        }


        /// <summary>
        /// V4p0 mapping: mirrors the V3p1 overload, including ProductClass. SpeciesGroupUserID goes
        /// through To&lt;UserIDType&gt;() instead of To(false), the same switch the other V4p0
        /// overloads in this class make for their user IDs.
        /// </summary>
        public static ClassifiedProductDefinitionProductInstructionType To(this V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault() ?
                new ClassifiedProductDefinitionProductInstructionType()
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    ProductClass = x.ProductClass,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode.To(),
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder.To(),
                    ProductDescription = x.ProductDescription.To(),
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
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                }
                :
                null;
        }


        /// <summary>
        /// Version-neutral entry point: a runtime type test picks the overload. V4p0 is checked
        /// before V2p1, so an object implementing both interfaces takes the V4p0 path. A null
        /// argument, or one matching neither interface, yields null rather than an exception,
        /// because an is test is false for null.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this IProductDefinitionProductInstructionType x)
        {
            return x is V4p0.IProductDefinitionProductInstructionType v4 ?
                v4.To()
                :
                x is V2p1.IProductDefinitionProductInstructionType v2 ?
                v2.To()
                :
                null;
        }


        /// <summary>
        /// V2p1 product definition: ProductUserID is converted with To(false), and Item goes
        /// through whichever To overload matches its static type.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this V2p1.IProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault() ?
                new ProductDefinitionProductInstructionType()
                {
                    ProductUserID = x.ProductUserID.To(false),
                    Item = x.Item.To()
                }
                :
                null;
        }


        /// <summary>
        /// Same shape as the V2p1 overload, except that ProductUserID uses To&lt;UserIDType&gt;(),
        /// as the V4p0 overloads do throughout.
        /// </summary>
        public static ProductDefinitionProductInstructionType To(this V4p0.IProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault() ?
                new ProductDefinitionProductInstructionType()
                {
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    Item = x.Item.To()
                }
                :
                null;
        }


        public static ProductDefinitionProductInstructionType[] To(this IProductDefinitionProductInstructionType[] xs)
        {
            // Each element is handed to the dispatcher above, so an element of an unrecognised
            // version is converted to null instead of throwing.
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Product instruction container: the header and Extension are converted directly, and the
        /// ProductDefinition array is converted through the element-wise overload above. Returns
        /// null for a default source.
        /// </summary>
        public static ProductInstructionType To(this IProductInstructionType x)
        {
            return !x.IsDefault() ?
                new ProductInstructionType()
                {
                    ProductInstructionHeader = x.ProductInstructionHeader.To(),
                    ProductDefinition = x.ProductDefinition.To(),
                    Extension = x.Extension.To()
                }
                :
                null;
        }


        /// <summary>
        /// SpeciesName and SpeciesUserID are both assigned without conversion. This differs from
        /// the group-level user IDs, which always pass through a To overload.
        /// </summary>
        public static SpeciesDefinitionType To(this ISpeciesDefinitionType x)
        {
            return !x.IsDefault() ?
                new SpeciesDefinitionType()
                {
                    SpeciesName = x.SpeciesName,
                    SpeciesUserID = x.SpeciesUserID
                }
                :
                null;
        }


        public static SpeciesDefinitionType[] To(this ISpeciesDefinitionType[] xs)
        {
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Species group dispatcher: it tests V4p0, then V3p6, then V3p0, then V2p1, and the first
        /// match wins. For example, an object implementing both the V3p6 and V3p0 interfaces is
        /// handled by the V3p6 overload. Null or unmatched input yields null.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return x is V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v4 ?
                v4.To()
                :
                x is V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType v36 ?
                v36.To()
                :
                x is V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3 ?
                v3.To()
                :
                x is V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2 ?
                v2.To()
                :
                null;
        }


        /// <summary>
        /// V2p1 species group mapping. SpeciesGroupInfo and SpeciesGroupVersion use the generic
        /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;() forms, whereas the later versions call
        /// plain To(). No StemCode is read or set, so the target's StemCode keeps its initial
        /// value. SpeciesGroupPresentationOrder is assigned as is.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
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
                    SpeciesDefinition = x.SpeciesDefinition.To()
                }
                :
                null;
        }


        /// <summary>
        /// V3p0 mapping: adds StemCode, converted through its own To, and converts Info and Version
        /// with the non-generic overloads. Otherwise it follows the V2p1 member list.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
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
                    SpeciesDefinition = x.SpeciesDefinition.To()
                }
                :
                null;
        }


        /// <summary>
        /// V3p6 mapping: the same member list as the V3p0 overload, read against the V3p6 interface
        /// so that overload resolution binds to that version's member types.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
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
                    SpeciesDefinition = x.SpeciesDefinition.To()
                }
                :
                null;
        }


        /// <summary>
        /// V4p0 mapping: SpeciesGroupUserID is converted with To&lt;UserIDType&gt;(). The target's
        /// single StemCode member is filled from the source member named StemCodes.
        /// </summary>
        public static SpeciesGroupDefinitionSpeciesGroupInstructionType To(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            // BarkFunction is not converted straight from the source. x.BarkFunction first passes
            // through StanForD2010.Transform.First<IBarkFunctionType> from the parent namespace,
            // and only that result is converted with To. Any change to the target's BarkFunction
            // shape has to keep this step in line.
            return !x.IsDefault() ?
                new SpeciesGroupDefinitionSpeciesGroupInstructionType()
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
                    BarkFunction = StanForD2010.Transform.First<IBarkFunctionType>(x.BarkFunction).To(),
                    SpeciesDefinition = x.SpeciesDefinition.To()
                }
                :
                null;
        }


        public static SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
        {
            // Element-wise conversion through the species group dispatcher, which sends each
            // element to its version's overload and gives null for unmatched ones.
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Species group instruction container: header, the array of group definitions (converted
        /// by the overload just above) and Extension. Returns null for a default source.
        /// </summary>
        public static SpeciesGroupInstructionType To(this ISpeciesGroupInstructionType x)
        {
            return !x.IsDefault() ?
                new SpeciesGroupInstructionType()
                {
                    SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                    Extension = x.Extension.To()
                }
                :
                null;
        }


        /// <summary>
        /// Attachment dispatcher: V3p0 is tested before V2p1, so an object implementing both is
        /// converted by the V3p0 overload.
        /// </summary>
        public static AttachmentType To(this IAttachmentType x)
        {
            return
                x is V3p0.IAttachmentType v3 ?
                v3.To()
                :
                x is V2p1.IAttachmentType v2 ?
                v2.To()
                :
                null;
        }


        /// <summary>
        /// V2p1 attachment: the names are copied as strings, and Item and Signature go through the
        /// To overloads matching their static types.
        /// </summary>
        public static AttachmentType To(this V2p1.IAttachmentType x)
        {
            return !x.IsDefault() ?
                new AttachmentType()
                {
                    Item = x.Item.To(),
                    AttachmentName = x.AttachmentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()
                }
                :
                null;
        }


        /// <summary>
        /// Same member list as the V2p1 attachment overload. It is kept separate because the member
        /// reads bind to the V3p0 interface's own member types.
        /// </summary>
        public static AttachmentType To(this V3p0.IAttachmentType x)
        {
            return !x.IsDefault() ?
                new AttachmentType()
                {
                    Item = x.Item.To(),
                    AttachmentName = x.AttachmentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()
                }
                :
                null;
        }


        public static AttachmentType[] To(this IAttachmentType[] xs)
        {
            // Element-wise conversion through the attachment dispatcher.
            return xs.To(x => x.To());
        }


        /// <summary>
        /// CompressionCategory is converted through its To overload, and CompressionSoftware is
        /// assigned as is.
        /// </summary>
        public static CompressionType To(this ICompressionType x)
        {
            return !x.IsDefault() ?
                new CompressionType()
                {
                    CompressionCategory = x.CompressionCategory.To(),
                    CompressionSoftware = x.CompressionSoftware
                }
                :
                null;
        }


        /// <summary>
        /// Message item dispatcher: it returns object because an item can become either an embedded
        /// payload or an external document reference. The embedded case is tested first. Null or
        /// any other type yields null.
        /// </summary>
        public static object To(this IMessageItemType x)
        {
            return
                x is IEmbeddedType e ?
                e.To()
                :
                x is IExternalDocumentType d ?
                d.To()
                :
                null;
        }


        /// <summary>
        /// Embedded payload conversion. The flag passed to both calls is true only when
        /// encodingMethod equals IEncodingMethodType.Base64. If
        /// Serializer.IsStanForD2010FileInString recognises the payload, Value becomes the result
        /// of MessageDocumentType.Transform, so a nested StanForD 2010 document is converted too;
        /// otherwise the original string is kept. For example, a Base64 payload that is not
        /// recognised stays as the same Base64 text.
        /// </summary>
        public static object To(this IEmbeddedType x)
        {
            // The Base64 flag is computed twice from the same encodingMethod. Detection and
            // transformation therefore read the payload with the same encoding assumption, and
            // both expressions must change together.
            return !x.IsDefault() ?
                new EmbeddedType()
                {
                    encodingMethod = x.encodingMethod.To(),
                    Value =
                        Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ?
                        MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) :
                        x.Value
                }
                :
                null;
        }


        /// <summary>
        /// External document dispatcher: here V2p1 is tested before V3p0. An object matching both
        /// interfaces therefore takes the V2p1 overload, which sets only DocumentLocation and no
        /// Compression.
        /// </summary>
        public static object To(this IExternalDocumentType x)
        {
            return
                x is V2p1.IExternalDocumentType v2 ?
                v2.To()
                :
                x is V3p0.IExternalDocumentType v3 ?
                v3.To()
                :
                null;
        }


        /// <summary>
        /// Copies only DocumentLocation, because the V2p1 interface is read for no other member.
        /// </summary>
        public static object To(this V2p1.IExternalDocumentType x)
        {
            return !x.IsDefault() ?
                new ExternalDocumentType()
                {
                    DocumentLocation = x.DocumentLocation
                }
                :
                null;
        }


        /// <summary>
        /// Adds Compression, converted through the CompressionType overload, which returns null for
        /// a default source.
        /// </summary>
        public static object To(this V3p0.IExternalDocumentType x)
        {
            return !x.IsDefault() ?
                new ExternalDocumentType()
                {
                    DocumentLocation = x.DocumentLocation,
                    Compression = x.Compression.To()
                }
                :
                null;
        }


        /// <summary>
        /// Message dispatcher: V3p0 is tested before V2p1. Null or unmatched input gives null.
        /// </summary>
        public static MessageType To(this IMessageType x)
        {
            return
                x is V3p0.IMessageType v3 ?
                v3.To()
                :
                x is V2p1.IMessageType v2 ?
                v2.To()
                :
                null;
        }


        /// <summary>
        /// V2p1 message: Item goes through the To overload for its static type, which may wrap an
        /// embedded document or an external reference.
        /// </summary>
        public static MessageType To(this V2p1.IMessageType x)
        {
            return !x.IsDefault() ?
                new MessageType()
                {
                    Item = x.Item.To(),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()
                }
                :
                null;
        }


        /// <summary>
        /// Same members as the V2p1 message overload, kept separate so that the reads bind to the
        /// V3p0 interface.
        /// </summary>
        public static MessageType To(this V3p0.IMessageType x)
        {
            return !x.IsDefault() ?
                new MessageType()
                {
                    Item = x.Item.To(),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()
                }
                :
                null;
        }


        /// <summary>
        /// The Any content is assigned as is, not converted. signatureCategory is converted through
        /// its own To overload.
        /// </summary>
        public static SignatureType To(this ISignatureType x)
        {
            return !x.IsDefault() ?
                new SignatureType()
                {
                    Any = x.Any,
                    signatureCategory = x.signatureCategory.To()
                }
                :
                null;
        }


        public static SignatureType[] To(this ISignatureType[] xs)
        {
            // Element-wise conversion of signatures through the single-item overload above.
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Top of the envelope conversion: the header, the message part and Extension are each
        /// converted by their own overloads. The whole result is null for a default source.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
        {
            return !x.IsDefault() ?
                new StanForD2010EnvelopeType()
                {
                    StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
                    StanForD2010Message = x.StanForD2010Message.To(),
                    Extension = x.Extension.To()
                }
                :
                null;
        }


        /// <summary>
        /// TransmissionInfo goes through the version dispatcher, while BusinessReceiver and
        /// BusinessSender use To(false).
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
        {
            return !x.IsDefault() ?
                new StanForD2010EnvelopeHeaderType()
                {
                    TransmissionInfo = x.TransmissionInfo.To(),
                    BusinessReceiver = x.BusinessReceiver.To(false),
                    BusinessSender = x.BusinessSender.To(false)
                }
                :
                null;
        }

        /// <summary>
        /// Unlike most converters here, this method has no IsDefault guard, so it always returns a
        /// new object. A null argument throws at the first member access. The parameter holds a
        /// single message despite its name.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs)
        {
            return new StanForD2010MessageType()
            {
                MessageDocument = xs.MessageDocument.To(),
                MessageAttachment = xs.MessageAttachment.To(),
                messageCategory = xs.messageCategory.To()
            };
        }


        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs)
        {
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Transmission info dispatcher: V4p0 is tested before V2p1. Because an is test fails on
        /// null, the unguarded overloads below are only reached with a non-null argument through
        /// this path.
        /// </summary>
        public static TransmissionInfoType To(this ITransmissionInfoType x)
        {
            return
                x is V4p0.ITransmissionInfoType v4 ?
                v4.To()
                :
                x is V2p1.ITransmissionInfoType v2 ?
                v2.To()
                :
                null;
        }


        /// <summary>
        /// Has no IsDefault check, so a default source still produces an object. TransmissionTime,
        /// TransmissionSender and TransmissionReceiver are assigned directly, and TransmissionID
        /// uses To(false).
        /// </summary>
        public static TransmissionInfoType To(this V2p1.ITransmissionInfoType x)
        {
            return new TransmissionInfoType()
            {
                TransmissionID = x.TransmissionID.To(false),
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver
            };
        }


        /// <summary>
        /// Same as the V2p1 overload except that TransmissionID is converted with
        /// To&lt;UserIDType&gt;().
        /// </summary>
        public static TransmissionInfoType To(this V4p0.ITransmissionInfoType x)
        {
            return new TransmissionInfoType()
            {
                TransmissionID = x.TransmissionID.To<UserIDType>(),
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver
            };
        }


        public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs)
        {
            // Element-wise conversion through the transmission info dispatcher.
            return xs.To(x => x.To());
        }


        /// <summary>
        /// Harvested production dispatcher: V4p0 is tested first, then V2p1, and the first matching
        /// interface picks the overload. Null or unmatched input gives null.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
        {
            return
                x is V4p0.IDataTableGroupTotalHarvestedProductionType v4 ?
                v4.To()
                :
                x is V2p1.IDataTableGroupTotalHarvestedProductionType v2 ?
                v2.To()
                :
                null;
        }
    }
}
