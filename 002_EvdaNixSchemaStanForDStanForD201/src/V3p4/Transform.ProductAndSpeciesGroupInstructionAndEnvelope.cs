/*
 * Converts StanForD 2010 schema objects written against other schema versions (V2p1, V3p0, V3p1,
 * V3p6, V4p0) or against version-neutral interfaces into the V3p4 classes. It covers product
 * instructions, species-group instructions, attachments, embedded and external message items,
 * signatures, the envelope with its header and transmission info, and total-harvested-production
 * table groups. A version-neutral overload tests the runtime type against each version's interface
 * in a fixed order and forwards to that version's overload. Most version-specific overloads return
 * null when StanForD2010.Transform.IsDefault reports the input as default, and otherwise build a
 * new V3p4 object field by field, calling other To overloads for nested parts. Array overloads
 * hand each element to StanForD2010.Transform.To with a lambda that calls the single-item
 * overload, and no state is kept between calls.
 */
using System;
using System.Linq;
using V2p1=EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0=EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1=EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2=EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p4=EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p6=EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p0=EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V3p1 classified product definition onto V3p4, returning null when IsDefault
        /// holds. Scalar fields such as ProductName, ProductClass, ProductGroupName, ManualFreeBuck
        /// and LongLogButtHeight are assigned directly. Nested definitions go through the matching
        /// To overloads. ProductCreationDateSpecified travels with ProductCreationDate, so a
        /// serializer sees the date only when the source marked it as set. SpeciesGroupUserID and
        /// ProductBuyer use the two-argument To with false.
        /// </summary>
        public static
        V3p4.ClassifiedProductDefinitionProductInstructionType
        To(
        this V3p1.IClassifiedProductDefinitionProductInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = To(x.ProductInfo),
        ProductVersion = To(x.ProductVersion),
        ProductBuyer = To(x.ProductBuyer,false),
        ProductClass = x.ProductClass,
        LoggingOrganisation = To(x.LoggingOrganisation),
        ProductDestination = To(x.ProductDestination),
        ProductGroupName = x.ProductGroupName,
        StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
        Extension = To(x.Extension),
        ProductPresentationOrder = StanForD2010.Transform.To(x.ProductPresentationOrder),
        ProductDescription = StanForD2010.Transform.To(x.ProductDescription),
        DiameterDefinition = To(x.DiameterDefinition),
        LengthDefinition = To(x.LengthDefinition),
        PriceDefinition = To(x.PriceDefinition),
        ProductCreationDate = x.ProductCreationDate,
        ProductCreationDateSpecified = x.ProductCreationDateSpecified,
        ManualFreeBuck = x.ManualFreeBuck,
        TopLogFreeBuck = x.TopLogFreeBuck,
        ProductCondition = To(x.ProductCondition),
        CuttingWindowDefinition = To(x.CuttingWindowDefinition),
        PermittedGradesDefinition = To(x.PermittedGradesDefinition),
        LengthDistributionDefinition = To(x.LengthDistributionDefinition),
        LimitationDefinition = To(x.LimitationDefinition),
        ProductMatrixes = To(x.ProductMatrixes),
        LongLogButtHeight = x.LongLogButtHeight,
        SpeciesGroupUserID = To(x.SpeciesGroupUserID,false),
        };
        /// <summary>
        /// Same field mapping as the V3p1 overload, but for a V4p0 source. The only difference is
        /// that SpeciesGroupUserID is converted through the generic To&lt;UserIDType&gt; form
        /// instead of the two-argument form. A change to one of these two overloads usually needs
        /// the same change in the other.
        /// </summary>
        public static
        V3p4.ClassifiedProductDefinitionProductInstructionType
        To(
        this V4p0.IClassifiedProductDefinitionProductInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        ProductName = x.ProductName,
        ModificationDate = To(x.ModificationDate),
        ProductInfo = To(x.ProductInfo),
        ProductVersion = To(x.ProductVersion),
        ProductBuyer = To(x.ProductBuyer,false),
        ProductClass = x.ProductClass,
        LoggingOrganisation = To(x.LoggingOrganisation),
        ProductDestination = To(x.ProductDestination),
        ProductGroupName = x.ProductGroupName,
        StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode),
        Extension = To(x.Extension),
        ProductPresentationOrder = StanForD2010.Transform.To(x.ProductPresentationOrder),
        ProductDescription = StanForD2010.Transform.To(x.ProductDescription),
        DiameterDefinition = To(x.DiameterDefinition),
        LengthDefinition = To(x.LengthDefinition),
        PriceDefinition = To(x.PriceDefinition),
        ProductCreationDate = x.ProductCreationDate,
        ProductCreationDateSpecified = x.ProductCreationDateSpecified,
        ManualFreeBuck = x.ManualFreeBuck,
        TopLogFreeBuck = x.TopLogFreeBuck,
        ProductCondition = To(x.ProductCondition),
        CuttingWindowDefinition = To(x.CuttingWindowDefinition),
        PermittedGradesDefinition = To(x.PermittedGradesDefinition),
        LengthDistributionDefinition = To(x.LengthDistributionDefinition),
        LimitationDefinition = To(x.LimitationDefinition),
        ProductMatrixes = To(x.ProductMatrixes),
        LongLogButtHeight = x.LongLogButtHeight,
        SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
        };
        /// <summary>
        /// Dispatches a version-neutral product definition by runtime type, testing V4p0 before
        /// V2p1, so an object implementing both is treated as V4p0. A null input or one matching
        /// neither interface yields null, because the is test fails on null.
        /// </summary>
        public static
        V3p4.ProductDefinitionProductInstructionType
        To(
        this IProductDefinitionProductInstructionType
        x
        ) =>
        new Func<V3p4.ProductDefinitionProductInstructionType>(
        ()=>
        {
            // The pattern variable's static type picks the version-specific overload at compile
            // time, so the call cannot come back into this dispatcher.
            if(x is V4p0.IProductDefinitionProductInstructionType x4p0)
            return
            (x4p0 as V4p0.IProductDefinitionProductInstructionType).To();
            else if(x is V2p1.IProductDefinitionProductInstructionType x2p1)
            return
            (x2p1 as V2p1.IProductDefinitionProductInstructionType).To();
            else return null;
        })();
        /// <summary>
        /// Converts a V2p1 product definition: ProductUserID goes through the two-argument To with
        /// false, and Item through the overload that matches its static type. Returns null when
        /// IsDefault holds.
        /// </summary>
        public static
        V3p4.ProductDefinitionProductInstructionType
        To(
        this V2p1.IProductDefinitionProductInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ProductDefinitionProductInstructionType()

        {
        ProductUserID = To(x.ProductUserID,false),
        Item = To(x.Item),
        };
        /// <summary>
        /// V4p0 counterpart of the V2p1 overload. The only change is that ProductUserID is
        /// converted with the generic To&lt;UserIDType&gt;.
        /// </summary>
        public static
        V3p4.ProductDefinitionProductInstructionType
        To(
        this V4p0.IProductDefinitionProductInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ProductDefinitionProductInstructionType()

        {
        ProductUserID = To<UserIDType>(x.ProductUserID),
        Item = To(x.Item),
        };
        /// <summary>
        /// The lambda declares its parameter as the version-neutral interface, so each element goes
        /// through the dispatcher and is routed by its own runtime version. One array may therefore
        /// mix V2p1 and V4p0 items.
        /// </summary>
        public static
        V3p4.ProductDefinitionProductInstructionType[]
        To(
        this IProductDefinitionProductInstructionType[]
        xs
        ) =>
        StanForD2010.Transform.To(xs,(IProductDefinitionProductInstructionType x)=>x.To());
        /// <summary>
        /// Builds a V3p4 product instruction from its header, its definitions and its extension.
        /// The definitions array is converted element by element through the array overload and
        /// dispatcher above. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.ProductInstructionType
        To(
        this IProductInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        ProductInstructionHeader = To(x.ProductInstructionHeader),
        ProductDefinition = To(x.ProductDefinition),
        Extension = To(x.Extension),
        };
        /// <summary>
        /// Carries SpeciesName and SpeciesUserID over by direct assignment with no further
        /// conversion. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.SpeciesDefinitionType
        To(
        this ISpeciesDefinitionType
        x
        )
        =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new V3p4.SpeciesDefinitionType()
        {
            SpeciesName = x.SpeciesName,
            SpeciesUserID = x.SpeciesUserID
        };
        /// <summary>
        /// Converts each species definition through the single-item overload above.
        /// </summary>
        public static
        V3p4.SpeciesDefinitionType[]
        To(
        this ISpeciesDefinitionType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
            xs
        , (x) => x.To());
        /// <summary>
        /// Tests the newest version first: V4p0, then V3p6, V3p0 and finally V2p1. An object
        /// implementing several of these interfaces is converted by the first match. Reordering the
        /// tests would change which overload handles such objects. Null or unmatched input yields
        /// null.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
        To(
        this ISpeciesGroupDefinitionSpeciesGroupInstructionType
        x
        ) =>
        new Func<V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType>(
        ()=>
        {
            // Each branch forwards to the overload for that version. Overload resolution uses the
            // static type of the pattern variable, so the call does not recurse into this
            // dispatcher.
            if(x is V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x4p0)
            return
            (x4p0 as V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType).To();
            else if(x is V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x3p6)
            return
            (x3p6 as V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType).To();
            else if(x is V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x3p0)
            return
            (x3p0 as V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType).To();
            else if(x is V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x2p1)
            return
            (x2p1 as V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType).To();
            else return null;
        })();
        /// <summary>
        /// V2p1 species groups carry no stem code, so StemCode stays at its default in the result.
        /// SpeciesGroupInfo and SpeciesGroupVersion are converted with explicit generic type
        /// arguments, unlike the V3p0 and V3p6 overloads. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
        To(
        this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new SpeciesGroupDefinitionSpeciesGroupInstructionType()

        {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID,false),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
        SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
        StemTypeDefinition = To(x.StemTypeDefinition),
        LoggingOrganisation = To(x.LoggingOrganisation),
        Extension = To(x.Extension),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
        DBHHeight = To(x.DBHHeight),
        Grades = To(x.Grades),
        SoundKnotFunction = To(x.SoundKnotFunction),
        ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
        EstonianVolumeParameters = To(x.EstonianVolumeParameters),
        BarkFunction = To(x.BarkFunction),
        SpeciesDefinition = To(x.SpeciesDefinition),
        };
        /// <summary>
        /// Converts a V3p0 species group. Unlike V2p1 it also maps StemCode, and it converts Info
        /// and Version through the plain To overloads. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
        To(
        this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType()

        {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID,false),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = To(x.SpeciesGroupInfo),
        SpeciesGroupVersion = To(x.SpeciesGroupVersion),
        StemTypeDefinition = To(x.StemTypeDefinition),
        LoggingOrganisation = To(x.LoggingOrganisation),
        Extension = To(x.Extension),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
        DBHHeight = To(x.DBHHeight),
        Grades = To(x.Grades),
        SoundKnotFunction = To(x.SoundKnotFunction),
        ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
        EstonianVolumeParameters = To(x.EstonianVolumeParameters),
        StemCode = To(x.StemCode),
        BarkFunction = To(x.BarkFunction),
        SpeciesDefinition = To(x.SpeciesDefinition),
        };
        /// <summary>
        /// Body is identical to the V3p0 overload; only the source interface differs. Keep the two
        /// in step when fields change.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
        To(
        this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType()

        {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To(x.SpeciesGroupUserID,false),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = To(x.SpeciesGroupInfo),
        SpeciesGroupVersion = To(x.SpeciesGroupVersion),
        StemTypeDefinition = To(x.StemTypeDefinition),
        LoggingOrganisation = To(x.LoggingOrganisation),
        Extension = To(x.Extension),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
        DBHHeight = To(x.DBHHeight),
        Grades = To(x.Grades),
        SoundKnotFunction = To(x.SoundKnotFunction),
        ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
        EstonianVolumeParameters = To(x.EstonianVolumeParameters),
        StemCode = To(x.StemCode),
        BarkFunction = To(x.BarkFunction),
        SpeciesDefinition = To(x.SpeciesDefinition),
        };
        /// <summary>
        /// V4p0 source: StemCode is filled from the plural StemCodes. BarkFunction is first reduced
        /// to a single IBarkFunctionType by StanForD2010.Transform.First and then converted.
        /// SpeciesGroupUserID uses the generic To&lt;UserIDType&gt; form. Returns null when
        /// IsDefault holds.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType
        To(
        this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new ()
        {
        SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
        SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
        SpeciesGroupName = x.SpeciesGroupName,
        SpeciesGroupInfo = To(x.SpeciesGroupInfo),
        SpeciesGroupVersion = To(x.SpeciesGroupVersion),
        StemTypeDefinition = To(x.StemTypeDefinition),
        LoggingOrganisation = To(x.LoggingOrganisation),
        Extension = To(x.Extension),
        SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
        DBHHeight = To(x.DBHHeight),
        Grades = To(x.Grades),
        SoundKnotFunction = To(x.SoundKnotFunction),
        ButtEndProfileExtrapolation = To(x.ButtEndProfileExtrapolation),
        EstonianVolumeParameters = To(x.EstonianVolumeParameters),
        StemCode = To(x.StemCodes),
        BarkFunction = To(StanForD2010.Transform.First<IBarkFunctionType>(x.BarkFunction)),
        SpeciesDefinition = To(x.SpeciesDefinition),
        };
        /// <summary>
        /// Each element goes through the species-group dispatcher, so one array can hold
        /// definitions from different schema versions.
        /// </summary>
        public static
        V3p4.SpeciesGroupDefinitionSpeciesGroupInstructionType[]
        To(
        this ISpeciesGroupDefinitionSpeciesGroupInstructionType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
               xs
        , (x) => x.To());
        /// <summary>
        /// Builds a V3p4 species-group instruction from its header, its definitions array and its
        /// extension. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.SpeciesGroupInstructionType
        To(
        this ISpeciesGroupInstructionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        SpeciesGroupInstructionHeader = To(x.SpeciesGroupInstructionHeader),
        SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
        Extension = To(x.Extension),
        };
        /// <summary>
        /// Attachment dispatcher that tests V3p0 before V2p1. Null or unmatched input gives null.
        /// </summary>
        public static
        V3p4.AttachmentType
        To(
        this IAttachmentType
        x
        ) =>
        new Func<V3p4.AttachmentType>(
        ()=>
        {
            // The branches forward to the two version overloads below, which have identical
            // bodies. The test order matters only for an object implementing both interfaces.
            if(x is V3p0.IAttachmentType x3p0)
            return
            (x3p0 as V3p0.IAttachmentType).To();
            else if(x is V2p1.IAttachmentType x2p1)
            return
            (x2p1 as V2p1.IAttachmentType).To();
            else return null;
        })();
        /// <summary>
        /// Maps Item, AttachmentName, SchemaName and Signature; the Item and Signature conversions
        /// go through other To overloads. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.AttachmentType
        To(
        this V2p1.IAttachmentType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new AttachmentType()
        {
        Item = To(x.Item),
        AttachmentName = x.AttachmentName,
        SchemaName = x.SchemaName,
        Signature = To(x.Signature),
        };
        /// <summary>
        /// Same mapping as the V2p1 attachment overload, kept separate because the source interface
        /// differs.
        /// </summary>
        public static
        V3p4.AttachmentType
        To(
        this V3p0.IAttachmentType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new AttachmentType()
        {
        Item = To(x.Item),
        AttachmentName = x.AttachmentName,
        SchemaName = x.SchemaName,
        Signature = To(x.Signature),
        };
        /// <summary>
        /// Converts each attachment through the attachment dispatcher.
        /// </summary>
        public static
        V3p4.AttachmentType[]
        To(
        this IAttachmentType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
            xs
        , (x) => x.To());
        /// <summary>
        /// CompressionCategory is converted through its own To overload, while CompressionSoftware
        /// is assigned as is. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.CompressionType
        To(
        this ICompressionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        CompressionCategory = To(x.CompressionCategory),
        CompressionSoftware = x.CompressionSoftware,
        };
        /// <summary>
        /// The result is typed object because a message item becomes either an EmbeddedType or an
        /// ExternalDocumentType. Embedded is tested first. Anything else, including null, yields
        /// null.
        /// </summary>
        public static
        object
        To(
        this IMessageItemType
        x
        ) =>
        new Func<object>(
        ()=>
        {
            // Each branch calls the overload for the matched interface, picked by the pattern
            // variable's static type.
            if(x is IEmbeddedType embedded)
            return
            (embedded as IEmbeddedType).To();
            else if(x is IExternalDocumentType external)
            return
            (external as IExternalDocumentType).To();
            else return null;
        })();
        /// <summary>
        /// When Serializer.IsStanForD2010FileInString recognises the value as a StanForD 2010
        /// document, the value is passed to MessageDocumentType.Transform; otherwise the string is
        /// assigned unchanged. Both calls receive true when encodingMethod is Base64 and false
        /// otherwise. For example, a Base64 item whose content is recognised is handed to Transform
        /// with true, while an unrecognised payload keeps its original string. Returns null when
        /// IsDefault holds.
        /// </summary>
        public static
        object
        To(
        this IEmbeddedType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new EmbeddedType()

        {
        encodingMethod = To(x.encodingMethod),
        Value = Serializer.IsStanForD2010FileInString(x.Value,x.encodingMethod==IEncodingMethodType.Base64)? MessageDocumentType.Transform(x.Value,x.encodingMethod==IEncodingMethodType.Base64) : x.Value,
        };
        /// <summary>
        /// Unlike the attachment and message dispatchers, this one tests V2p1 before V3p0. So an
        /// object implementing both interfaces is converted without Compression. Null or unmatched
        /// input yields null.
        /// </summary>
        public static
        object
        To(
        this IExternalDocumentType
        x
        ) =>
        new Func<object>(
        ()=>
        {
            // Forwards to the version overload selected by the pattern variable's static type.
            if(x is V2p1.IExternalDocumentType x2p1)
            return
            (x2p1 as V2p1.IExternalDocumentType).To();
            else if(x is V3p0.IExternalDocumentType x3p0)
            return
            (x3p0 as V3p0.IExternalDocumentType).To();
            else return null;
        })();
        /// <summary>
        /// V2p1 external documents carry only DocumentLocation, so Compression is left unset in the
        /// result. Returns null when IsDefault holds.
        /// </summary>
        public static
        object
        To(
        this V2p1.IExternalDocumentType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ExternalDocumentType()

        {
        DocumentLocation = x.DocumentLocation,
        };
        /// <summary>
        /// Adds Compression, converted through the compression overload above, to the
        /// DocumentLocation copy. Returns null when IsDefault holds.
        /// </summary>
        public static
        object
        To(
        this V3p0.IExternalDocumentType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ExternalDocumentType()

        {
        DocumentLocation = x.DocumentLocation,
        Compression = To(x.Compression),
        };
        /// <summary>
        /// Message dispatcher: V3p0 is tested before V2p1. Null or unmatched input yields null.
        /// </summary>
        public static
        V3p4.MessageType
        To(
        this IMessageType
        x
        ) =>
        new Func<V3p4.MessageType>(
        ()=>
        {
            // Each branch calls the version overload matching the pattern variable's static type.
            if(x is V3p0.IMessageType x3p0)
            return
            (x3p0 as V3p0.IMessageType).To();
            else if(x is V2p1.IMessageType x2p1)
            return
            (x2p1 as V2p1.IMessageType).To();
            else return null;
        })();
        /// <summary>
        /// Maps Item, DocumentName, SchemaName and Signature. Item is converted through the To
        /// overload that matches its static type. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.MessageType
        To(
        this V2p1.IMessageType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new MessageType()

        {
        Item = To(x.Item),
        DocumentName = x.DocumentName,
        SchemaName = x.SchemaName,
        Signature = To(x.Signature),
        };
        /// <summary>
        /// Same body as the V2p1 message overload, kept separate for the V3p0 source interface.
        /// </summary>
        public static
        V3p4.MessageType
        To(
        this V3p0.IMessageType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new MessageType()

        {
        Item = To(x.Item),
        DocumentName = x.DocumentName,
        SchemaName = x.SchemaName,
        Signature = To(x.Signature),
        };
        /// <summary>
        /// Any is assigned directly, while signatureCategory is converted through its own To
        /// overload. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.SignatureType
        To(
        this ISignatureType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        : new V3p4.SignatureType()
        {
            Any = x.Any,
            signatureCategory = To(x.signatureCategory)
        };
        /// <summary>
        /// Converts each signature through the single-item overload above.
        /// </summary>
        public static
        V3p4.SignatureType[]
        To(
        this ISignatureType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
            xs
        , (x) => x.To());
        /// <summary>
        /// Builds the V3p4 envelope from the converted header, the message array and the extension.
        /// Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.StanForD2010EnvelopeType
        To(
        this IStanForD2010EnvelopeType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        StanForD2010EnvelopeHeader = To(x.StanForD2010EnvelopeHeader),
        StanForD2010Message = To(x.StanForD2010Message),
        Extension = To(x.Extension),
        };
        /// <summary>
        /// TransmissionInfo goes through the transmission dispatcher. Both business parties use the
        /// two-argument To with false. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.StanForD2010EnvelopeHeaderType
        To(
        this IStanForD2010EnvelopeHeaderType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new ()
        {
        TransmissionInfo = To(x.TransmissionInfo),
        BusinessReceiver = To(x.BusinessReceiver,false),
        BusinessSender = To(x.BusinessSender,false),
        };
        /// <summary>
        /// Has no IsDefault check, so it always builds a new object and reads xs directly; the
        /// input must not be null. MessageDocument and MessageAttachment go through their array
        /// overloads, and messageCategory through its own To overload.
        /// </summary>
        public static
        V3p4.StanForD2010MessageType
        To(
        this IStanForD2010MessageType
        xs
        )
        =>
        new V3p4.StanForD2010MessageType()
        {
            MessageDocument = To(xs.MessageDocument),
            MessageAttachment = To(xs.MessageAttachment),
            messageCategory = To(xs.messageCategory)
        };
        /// <summary>
        /// Converts each message through the single-message overload above, which itself needs
        /// non-null elements.
        /// </summary>
        public static
        V3p4.StanForD2010MessageType[]
        To(
        this IStanForD2010MessageType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
            xs
        , (x) => x.To());
        /// <summary>
        /// Transmission-info dispatcher: V4p0 is tested before V2p1. Null or unmatched input yields
        /// null.
        /// </summary>
        public static
        V3p4.TransmissionInfoType
        To(
        this ITransmissionInfoType
        x
        ) =>
        new Func<V3p4.TransmissionInfoType>(
        ()=>
        {
            // Forwards to the V4p0 or V2p1 overload below according to the pattern variable's
            // static type.
            if(x is V4p0.ITransmissionInfoType x4p0)
            return
            (x4p0 as V4p0.ITransmissionInfoType).To();
            else if(x is V2p1.ITransmissionInfoType x2p1)
            return
            (x2p1 as V2p1.ITransmissionInfoType).To();
            else return null;
        })();
        /// <summary>
        /// Has no IsDefault check, so a non-null input always produces an object. TransmissionID
        /// uses the two-argument To with false. Time, sender and receiver are assigned directly.
        /// </summary>
        public static
        V3p4.TransmissionInfoType
        To(
        this V2p1.ITransmissionInfoType
        x
        ) =>
        new TransmissionInfoType()

        {
        TransmissionID = To(x.TransmissionID,false),
        TransmissionTime = x.TransmissionTime,
        TransmissionSender = x.TransmissionSender,
        TransmissionReceiver = x.TransmissionReceiver,
        };
        /// <summary>
        /// Same as the V2p1 overload except that TransmissionID is converted with the generic
        /// To&lt;UserIDType&gt;.
        /// </summary>
        public static
        V3p4.TransmissionInfoType
        To(
        this V4p0.ITransmissionInfoType
        x
        ) =>
        new TransmissionInfoType()

        {
        TransmissionID = To<UserIDType>(x.TransmissionID),
        TransmissionTime = x.TransmissionTime,
        TransmissionSender = x.TransmissionSender,
        TransmissionReceiver = x.TransmissionReceiver,
        };
        /// <summary>
        /// Converts each transmission info through the dispatcher, so mixed-version arrays are
        /// handled element by element.
        /// </summary>
        public static
        V3p4.TransmissionInfoType[]
        To(
        this ITransmissionInfoType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
            xs
        , (x) => x.To());
        /// <summary>
        /// Dispatcher for total-harvested-production table groups: V4p0 is tested before V2p1. Null
        /// or unmatched input yields null.
        /// </summary>
        public static
        V3p4.DataTableGroupTotalHarvestedProductionType
        To(
        this IDataTableGroupTotalHarvestedProductionType
        x
        ) =>
        new Func<V3p4.DataTableGroupTotalHarvestedProductionType>(
        ()=>
        {
            // Each branch calls the version overload picked by the static type of the pattern
            // variable.
            if(x is V4p0.IDataTableGroupTotalHarvestedProductionType x4p0)
            return
            (x4p0 as V4p0.IDataTableGroupTotalHarvestedProductionType).To();
            else if(x is V2p1.IDataTableGroupTotalHarvestedProductionType x2p1)
            return
            (x2p1 as V2p1.IDataTableGroupTotalHarvestedProductionType).To();
            else return null;
        })();
        /// <summary>
        /// Maps DataTable through its To overload and copies tableGroupID, tableGroupName and
        /// ObjectKey directly. Returns null when IsDefault holds.
        /// </summary>
        public static
        V3p4.DataTableGroupTotalHarvestedProductionType
        To(
        this V2p1.IDataTableGroupTotalHarvestedProductionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new DataTableGroupTotalHarvestedProductionType()

        {
        DataTable = To(x.DataTable),
        tableGroupID = x.tableGroupID,
        tableGroupName = x.tableGroupName,
        ObjectKey = x.ObjectKey,
        };
        /// <summary>
        /// Differs from the V2p1 overload only in ObjectKey, which passes through
        /// StanForD2010.Transform.ToStr instead of being assigned directly.
        /// </summary>
        public static
        V3p4.DataTableGroupTotalHarvestedProductionType
        To(
        this V4p0.IDataTableGroupTotalHarvestedProductionType
        x
        ) =>
        StanForD2010.Transform.IsDefault(x)
        ? null
        :
        new DataTableGroupTotalHarvestedProductionType()

        {
        DataTable = To(x.DataTable),
        tableGroupID = x.tableGroupID,
        tableGroupName = x.tableGroupName,
        ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
        };
        /// <summary>
        /// Converts each table group through the dispatcher above.
        /// </summary>
        public static
        V3p4.DataTableGroupTotalHarvestedProductionType[]
        To(
        this IDataTableGroupTotalHarvestedProductionType[]
        xs
        )
        =>
        StanForD2010.Transform.To(
               xs
        , (x) => x.To());
    }
}
