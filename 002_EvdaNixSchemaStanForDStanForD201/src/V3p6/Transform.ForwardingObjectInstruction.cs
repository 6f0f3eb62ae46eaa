/*
 * Converts StanForD 2010 message parts from several schema versions (V2p1, V3p0, V3p1, V3p2, V4p0)
 * into the V3p6 classes, as extension methods on the shared partial Transform class. Most groups
 * follow one pattern. A dispatcher switches on the runtime interface type, newest version first,
 * and forwards to a version-specific overload. That overload returns null when
 * StanForD2010.Transform.IsDefault reports the input as default; otherwise it builds a new V3p6
 * object field by field and passes nested parts through further To overloads. The array overloads
 * map elements with the generic StanForD2010.Transform.To helper. The one cross-part data flow is
 * in the V2p1 forwarding object instruction, where location user IDs are read from the location
 * definitions and copied into the object definition.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Maps a V3p1 product instruction onto the V3p6 forwarding delivery instruction. Scalars
        /// and strings are copied as they are, and nested parts go through other To overloads.
        /// ProductCreationDateSpecified is copied together with ProductCreationDate so the flag
        /// stays paired with its date.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V3p1.IClassifiedProductDefinitionProductInstructionType x)
        {
            // IsDefault is checked before any property of x is read, so a default input never
            // reaches the nested To calls and simply yields null.
            return StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                ProductClass = x.ProductClass
            };
        }

        /// <summary>
        /// Same mapping as the V3p1 overload above, except for SpeciesGroupUserID. Here it goes
        /// through the generic To&lt;UserIDType&gt; instead of the two-argument To(..., false) used
        /// for the older source. Keep the two overloads in step when a field is added to the target
        /// type.
        /// </summary>
        public static ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this V4p0.IClassifiedProductDefinitionProductInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ClassifiedProductDefinitionForwardingDeliveryInstructionType()
            {
                ProductName = x.ProductName,
                ModificationDate = To(x.ModificationDate),
                ProductInfo = To(x.ProductInfo),
                ProductVersion = To(x.ProductVersion),
                ProductBuyer = To(x.ProductBuyer, false),
                LoggingOrganisation = To(x.LoggingOrganisation),
                ProductDestination = To(x.ProductDestination),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = To(x.Extension),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                ProductClass = x.ProductClass
            };
        }

        /// <summary>
        /// Dispatches on runtime type to the version-specific overload. Cases are tried top to
        /// bottom, so an object that implements more than one listed interface is converted by the
        /// first match. A null argument matches no type pattern and falls to default, returning
        /// null, as does an implementation of any unlisted version.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            switch ((object)x)
            {
                case V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType _:
                    return ((V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType)x).ToCommonSpeciesGroupDefinitionType();

                // The unqualified interface name resolves from the enclosing V3p6 namespace
                // outward; it is tested after V4p0 and before the two older versions.
                case ISpeciesGroupDefinitionSpeciesGroupInstructionType _:
                    return ((ISpeciesGroupDefinitionSpeciesGroupInstructionType)x).ToCommonSpeciesGroupDefinitionType();

                case V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType _:
                    return ((V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType)x).ToCommonSpeciesGroupDefinitionType();

                case V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType _:
                    return ((V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType)x).ToCommonSpeciesGroupDefinitionType();

                default:
                    return null;
            }
        }

        /// <summary>
        /// In the V2p1 species group, info and version use the explicit To&lt;InfoType&gt; and
        /// To&lt;VersionType&gt; forms, where the V3p0 and later overloads call plain To. The user
        /// ID uses To(..., false) here, in V3p0 and for the unqualified interface, but
        /// To&lt;UserIDType&gt; in V4p0.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType()
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To<InfoType>(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To<VersionType>(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType()
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// Same field set and conversions as the V3p0 overload, read from the unqualified
        /// interface; a default input yields null.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType()
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        public static CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new CommonSpeciesGroupDefinitionType()
            {
                SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
                SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = To(x.SpeciesGroupInfo),
                SpeciesGroupVersion = To(x.SpeciesGroupVersion),
                StemTypeDefinition = To(x.StemTypeDefinition),
                LoggingOrganisation = To(x.LoggingOrganisation),
                Extension = To(x.Extension),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
            };
        }

        /// <summary>
        /// Converts the array element by element through the generic StanForD2010.Transform.To
        /// helper. The lambda's To call is bound at compile time from the element's static
        /// interface type.
        /// </summary>
        public static CommonSpeciesGroupDefinitionType[] ToCommonSpeciesGroupDefinitionType(this StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs)
        {
            return StanForD2010.Transform.To<StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, SpeciesGroupDefinitionSpeciesGroupInstructionType>(xs, x => To(x));
        }

        /// <summary>
        /// Dispatches a forwarding object instruction, testing V3p0 before V2p1; null or any other
        /// implementation returns null. The V2p1 path differs from V3p0 because it must assemble
        /// location IDs for the object definition itself.
        /// </summary>
        public static ForwardingObjectInstructionType To(this IForwardingObjectInstructionType x)
        {
            switch (x)
            {
                case V3p0.IForwardingObjectInstructionType _:
                    return To((V3p0.IForwardingObjectInstructionType)x);
                case V2p1.IForwardingObjectInstructionType _:
                    return To((V2p1.IForwardingObjectInstructionType)x);
                default:
                    return null;
            }
        }

        public static ForwardingObjectInstructionType To(this V2p1.IForwardingObjectInstructionType x)
        {
            // A default V2p1 instruction gives null before the header or any other part is read.
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            MessageHeaderType header = To(x.ForwardingObjectInstructionHeader);
            // Takes one object definition from the V2p1 ObjectDefinition through
            // StanForD2010.Transform.First. It is typed as the version-neutral interface so the
            // dispatcher can route it, and the result holds only this single object definition.
            IObjectDefinitionForwardingObjectInstructionType objectDefinition = StanForD2010.Transform.First<IObjectDefinitionForwardingObjectInstructionType>(x.ObjectDefinition);
            // Location user IDs are collected from LocationDefinition with GetLocationUserIds and
            // handed to the object definition. The V2p1 object overload takes its LocationUserID
            // only from this parameter. Example: two V2p1 locations with IDs L1 and L2 give
            // ObjectDefinition.LocationUserID holding the converted L1 and L2, in that order. If
            // First found no object definition, ObjectDefinition stays null and the IDs are never
            // computed.
            return new ForwardingObjectInstructionType()
            {
                ForwardingObjectInstructionHeader = header,
                ObjectDefinition = objectDefinition == null ? null : To(objectDefinition, GetLocationUserIds(x.LocationDefinition)),
                LocationDefinition = To(x.LocationDefinition),
                Extension = To(x.Extension)
            };
        }

        /// <summary>
        /// For V3p0, the object definition is converted directly with no location IDs passed in,
        /// because the V3p0 and V4p0 object overloads read LocationUserID from the object itself.
        /// Casting null to UserIDType[] gives the argument a type, so overload resolution picks a
        /// method whose second parameter accepts a location ID array.
        /// </summary>
        public static ForwardingObjectInstructionType To(this V3p0.IForwardingObjectInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ForwardingObjectInstructionType()
            {
                ForwardingObjectInstructionHeader = To(x.ForwardingObjectInstructionHeader),
                ObjectDefinition = To(x.ObjectDefinition, (UserIDType[])null),
                LocationDefinition = To(x.LocationDefinition),
                Extension = To(x.Extension)
            };
        }

        /// <summary>
        /// Dispatches a location definition across V4p0, V3p0 and V2p1 in that order; null and
        /// unlisted versions give null.
        /// </summary>
        public static LocationDefinitionType To(this ILocationDefinitionType x)
        {
            switch (x)
            {
                case V4p0.ILocationDefinitionType _:
                    return To((V4p0.ILocationDefinitionType)x);
                case V3p0.ILocationDefinitionType _:
                    return To((V3p0.ILocationDefinitionType)x);
                case V2p1.ILocationDefinitionType _:
                    return To((V2p1.ILocationDefinitionType)x);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 locations map no road condition or description, so RoadCondition and
        /// LocationDescription are left unset on the result. Info and version use the explicit
        /// generic To forms.
        /// </summary>
        public static LocationDefinitionType To(this V2p1.ILocationDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionType()
            {
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To<InfoType>(x.LocationInfo),
                LocationVersion = To<VersionType>(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                ModificationDate = To(x.ModificationDate)
            };
        }

        /// <summary>
        /// V3p0 adds RoadCondition and LocationDescription, copied as they are. In every version,
        /// HarvestDate is copied together with HarvestDateSpecified so the flag stays paired with
        /// the date.
        /// </summary>
        public static LocationDefinitionType To(this V3p0.ILocationDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionType()
            {
                LocationUserID = To(x.LocationUserID, false),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = To(x.ModificationDate)
            };
        }

        /// <summary>
        /// Identical to the V3p0 mapping, except that LocationUserID goes through
        /// To&lt;UserIDType&gt; instead of To(..., false).
        /// </summary>
        public static LocationDefinitionType To(this V4p0.ILocationDefinitionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new LocationDefinitionType()
            {
                LocationUserID = To<UserIDType>(x.LocationUserID),
                LocationName = x.LocationName,
                LocationInfo = To(x.LocationInfo),
                LocationVersion = To(x.LocationVersion),
                HarvestDate = x.HarvestDate,
                HarvestDateSpecified = x.HarvestDateSpecified,
                LocationCoordinates = To(x.LocationCoordinates),
                RoadCondition = x.RoadCondition,
                LocationDescription = x.LocationDescription,
                ModificationDate = To(x.ModificationDate)
            };
        }

        /// <summary>
        /// Maps each element through the location dispatcher using the generic
        /// StanForD2010.Transform.To array helper. A null element, if handed to the lambda, falls
        /// to the dispatcher's default and becomes null.
        /// </summary>
        public static LocationDefinitionType[] To(this ILocationDefinitionType[] xs)
        {
            return StanForD2010.Transform.To<ILocationDefinitionType, LocationDefinitionType>(xs, x => To(x));
        }

        /// <summary>
        /// Routes an object definition to its version overload. locationUserIDs is forwarded only
        /// on the V2p1 branch; the V4p0 and V3p0 overloads convert their own LocationUserID, so
        /// passing IDs for those versions has no effect. Null or unlisted implementations return
        /// null.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserIDs = null)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionForwardingObjectInstructionType _:
                    return To((V4p0.IObjectDefinitionForwardingObjectInstructionType)x);

                case V3p0.IObjectDefinitionForwardingObjectInstructionType _:
                    return To((V3p0.IObjectDefinitionForwardingObjectInstructionType)x);

                case V2p1.IObjectDefinitionForwardingObjectInstructionType _:
                    return To((V2p1.IObjectDefinitionForwardingObjectInstructionType)x, locationUserIDs);

                default:
                    return null;
            }
        }

        /// <summary>
        /// In the V2p1 object definition, every field is copied or converted from x except
        /// LocationUserID. That field is the caller-supplied array stored as given, so a null array
        /// leaves it null.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, UserIDType[] locationUserID)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = To(x.ObjectUserID, false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                DeliveryUserID = To(x.DeliveryUserID),
                LocationUserID = locationUserID
            };
        }

        /// <summary>
        /// V3p0 differs from V2p1 only in taking LocationUserID from x.LocationUserID through a To
        /// overload rather than from a parameter.
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = To(x.ObjectUserID, false),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                DeliveryUserID = To(x.DeliveryUserID),
                LocationUserID = To(x.LocationUserID)
            };
        }

        /// <summary>
        /// V4p0 reads delivery and location IDs from the plural container properties
        /// DeliveryUserIDs and LocationUserIDs. ObjectUserID and RealEstateIDObject use the
        /// explicit generic To forms, where the older versions call plain To or To(..., false).
        /// </summary>
        public static ObjectDefinitionForwardingObjectInstructionType To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = To<UserIDType>(x.ObjectUserID),
                ObjectName = x.ObjectName,
                ObjectModificationDate = To(x.ObjectModificationDate),
                ForestCertification = To(x.ForestCertification),
                LoggingForm = To(x.LoggingForm),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = To(x.LoggingOrganisation),
                ForestOwner = To(x.ForestOwner, false),
                ContractNumber = To(x.ContractNumber),
                RealEstateIDObject = To<RealEstateIDObjectType>(x.RealEstateIDObject),
                AuditingOrganisation = To(x.AuditingOrganisation, false),
                Extension = To(x.Extension),
                TextToMachine = x.TextToMachine,
                SubObject = To(x.SubObject),
                DeliveryUserID = To(x.DeliveryUserIDs),
                LocationUserID = To(x.LocationUserIDs)
            };
        }

        /// <summary>
        /// Flattens a delivery ID container into a UserIDType array. A null container or a null
        /// DeliveryUserID array gives null rather than an empty array. Each non-null entry is
        /// converted from its Value, and a null entry becomes a null slot instead of being
        /// dereferenced.
        /// </summary>
        public static UserIDType[] To(this IDeliveryUserIDsType xs)
        {
            if (xs == null)
                return null;
            IDeliveryUserIDType[] deliveryUserId = xs.DeliveryUserID;
            return deliveryUserId == null ? null : StanForD2010.Transform.To<IDeliveryUserIDType, UserIDType>(deliveryUserId, x => x == null ? null : To<UserIDType>(x.Value));
        }

        /// <summary>
        /// Same shape for location IDs, which are plain strings here. A null container or a null
        /// array gives null; otherwise each string goes through To&lt;UserIDType&gt;.
        /// </summary>
        public static UserIDType[] To(this ILocationUserIDsType xs)
        {
            if (xs == null)
                return null;
            string[] locationUserId = xs.LocationUserID;
            return locationUserId == null ? null : StanForD2010.Transform.To<string, UserIDType>(locationUserId, x => To<UserIDType>(x));
        }

        /// <summary>
        /// Collects one user ID per location definition, in array order, via GetLocationUserId. The
        /// V2p1 forwarding object conversion uses it to fill the object definition's
        /// LocationUserID.
        /// </summary>
        public static UserIDType[] GetLocationUserIds(this ILocationDefinitionType[] xs)
        {
            return StanForD2010.Transform.To<ILocationDefinitionType, UserIDType>(xs, x => x.GetLocationUserId());
        }

        /// <summary>
        /// Reads a location's user ID for the V2p1 and V4p0 interfaces only. Unlike the
        /// dispatchers, V2p1 is tested first here, so an object implementing both is read as V2p1.
        /// Any other version, V3p0 included, and a null location give null, so the array from
        /// GetLocationUserIds can contain null entries.
        /// </summary>
        public static UserIDType GetLocationUserId(this ILocationDefinitionType x)
        {
            switch (x)
            {
                case V2p1.ILocationDefinitionType _:
                    return To(((V2p1.ILocationDefinitionType)x).LocationUserID, false);
                case V4p0.ILocationDefinitionType _:
                    return To<UserIDType>(((V4p0.ILocationDefinitionType)x).LocationUserID);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Boom positioning dispatcher tries V4p0, then V3p2; null or other versions give null.
        /// </summary>
        public static BoomPositioningType To(this IBoomPositioningType x)
        {
            switch (x)
            {
                case V4p0.IBoomPositioningType _:
                    return To((V4p0.IBoomPositioningType)x);
                case V3p2.IBoomPositioningType _:
                    return To((V3p2.IBoomPositioningType)x);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V3p2 copies angle, extension and bearing directly and converts the category through To.
        /// </summary>
        public static BoomPositioningType To(this V3p2.IBoomPositioningType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new BoomPositioningType()
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing,
                boomPositioningCategory = To(x.boomPositioningCategory)
            };
        }

        /// <summary>
        /// V4p0 differs only in MachineBearing, which passes through Extensions.GetDecimalValue
        /// before assignment instead of being copied.
        /// </summary>
        public static BoomPositioningType To(this V4p0.IBoomPositioningType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new BoomPositioningType()
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = Extensions.GetDecimalValue(x.MachineBearing),
                boomPositioningCategory = To(x.boomPositioningCategory)
            };
        }

        /// <summary>
        /// Array form; each element is routed through the boom positioning dispatcher.
        /// </summary>
        public static BoomPositioningType[] To(this IBoomPositioningType[] xs)
        {
            return StanForD2010.Transform.To<IBoomPositioningType, BoomPositioningType>(xs, x => To(x));
        }

        /// <summary>
        /// Harvested production table group dispatcher tries V4p0 before V2p1; null or other
        /// versions give null.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IDataTableGroupHarvestedProductionType _:
                    return To((V4p0.IDataTableGroupHarvestedProductionType)x);
                case V2p1.IDataTableGroupHarvestedProductionType _:
                    return To((V2p1.IDataTableGroupHarvestedProductionType)x);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 copies ObjectKey unchanged, while V4p0 runs it through
        /// StanForD2010.Transform.ToStr. tableGroupID and tableGroupName are copied in both
        /// versions, and DataTable is converted by a To overload.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this V2p1.IDataTableGroupHarvestedProductionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupHarvestedProductionType()
            {
                DataTable = To(x.DataTable),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey
            };
        }

        public static DataTableGroupHarvestedProductionType To(this V4p0.IDataTableGroupHarvestedProductionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupHarvestedProductionType()
            {
                DataTable = To(x.DataTable),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey)
            };
        }

        /// <summary>
        /// Array form; each element is routed through the table group dispatcher.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[] To(this IDataTableGroupHarvestedProductionType[] xs)
        {
            return StanForD2010.Transform.To<IDataTableGroupHarvestedProductionType, DataTableGroupHarvestedProductionType>(xs, x => To(x));
        }

        /// <summary>
        /// Diameter section dispatcher tries V4p0 before V2p1; null or other versions give null.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x)
        {
            switch (x)
            {
                case V4p0.IDiameterSectionDefinitionMachineType _:
                    return To((V4p0.IDiameterSectionDefinitionMachineType)x);

                case V2p1.IDiameterSectionDefinitionMachineType _:
                    return To((V2p1.IDiameterSectionDefinitionMachineType)x);

                default:
                    return null;
            }
        }

        /// <summary>
        /// In the V2p1 diameter section, DiameterSectionUsage is converted and copied together with
        /// its DiameterSectionUsageSpecified flag. Minimum values and both keys are copied
        /// unchanged, and the user ID uses To(..., false) like the other V2p1 conversions.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this V2p1.IDiameterSectionDefinitionMachineType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionMachineType()
            {
                DiameterSectionUserID = To(x.DiameterSectionUserID, false),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey,
                SpeciesGroupKey = x.SpeciesGroupKey
            };
        }
    }
}
