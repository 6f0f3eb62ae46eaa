/*
 * Converts StanForD 2010 envelope, message, transmission, data table group and machine total
 * harvested production data from the interfaces of earlier schema versions (V2p1, V3p0, V3p1,
 * V3p3, V3p4, V4p0) into the concrete V3p6 classes. For most types, a dispatcher extension To
 * pattern-matches the runtime version interface and hands off to a version-specific overload. That
 * overload builds a new V3p6 object property by property and calls further To overloads for nested
 * members, so one call on the envelope converts the whole tree beneath it. Most version-specific
 * overloads return null when StanForD2010.Transform.IsDefault reports the source as default, and
 * dispatchers return null for null input or an unmatched version. The modification date passed to
 * the machine conversion is used only on the V2p1 path.
 */
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        #region IExternalDocumentType

        /// <summary>
        /// The result is typed as object, but both branches produce an ExternalDocumentType or
        /// null. A null x matches no type pattern and falls through to the final return null.
        /// </summary>
        public static object To(this IExternalDocumentType x)
        {
            switch (x)
            {
                // Cases are tried in order and the first match wins, so an instance implementing
                // both interfaces takes the V2p1 branch here. Because v is typed as the version
                // interface, overload resolution binds To(v) to the version-specific overload
                // instead of re-entering this dispatcher.
                case V2p1.IExternalDocumentType v: return To(v);
                case V3p0.IExternalDocumentType v: return To(v);
            }

            // Reached for null input or for any IExternalDocumentType that implements neither
            // listed version interface.
            return null;
        }

        /// <summary>
        /// V2p1 carries only the document location, so Compression stays unset on the result.
        /// </summary>
        public static object To(this V2p1.IExternalDocumentType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ExternalDocumentType { DocumentLocation = x.DocumentLocation };

        /// <summary>
        /// Same as the V2p1 mapping but also converts Compression through its own To overload.
        /// </summary>
        public static object To(this V3p0.IExternalDocumentType x)
            => StanForD2010.Transform.IsDefault(x) ? null : new ExternalDocumentType { DocumentLocation = x.DocumentLocation, Compression = x.Compression.To() };

        #endregion

        #region IMessageType

        /// <summary>
        /// Unlike the external document dispatcher, V3p0 is tested before V2p1, so an object
        /// implementing both takes the V3p0 branch. Null input returns null.
        /// </summary>
        public static MessageType To(this IMessageType x)
        {
            switch (x)
            {
                case V3p0.IMessageType v: return To(v);
                case V2p1.IMessageType v: return To(v);
            }

            return null;
        }

        /// <summary>
        /// Item and Signature go through their own To overloads, while DocumentName and SchemaName
        /// are assigned as they are. An input that IsDefault reports as default yields null rather
        /// than an empty MessageType.
        /// </summary>
        public static MessageType To(this V2p1.IMessageType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MessageType
                {
                    Item = x.Item.To(),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()
                };

        /// <summary>
        /// The V3p0 mapping sets the same four properties in the same way as the V2p1 one,
        /// including the Signature conversion.
        /// </summary>
        public static MessageType To(this V3p0.IMessageType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MessageType
                {
                    Item = x.Item.To(),
                    DocumentName = x.DocumentName,
                    SchemaName = x.SchemaName,
                    Signature = x.Signature.To()  // 3.2
                };

        #endregion

        #region ISignatureType

        /// <summary>
        /// Signatures have no version dispatch: one overload serves every ISignatureType. Any is
        /// assigned directly without conversion, and the category is passed through its own To.
        /// </summary>
        public static SignatureType To(this ISignatureType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new SignatureType
                {
                    Any = x.Any,
                    signatureCategory = x.signatureCategory.To()
                };

        /// <summary>
        /// Each element is converted with the single-item overload above through the generic
        /// To&lt;TIn, TOut&gt; helper, so default elements become null entries by that overload's
        /// rule.
        /// </summary>
        public static SignatureType[] To(this ISignatureType[] xs)
            => xs.To<ISignatureType, SignatureType>(x => x.To());

        #endregion

        #region IStanForD2010EnvelopeType

        /// <summary>
        /// Converting the envelope converts the whole document: the header, message and extension
        /// each recurse into their own To overloads. A default envelope yields null, so none of its
        /// children are visited.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010EnvelopeType
                {
                    StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
                    StanForD2010Message = x.StanForD2010Message.To(),
                    Extension = x.Extension.To()
                };

        #endregion

        #region IStanForD2010EnvelopeHeaderType

        /// <summary>
        /// Receiver and sender are converted with a false flag, whereas the machine conversions
        /// further down pass true for owner and logging contractor. Keep the flags as they are when
        /// editing, because they select different behaviour in the called overload.
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new StanForD2010EnvelopeHeaderType
                {
                    TransmissionInfo = x.TransmissionInfo.To(),
                    BusinessReceiver = x.BusinessReceiver.To(false), // 3.4
                    BusinessSender = x.BusinessSender.To(false) // 3.4
                };

        #endregion

        #region IStanForD2010MessageType

        /// <summary>
        /// This overload has no IsDefault guard and no null check, so x must be non-null: a null x
        /// throws NullReferenceException on the first property access. A default message is still
        /// converted into a new object.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs)
            => new StanForD2010MessageType
            {
                MessageDocument = xs.MessageDocument.To(),
                MessageAttachment = xs.MessageAttachment.To(),
                messageCategory = xs.messageCategory.To()
            };

        /// <summary>
        /// Applies the single-message conversion above to each element. That conversion has no
        /// guard of its own, so each element it receives must be non-null.
        /// </summary>
        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs)
            => xs.To<IStanForD2010MessageType, StanForD2010MessageType>(x => x.To());

        #endregion

        #region ITransmissionInfoType

        /// <summary>
        /// V4p0 is matched before V2p1, so an object implementing both uses the V4p0 mapping. Null
        /// or unmatched input returns null.
        /// </summary>
        public static TransmissionInfoType To(this ITransmissionInfoType x)
        {
            switch (x)
            {
                case V4p0.ITransmissionInfoType v: return To(v);
                case V2p1.ITransmissionInfoType v: return To(v);
            }

            return null;
        }

        /// <summary>
        /// There is no IsDefault guard, so a default transmission info still produces a new object.
        /// Called directly, x must be non-null, but through the dispatcher the pattern match
        /// guarantees that it is.
        /// </summary>
        public static TransmissionInfoType To(this V2p1.ITransmissionInfoType x)
            => new TransmissionInfoType
            {
                TransmissionID = x.TransmissionID.To(false),
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver
            };

        /// <summary>
        /// Differs from the V2p1 mapping only in the transmission ID, which is converted with the
        /// generic To&lt;UserIDType&gt;() instead of To(false). Time, sender and receiver are
        /// copied directly.
        /// </summary>
        public static TransmissionInfoType To(this V4p0.ITransmissionInfoType x)
            => new TransmissionInfoType
            {
                TransmissionID = x.TransmissionID.To<UserIDType>(),
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver
            };

        /// <summary>
        /// Converts each element through the dispatcher, so elements of an unlisted version come
        /// out as null.
        /// </summary>
        public static TransmissionInfoType[] To(this ITransmissionInfoType[] xs)
            => xs.To<ITransmissionInfoType, TransmissionInfoType>(x => x.To());

        #endregion

        #region IDataTableGroupTotalHarvestedProductionType

        /// <summary>
        /// V4p0 is tried before V2p1. Null or unmatched input returns null.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IDataTableGroupTotalHarvestedProductionType v: return To(v);
                case V2p1.IDataTableGroupTotalHarvestedProductionType v: return To(v);
            }

            return null;
        }

        /// <summary>
        /// DataTable is converted recursively, while the group ID, group name and ObjectKey are
        /// copied directly.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V2p1.IDataTableGroupTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new DataTableGroupTotalHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey
                };

        /// <summary>
        /// Same as the V2p1 mapping except that ObjectKey is converted with ToStr instead of being
        /// assigned directly.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V4p0.IDataTableGroupTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new DataTableGroupTotalHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey.ToStr()  // 3.4
                };

        /// <summary>
        /// Each element goes through the dispatcher above via the generic array helper.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType[] To(this IDataTableGroupTotalHarvestedProductionType[] xs)
            => xs.To<IDataTableGroupTotalHarvestedProductionType, DataTableGroupTotalHarvestedProductionType>(x => x.To());

        #endregion

        #region IMachineTotalHarvestedProductionType

        /// <summary>
        /// Cases run from newest to oldest (V4p0, V3p4, V3p3, V3p0, V2p1), so an object
        /// implementing several of these interfaces is converted by the first listed. The
        /// modificationDate argument is forwarded only on the V2p1 branch; the other branches
        /// ignore it.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineTotalHarvestedProductionType v: return To(v);
                case V3p4.IMachineTotalHarvestedProductionType v: return To(v);
                case V3p3.IMachineTotalHarvestedProductionType v: return To(v);
                case V3p0.IMachineTotalHarvestedProductionType v: return To(v);
                // Only the V2p1 overload takes the modification date, which it passes on to the
                // ObjectDefinition conversion.
                case V2p1.IMachineTotalHarvestedProductionType v: return To(v, modificationDate);
            }

            return null;
        }

        /// <summary>
        /// The property set matches the V3p0, V3p3 and V3p4 overloads below, except that
        /// ObjectDefinition is converted with the caller's modificationDate. User ID, owner and
        /// logging contractor pass the same boolean flags as the other versions.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V2p1.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineTotalHarvestedProductionType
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

                    // V2.1
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),  // 3.0
                    ProductDefinition = x.ProductDefinition.To(), // 3.0
                    ObjectDefinition = x.ObjectDefinition.To(modificationDate),  // 3.0
                    Total = x.Total.To(),  // 3.0
                    UserDefinedData = x.UserDefinedData.To() // 3.0
                };

        /// <summary>
        /// Differs from the V2p1 mapping only in that ObjectDefinition.To() takes no modification
        /// date.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p0.IMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineTotalHarvestedProductionType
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

                    // V2.1
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),  // 3.0
                    ProductDefinition = x.ProductDefinition.To(), // 3.0
                    ObjectDefinition = x.ObjectDefinition.To(),  // 3.0
                    Total = x.Total.To(),  // 3.0
                    UserDefinedData = x.UserDefinedData.To() // 3.0
                };

        /// <summary>
        /// The body is the same as the V3p0 mapping, field for field.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p3.IMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineTotalHarvestedProductionType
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

                    // V2.1
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),  // 3.0
                    ProductDefinition = x.ProductDefinition.To(), // 3.0
                    ObjectDefinition = x.ObjectDefinition.To(),  // 3.0
                    Total = x.Total.To() , // 3.0
                    UserDefinedData = x.UserDefinedData.To() // 3.0
                };

        /// <summary>
        /// The body is the same as the V3p0 and V3p3 mappings, field for field.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p4.IMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineTotalHarvestedProductionType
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

                    // V2.1
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineHeadManufacturer,
                    MachineHeadModel = x.MachineHeadModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),  // 3.0
                    ProductDefinition = x.ProductDefinition.To(), // 3.0
                    ObjectDefinition = x.ObjectDefinition.To(),  // 3.0
                    Total = x.Total.To(),  // 3.0
                    UserDefinedData = x.UserDefinedData.To() // 3.0
                };

        /// <summary>
        /// Three differences from the older mappings: MachineUserID uses To&lt;UserIDType&gt;(),
        /// BaseMachineManufacturerID is copied and exists only on this path, and the V3p6 head
        /// fields are filled from the V4p0 attachment manufacturer and attachment model. A change
        /// to the head mapping therefore also has to be made here on the attachment properties.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V4p0.IMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new MachineTotalHarvestedProductionType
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

                    // V2.1
                    machineCategory = x.machineCategory.To(),
                    MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                    MachineHeadModel = x.MachineAttachmentModel.To(),
                    SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),  // 3.0
                    ProductDefinition = x.ProductDefinition.To(), // 3.0
                    ObjectDefinition = x.ObjectDefinition.To(),  // 3.0
                    Total = x.Total.To(),  // 3.0
                    UserDefinedData = x.UserDefinedData.To() // 3.0
                };

        /// <summary>
        /// The same modificationDate is forwarded to every element. Only V2p1 elements use it.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(this IMachineTotalHarvestedProductionType[] xs, IModificationDateType modificationDate)
            => xs.To<IMachineTotalHarvestedProductionType, MachineTotalHarvestedProductionType>(x => x.To(modificationDate));

        #endregion

        #region IProductDefinitionMachineTotalHarvestedProductionType

        /// <summary>
        /// V4p0 is tried first, then V3p0, then V2p1. Null or unmatched input returns null.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case V3p0.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case V2p1.IProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
            }

            return null;
        }

        /// <summary>
        /// ProductKey is copied directly, and Item is dispatched to a classified or unclassified
        /// definition by the item dispatcher below.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V2p1.IProductDefinitionMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductKey = x.ProductKey,
                    Item = x.Item.To()
                };

        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductKey = x.ProductKey,
                    Item = x.Item.To(),
                };

        /// <summary>
        /// ProductKey is converted with ToStr, whereas the V2p1 and V3p0 mappings assign it
        /// directly. Item goes through the same item dispatcher.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IProductDefinitionMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductKey = x.ProductKey.ToStr(), // 3.4
                    Item = x.Item.To(),
                };

        /// <summary>
        /// Each element goes through the product definition dispatcher via the generic array
        /// helper.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this IProductDefinitionMachineTotalHarvestedProductionType[] xs)
            => xs.To<IProductDefinitionMachineTotalHarvestedProductionType, ProductDefinitionMachineTotalHarvestedProductionType>(x => x.To());

        #endregion

        #region IProductDefinitionMachineTotalHarvestedProductionTypeItem

        /// <summary>
        /// The result is either a classified product definition or whatever the unclassified
        /// overload returns, so the return type is object. The classified interface is tested
        /// first, which decides the branch for an item that implements both.
        /// </summary>
        public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case IUnclassifiedProductDefinitionMachineType v: return To(v);
            }

            return null;
        }

        /// <summary>
        /// Order is V4p0, V3p1, V3p0, then V2p1. If V3p1 were tested after V3p0, a V3p1 object that
        /// also matched V3p0 would lose its ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                case V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType v: return To(v);
                // The V2p1 source is a differently named machine-type interface, so it is
                // converted by the explicitly named method below instead of a To overload.
                case V2p1.IClassifiedProductDefinitionMachineType v: return v.ToClassifiedProductDefinitionMachineTotalHarvestedProductionType();
            }

            return null;
        }

        /// <summary>
        /// ProductInfo and ProductVersion are converted with explicit generic target types,
        /// InfoType and VersionType, unlike the parameterless To() used in the V3p0 and V3p1
        /// mappings. ProductPresentationOrder, ProductDescription and ProductClass are not set
        /// here, so they keep their default values.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this V2p1.IClassifiedProductDefinitionMachineType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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
                    ProductVersion = x.ProductVersion.To<VersionType>()
                };

        /// <summary>
        /// This mapping adds presentation order and description to the V2p1 field set. ProductClass
        /// is not assigned, so it keeps its default value.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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

                    // 3.0
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                };

        /// <summary>
        /// Identical to the V3p0 mapping plus ProductClass, which is copied directly. This is why
        /// the dispatcher tests V3p1 before V3p0.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
            => StanForD2010.Transform.IsDefault(x)
                ? null
                : new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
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

                    // 3.0
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };

        #endregion
    }
}
