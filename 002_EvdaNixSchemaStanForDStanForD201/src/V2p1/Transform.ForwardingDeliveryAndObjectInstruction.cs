/*
 * Converts StanForD2010 instruction data from several schema versions (V3p0, V3p1, V3p6, V4p0 and
 * the unqualified interfaces) into one shared set of output types for forwarding delivery and
 * forwarding object instructions. Each conversion is layered. A dispatcher that takes the shared
 * StanForD2010 interface pattern-matches the runtime type and forwards to a version-specific
 * overload, which builds the output with an object initializer. Array overloads hand their
 * elements to a conversion through the To helper. The version overloads differ mostly in whether
 * wrapped text is unwrapped with ?.Value and in how user IDs are converted. A converter returns
 * null, rather than throwing, when IsDefault() reports its input as default or when no dispatcher
 * case matches.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds the product definition for a V4p0 product instruction. It converts the user ID
        /// with To&lt;UserIDType&gt;() and passes the classified Item through the dispatcher below.
        /// When IsDefault() reports the input as default, the result is null, so callers must
        /// expect a null entry.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(
            this V4p0.IProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault()
                ? new ProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductUserID = x.ProductUserID.To<UserIDType>(),
                    Item = x.Item.ToClassifiedProductDefinitionForwardingDeliveryInstructionType()
                }
                : null;
        }

        /// <summary>
        /// Converts a whole array through the To helper, with the lambda applied per element. The
        /// array length and order depend on that helper, so any null it yields for a default
        /// element stays in the output.
        /// </summary>
        public static ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(
            this StanForD2010.IProductDefinitionProductInstructionType[] xs)
        {
            return xs.To(x => x.ToProductDefinitionForwardingDeliveryInstructionType());
        }

        /// <summary>
        /// Chooses the overload for the runtime version of the classified product definition. The
        /// first matching case wins, so an object that implements several of these interfaces is
        /// converted by the earliest one listed. A null input matches no type pattern and falls
        /// through to the final null.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this StanForD2010.IClassifiedProductDefinitionProductInstructionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p1.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case V3p0.IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
                case IClassifiedProductDefinitionProductInstructionType a: return a.ToClassifiedProductDefinitionForwardingDeliveryInstructionType();
            }
            // Reached for null input or for an implementation of none of the four listed
            // interfaces, such as one from a version not handled here.
            return null;
        }

        /// <summary>
        /// Handles the unqualified interface. ProductInfo and ProductVersion are copied as they
        /// are, because this overload does not unwrap them with ?.Value as the V3p0, V3p1 and V4p0
        /// overloads do. ProductBuyer and SpeciesGroupUserID go through To(false).
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo,
                    ProductVersion = x.ProductVersion,
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                }
                : null;
        }

        /// <summary>
        /// Handles V3p0. Here ProductInfo and ProductVersion are wrapper objects, so ?.Value
        /// unwraps them, and a missing wrapper becomes null instead of throwing. Every other field
        /// is mapped the same way as in the unqualified overload.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this V3p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                }
                : null;
        }

        /// <summary>
        /// Handles V3p1. The field mapping is the same as for V3p0, including the ?.Value
        /// unwrapping and the To(false) conversion of the species group ID.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                }
                : null;
        }

        /// <summary>
        /// Handles V4p0. It differs from V3p1 only in SpeciesGroupUserID, which goes through the
        /// generic To&lt;UserIDType&gt;() conversion instead of To(false).
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(
            this V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return !x.IsDefault()
                ? new ClassifiedProductDefinitionForwardingDeliveryInstructionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductInfo = x.ProductInfo?.Value,
                    ProductVersion = x.ProductVersion?.Value,
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductCreationDate = x.ProductCreationDate,
                    ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                }
                : null;
        }

        /// <summary>
        /// Dispatches a species group definition by its runtime version. The order is V4p0, V3p6,
        /// V3p0 and then the unqualified interface, and the first match wins. Null or an unlisted
        /// implementation returns null.
        /// </summary>
        public static SpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch (x)
            {
                case V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType a: return a.ToCommonSpeciesGroupDefinitionType();
                case V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType a: return a.ToCommonSpeciesGroupDefinitionType();
                case V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType a: return a.ToCommonSpeciesGroupDefinitionType();
                case ISpeciesGroupDefinitionSpeciesGroupInstructionType a: return a.ToCommonSpeciesGroupDefinitionType();
            }
            return null;
        }

        /// <summary>
        /// Handles the unqualified species group. SpeciesGroupInfo and SpeciesGroupVersion are
        /// copied directly, while the user ID, the stem type definition, the logging organisation
        /// and the extension each go through their own To conversion.
        /// </summary>
        public static SpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault()
                ? new SpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo,
                    SpeciesGroupVersion = x.SpeciesGroupVersion,
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V3p0. Info and version are wrappers read through ?.Value, so an absent wrapper
        /// gives null. The user ID still uses To(false).
        /// </summary>
        public static SpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault()
                ? new SpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
                    SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V3p6. Its mapping is the same as the V3p0 overload.
        /// </summary>
        public static SpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault()
                ? new SpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
                    SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V4p0. It is the only species group overload that converts SpeciesGroupUserID
        /// with To&lt;UserIDType&gt;().
        /// </summary>
        public static SpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(
            this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return !x.IsDefault()
                ? new SpeciesGroupDefinitionType
                {
                    SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                    SpeciesGroupName = x.SpeciesGroupName,
                    SpeciesGroupInfo = x.SpeciesGroupInfo?.Value,
                    SpeciesGroupVersion = x.SpeciesGroupVersion?.Value,
                    StemTypeDefinition = x.StemTypeDefinition.To(),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Maps each element with x.To() through the array To helper. It does not call
        /// ToCommonSpeciesGroupDefinitionType on the elements.
        /// </summary>
        public static SpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(
            this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
        {
            return xs.To(x => x.To());
        }

        #region ForwardingObjectInstructionType

        /// <summary>
        /// Dispatches a forwarding object instruction. It recognises V3p0 and the unqualified
        /// interface; any other implementation, or null, returns null. V3p0 is tested first, so an
        /// object implementing both is handled by the V3p0 overload.
        /// </summary>
        public static ForwardingObjectInstructionType To(
            this StanForD2010.IForwardingObjectInstructionType x)
        {
            switch (x)
            {
                case V3p0.IForwardingObjectInstructionType a: return a.To();

                case IForwardingObjectInstructionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Handles the unqualified forwarding object instruction. ObjectDefinition is converted as
        /// it stands, and location definitions get null object and sub-object IDs.
        /// </summary>
        public static ForwardingObjectInstructionType To(
            this IForwardingObjectInstructionType x)
        {
            return !x.IsDefault()
                ? new ForwardingObjectInstructionType
                {
                    ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                    ObjectDefinition = x.ObjectDefinition.To(),
                    LocationDefinition = x.LocationDefinition.To(null, null),
                    Extension = x.Extension.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V3p0, where ObjectDefinition is a single object and not an array. The converted
        /// object is wrapped with StanForD2010.Transform.AsArray to fit the output's array
        /// property.
        /// </summary>
        public static ForwardingObjectInstructionType To(
            this V3p0.IForwardingObjectInstructionType x)
        {
            return !x.IsDefault()
                ? new ForwardingObjectInstructionType
                {
                    ForwardingObjectInstructionHeader = x.ForwardingObjectInstructionHeader.To(),
                    ObjectDefinition = StanForD2010.Transform.AsArray(x.ObjectDefinition.To()),
                    LocationDefinition = x.LocationDefinition.To(GetObjectUserID(x.ObjectDefinition), GetSubObjectUserID(x.ObjectDefinition)),
                    Extension = x.Extension.To()
                }
                : null;
        }

        #endregion

        #region LocationDefinitionType

        /// <summary>
        /// Dispatches a location definition. The V4p0 and V3p0 cases pass the supplied object and
        /// sub-object IDs on, while the unqualified case ignores them. Null or an unlisted
        /// implementation returns null.
        /// </summary>
        public static LocationDefinitionType To(
            this StanForD2010.ILocationDefinitionType x, UserIDType objectUserID, UserIDType subObjectUserID)
        {
            switch (x)
            {
                case V4p0.ILocationDefinitionType a: return a.To(objectUserID, subObjectUserID);

                case V3p0.ILocationDefinitionType a: return a.To(objectUserID, subObjectUserID);

                case ILocationDefinitionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Handles the unqualified location, which carries its own object and sub-object IDs,
        /// converted here with To(false). LocationInfo and LocationVersion are copied without
        /// unwrapping.
        /// </summary>
        public static LocationDefinitionType To(
            this ILocationDefinitionType x)
        {
            return !x.IsDefault()
                ? new LocationDefinitionType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    SubObjectUserID = x.SubObjectUserID.To(false),
                    LocationUserID = x.LocationUserID.To(false),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo,
                    LocationVersion = x.LocationVersion,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To() ?? CoordinatesType.Empty(),
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V3p0. ObjectUserID and SubObjectUserID come from the caller's arguments, and
        /// info and version are unwrapped with ?.Value. The coordinates fall back to
        /// CoordinatesType.Empty() in the same way as in the other location overloads.
        /// </summary>
        public static LocationDefinitionType To(
            this V3p0.ILocationDefinitionType x, UserIDType objectUserID, UserIDType subObjectUserID)
        {
            return !x.IsDefault()
                ? new LocationDefinitionType
                {
                    ObjectUserID = objectUserID,
                    SubObjectUserID = subObjectUserID,
                    LocationUserID = x.LocationUserID.To(false),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo?.Value,
                    LocationVersion = x.LocationVersion?.Value,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To() ?? CoordinatesType.Empty(),
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V4p0. It differs from V3p0 only in converting LocationUserID with
        /// To&lt;UserIDType&gt;(). The caller's object IDs are again stored as they are.
        /// </summary>
        public static LocationDefinitionType To(
            this V4p0.ILocationDefinitionType x, UserIDType objectUserID, UserIDType subObjectUserID)
        {
            return !x.IsDefault()
                ? new LocationDefinitionType
                {
                    ObjectUserID = objectUserID,
                    SubObjectUserID = subObjectUserID,
                    LocationUserID = x.LocationUserID.To<UserIDType>(),
                    LocationName = x.LocationName,
                    LocationInfo = x.LocationInfo?.Value,
                    LocationVersion = x.LocationVersion?.Value,
                    HarvestDate = x.HarvestDate,
                    HarvestDateSpecified = x.HarvestDateSpecified,
                    LocationCoordinates = x.LocationCoordinates.To() ?? CoordinatesType.Empty(),
                    ModificationDate = x.ModificationDate.To()
                }
                : null;
        }

        /// <summary>
        /// Converts each location through the dispatcher with the same object and sub-object ID
        /// pair, so every V3p0 or V4p0 element in one array shares those IDs.
        /// </summary>
        public static LocationDefinitionType[] To(
            this StanForD2010.ILocationDefinitionType[] xs, UserIDType objectUserID, UserIDType subObjectUserID)
        {
            return xs.To(x => x.To(objectUserID, subObjectUserID));
        }

        #endregion

        /// <summary>
        /// Dispatches an object definition by version: V4p0 first, then V3p0, then the unqualified
        /// interface. Null or an unlisted implementation returns null.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(
            this StanForD2010.IObjectDefinitionForwardingObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionForwardingObjectInstructionType a: return a.To();
                case V3p0.IObjectDefinitionForwardingObjectInstructionType a: return a.To();
                case IObjectDefinitionForwardingObjectInstructionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Maps each element through the To helper with the lambda x.To().
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType[] To(
            this StanForD2010.IObjectDefinitionForwardingObjectInstructionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Handles the unqualified object definition. ObjectArea and its Specified flag are copied
        /// together, IDs and organisations go through their own To conversions, and DeliveryUserID
        /// is converted through a To overload.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(
            this IObjectDefinitionForwardingObjectInstructionType x)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V3p0. The field mapping is identical to the unqualified overload.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(
            this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To(false),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserID.To()
                }
                : null;
        }

        /// <summary>
        /// Handles V4p0. Its ObjectUserID and RealEstateIDObject use the generic To&lt;T&gt;()
        /// conversions. Delivery IDs come from the DeliveryUserIDs wrapper, which the
        /// IDeliveryUserIDsType overload below turns into a UserIDType array.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(
            this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return !x.IsDefault()
                ? new ObjectDefinitionForwardingObjectInstructionType
                {
                    ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                    ObjectName = x.ObjectName,
                    ObjectModificationDate = x.ObjectModificationDate.To(),
                    ForestCertification = x.ForestCertification.To(),
                    LoggingForm = x.LoggingForm.To(),
                    ObjectArea = x.ObjectArea,
                    ObjectAreaSpecified = x.ObjectAreaSpecified,
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ForestOwner = x.ForestOwner.To(false),
                    ContractNumber = x.ContractNumber.To(),
                    RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                    AuditingOrganisation = x.AuditingOrganisation.To(false),
                    Extension = x.Extension.To(),
                    TextToMachine = x.TextToMachine,
                    SubObject = x.SubObject.To(),
                    DeliveryUserID = x.DeliveryUserIDs.To()
                }
                : null;
        }

        /// <summary>
        /// Turns one delivery user ID into a UserIDType by copying Value. When IsDefault() reports
        /// the input as default, the result is null.
        /// </summary>
        public static UserIDType To(
            this IDeliveryUserIDType x)
        {
            return !x.IsDefault()
                ? new UserIDType
                {
                    Value = x.Value
                }
                : null;
        }

        /// <summary>
        /// Because of the null-conditional chain, a null wrapper or a null inner DeliveryUserID
        /// array yields null instead of throwing. Otherwise each entry goes through the single-ID
        /// conversion above.
        /// </summary>
        public static UserIDType[] To(
            this IDeliveryUserIDsType xs)
        {
            return xs?.DeliveryUserID?.To(x => x.To());
        }

        /// <summary>
        /// Dispatches a harvested-production data table group. Only V4p0 and the unqualified
        /// interface are recognised, with V4p0 tested first. Null or any other implementation
        /// returns null.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(
            this StanForD2010.IDataTableGroupHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IDataTableGroupHarvestedProductionType a: return a.To();
                case IDataTableGroupHarvestedProductionType a: return a.To();
            }
            return null;
        }

        /// <summary>
        /// Handles the unqualified table group. It converts DataTable and copies tableGroupID,
        /// tableGroupName and ObjectKey directly.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(
            this IDataTableGroupHarvestedProductionType x)
        {
            return !x.IsDefault()
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey
                }
                : null;
        }

        /// <summary>
        /// Handles V4p0. ObjectKey is passed through ToStr() to obtain the value stored in the
        /// output, while the other fields are mapped as in the unqualified overload.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(
            this V4p0.IDataTableGroupHarvestedProductionType x)
        {
            return !x.IsDefault()
                ? new DataTableGroupHarvestedProductionType
                {
                    DataTable = x.DataTable.To(),
                    tableGroupID = x.tableGroupID,
                    tableGroupName = x.tableGroupName,
                    ObjectKey = x.ObjectKey.ToStr()
                }
                : null;
        }
    }
}
