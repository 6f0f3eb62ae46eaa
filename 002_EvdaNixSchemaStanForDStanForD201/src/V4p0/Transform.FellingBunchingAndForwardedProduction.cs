/*
 * Converts StanForD 2010 objects from older schema versions (V2p1, V3p0, V3p1, V3p5) and from
 * V4p0's own interfaces into concrete V4p0 types, using extension methods all named To. Entry
 * points that take a version-neutral StanForD2010 interface pattern-match the runtime object
 * against each supported version's interface and forward it to that version's overload; an
 * unmatched version or null yields null. Each version overload first asks
 * StanForD2010.Transform.IsDefault, then builds a fresh target field by field, sending nested
 * members through other To overloads. Older versions often hold keys and IDs as strings or
 * wrappers, so those are converted to ulong or unwrapped with .Value. Array overloads hand the
 * array and a per-element lambda to a shared helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {


        
        #region TrackCoordinatesType

        /// <summary>
        /// Builds a V4p0 track coordinate of the caller's chosen subtype T from a V3p5 one. Because
        /// T is constrained to a class type, default(T) here is null. GNSS quality, coordinate
        /// accuracy and satellite count have no source in V3p5, so they keep whatever values new
        /// T() gives them.
        /// </summary>
        public static T To<T>(this V3p5.ITrackCoordinatesType x)
            where T : TrackCoordinatesType, new()
        {
            // Only a non-default input is copied; otherwise the method falls through to
            // default(T), which is null.
            if(!StanForD2010.Transform.IsDefault(x))
            {
                var y = new T();
                y.Latitude = To(x.Latitude);
                y.Longitude = To(x.Longitude);
                y.Altitude = x.Altitude;
                y.CoordinateDate  = x.CoordinateDate;
                y.CoordinateDateSpecified = x.CoordinateDateSpecified;
                y.receiverPosition = To(x.receiverPosition);
                y.Extension = To(x.Extension);
                // V3p5 holds the object keys as strings, so each one is run through To<ulong> to
                // get the numeric V4p0 key.
                y.ObjectKey = To<ulong>(x.ObjectKey);
                y.SubObjectKey = To<ulong>(x.SubObjectKey);
                // V3p5 TrackingKey is loosely typed: a string is used directly, an XmlNode array
                // contributes the Value of its first node, and anything else, or an empty array,
                // becomes null. The result then goes through the same To<ulong> conversion as the
                // other keys.
                y.TrackingKey = To<ulong>(x.TrackingKey as string ?? (x.TrackingKey is System.Xml.XmlNode[] n && n.Length > 0 ? n[0].Value : null));
                // The Specified flags are derived rather than copied: a key counts as present only
                // when its source string holds non-whitespace text, so null, "" or "  " all give
                // false. TrackingKey gets no such flag.
                y.ObjectKeySpecified = !string.IsNullOrWhiteSpace(x.ObjectKey);
                y.SubObjectKeySpecified = !string.IsNullOrWhiteSpace(x.SubObjectKey);
                y.CableTractionAssist = x.CableTractionAssist;
                y.CableTractionAssistSpecified = x.CableTractionAssistSpecified;
                return y;
            }
            return default(T);
        }

        /// <summary>
        /// Same shape as the V3p5 overload, but the source is already V4p0, so keys, Specified
        /// flags and the GNSS quality, accuracy and satellite fields are copied as they are. Only
        /// nested values (coordinates, receiver position, extension, GNSS quality) go through To.
        /// </summary>
        public static T To<T>(this ITrackCoordinatesType x)
            where T : TrackCoordinatesType ,new()
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new T();
                y.Latitude = To(x.Latitude);
                y.Longitude = To(x.Longitude);
                y.Altitude = x.Altitude;
                y.CoordinateDate  = x.CoordinateDate;
                y.CoordinateDateSpecified = x.CoordinateDateSpecified;
                y.receiverPosition = To(x.receiverPosition);
                y.Extension = To(x.Extension);
                y.ObjectKey = x.ObjectKey;
                y.SubObjectKey = x.SubObjectKey;
                y.TrackingKey = x.TrackingKey;
                y.CableTractionAssist = x.CableTractionAssist;
                y.CableTractionAssistSpecified = x.CableTractionAssistSpecified;
                y.qualityIndicatorGNSS = To(x.qualityIndicatorGNSS);
                y.qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
                y.accuracyCoordinate = x.accuracyCoordinate;
                y.accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
                y.noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
                y.ObjectKeySpecified = x.ObjectKeySpecified;
                y.SubObjectKeySpecified = x.SubObjectKeySpecified;
                return y;
            }
            return default(T);
        }
        /// <summary>
        /// Array form for any StanForD2010 track coordinate; the shared helper receives a lambda
        /// that sends each element to To&lt;T&gt; with the same T.
        /// </summary>
        public static T[] To<T>(this StanForD2010.ITrackCoordinatesType[] xs) 
            where T : TrackCoordinatesType, new()
            => StanForD2010.Transform.To<StanForD2010.ITrackCoordinatesType, T>(xs, x => To<T>(x));

        #endregion

        #region TrackCoordinatesWithStemKeyType

        /// <summary>
        /// Only the V4p0 stem-key interface is recognised here; any other implementation, or null,
        /// falls to default and returns null rather than throwing.
        /// </summary>
        public static TrackCoordinatesWithStemKeyType To(this StanForD2010.ITrackCoordinatesWithStemKeyType x)
        {
            switch (x)
            {
                case ITrackCoordinatesWithStemKeyType v4p0: return To(v4p0);
                default: return null;
            }
        }

        /// <summary>
        /// Copies a V4p0 stem-key track point into a new concrete instance; the fields match the
        /// V4p0 track coordinate copy above, plus StemKey.
        /// </summary>
        public static TrackCoordinatesWithStemKeyType To(this ITrackCoordinatesWithStemKeyType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new TrackCoordinatesWithStemKeyType();
                y.Latitude = To(x.Latitude);
                y.Longitude = To(x.Longitude);
                y.Altitude = x.Altitude;
                y.CoordinateDate = x.CoordinateDate;
                y.CoordinateDateSpecified = x.CoordinateDateSpecified;
                y.Extension = To(x.Extension);
                y.receiverPosition = To(x.receiverPosition);
                y.ObjectKey = x.ObjectKey;
                y.SubObjectKey = x.SubObjectKey;
                y.TrackingKey = x.TrackingKey;
                y.CableTractionAssist = x.CableTractionAssist;
                y.CableTractionAssistSpecified = x.CableTractionAssistSpecified;
                y.qualityIndicatorGNSS = To(x.qualityIndicatorGNSS);
                y.qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
                y.accuracyCoordinate = x.accuracyCoordinate;
                y.accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
                y.noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
                y.ObjectKeySpecified = x.ObjectKeySpecified;
                y.SubObjectKeySpecified = x.SubObjectKeySpecified;
                // StemKey is the one field this type adds, and it is copied unchanged.
                y.StemKey = x.StemKey;
                return y;
            }
            return null;
        }

        /// <summary>
        /// Array form; each element goes through the dispatching To above, so unsupported elements
        /// become null entries.
        /// </summary>
        public static TrackCoordinatesWithStemKeyType[] To(this StanForD2010.ITrackCoordinatesWithStemKeyType[] xs)
            => StanForD2010.Transform.To<StanForD2010.ITrackCoordinatesWithStemKeyType, TrackCoordinatesWithStemKeyType >(xs, x => To(x));

        #endregion

        #region TrackCoordinatesForwardedProductionType

        /// <summary>
        /// As with stem-key points, only the V4p0 interface is converted; every other input yields
        /// null.
        /// </summary>
        public static TrackCoordinatesForwardedProductionType To(this StanForD2010.ITrackCoordinatesForwardedProductionType x)
        {
            switch (x)
            {
                case ITrackCoordinatesForwardedProductionType v4p0: return To(v4p0);
                default: return null;
            }
        }

        /// <summary>
        /// Same copy as the V4p0 track coordinate, with LoadKey as the added field.
        /// </summary>
        public static TrackCoordinatesForwardedProductionType To(this ITrackCoordinatesForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new TrackCoordinatesForwardedProductionType();
                y.Latitude = To(x.Latitude);
                y.Longitude = To(x.Longitude);
                y.Altitude = x.Altitude;
                y.CoordinateDate = x.CoordinateDate;
                y.CoordinateDateSpecified = x.CoordinateDateSpecified;
                y.Extension = To(x.Extension);
                y.receiverPosition = To(x.receiverPosition);
                y.ObjectKey = x.ObjectKey;
                y.SubObjectKey = x.SubObjectKey;
                y.TrackingKey = x.TrackingKey;
                y.CableTractionAssist = x.CableTractionAssist;
                y.CableTractionAssistSpecified = x.CableTractionAssistSpecified;
                y.qualityIndicatorGNSS = To(x.qualityIndicatorGNSS);
                y.qualityIndicatorGNSSSpecified = x.qualityIndicatorGNSSSpecified;
                y.accuracyCoordinate = x.accuracyCoordinate;
                y.accuracyCoordinateSpecified = x.accuracyCoordinateSpecified;
                y.noOfSatellitesInUseGNSS = x.noOfSatellitesInUseGNSS;
                y.ObjectKeySpecified = x.ObjectKeySpecified;
                y.SubObjectKeySpecified = x.SubObjectKeySpecified;
                // LoadKey is the only field specific to forwarded-production track points.
                y.LoadKey = x.LoadKey;
                return y;
            }
            return null;
        }

        /// <summary>
        /// Array form routed through the dispatching To, one element at a time.
        /// </summary>
        public static TrackCoordinatesForwardedProductionType[] To(this StanForD2010.ITrackCoordinatesForwardedProductionType[] xs)
            => StanForD2010.Transform.To<StanForD2010.ITrackCoordinatesForwardedProductionType, TrackCoordinatesForwardedProductionType > (xs, x => To(x));


        #endregion

        #region TrackCoordinatesOperationalMonitoringType

        /// <summary>
        /// Unlike its neighbours, this type has no field-by-field copy here; a matching V4p0 input
        /// is passed straight to the target's constructor.
        /// </summary>
        public static TrackCoordinatesOperationalMonitoringType To(this StanForD2010.ITrackCoordinatesOperationalMonitoringType  x)
        {
            // The default check runs before the type switch, so a default V4p0 object returns null
            // and never reaches the constructor.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            switch (x)
            {
                case ITrackCoordinatesOperationalMonitoringType v4p0: return new TrackCoordinatesOperationalMonitoringType(v4p0);
                default: return null;
            }
        }

        /// <summary>
        /// Array form; null or unsupported elements become null.
        /// </summary>
        public static TrackCoordinatesOperationalMonitoringType[] To(this StanForD2010.ITrackCoordinatesOperationalMonitoringType[] xs)
            => StanForD2010.Transform.To<StanForD2010.ITrackCoordinatesOperationalMonitoringType, TrackCoordinatesOperationalMonitoringType>(xs, x => To(x));

        #endregion

        #region FellingBunchingObjectInstructionType

        /// <summary>
        /// Builds the V4p0 felling and bunching instruction from its header, object definition and
        /// extension. Each part goes through its own To overload, so a missing part follows that
        /// overload's rules.
        /// </summary>
        public static FellingBunchingObjectInstructionType To(this IFellingBunchingObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new FellingBunchingObjectInstructionType();
                y.FellingBunchingObjectInstructionHeader = To(x.FellingBunchingObjectInstructionHeader);
                y.ObjectDefinition = To(x.ObjectDefinition);
                y.Extension = To(x.Extension);
                return y;
            }
            return null;
        }
        #endregion
        #region FellingBunchingObjectDefinitionObjectInstructionType

        /// <summary>
        /// V4p0 is tested before V3p5, so an object that implements both interfaces takes the V4p0
        /// path. Any other version gives null.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this StanForD2010.IFellingBunchingObjectDefinitionObjectInstructionType x)
        {
            switch (x)
            {        
                case V4p0.IFellingBunchingObjectDefinitionObjectInstructionType           v4p0: return To(v4p0);
                case V3p5.IFellingBunchingObjectDefinitionObjectInstructionType           v3p5: return To(v3p5);
                
                default: return null;
            }
        }
        /// <summary>
        /// V3p5 wraps several IDs in objects; ?.Value unwraps them, so a missing wrapper leaves the
        /// V4p0 string null instead of throwing.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this V3p5.IFellingBunchingObjectDefinitionObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new FellingBunchingObjectDefinitionObjectInstructionType();
                y.ObjectUserID = x.ObjectUserID?.Value;
                y.ObjectName = x.ObjectName;
                y.ObjectModificationDate = To(x.ObjectModificationDate);
                y.ForestCertification = To(x.ForestCertification);
                y.LoggingForm = To(x.LoggingForm);
                y.ObjectArea = x.ObjectArea;
                y.ObjectAreaSpecified = x.ObjectAreaSpecified;
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                // ForestOwner and AuditingOrganisation are converted with false as the second
                // argument, the same as in the V4p0 overload below.
                y.ForestOwner = To(x.ForestOwner, false);
                y.ContractNumber = To(x.ContractNumber);
                y.RealEstateIDObject = x.RealEstateIDObject?.Value;
                y.AuditingOrganisation = To(x.AuditingOrganisation, false);
                y.Extension = To(x.Extension);
                y.TextToMachine = x.TextToMachine;
                y.SubObject = To(x.SubObject);
                // Each species group ID wrapper is reduced to its Value string by the shared
                // collection helper.
                y.SpeciesGroupUserID = StanForD2010.Transform.To<IUserIDType, string>(x.SpeciesGroupUserID,  id => id.Value);
                return y;
            }
            return null;
        }

        /// <summary>
        /// V4p0 input keeps its IDs as plain values, so ObjectUserID and RealEstateIDObject are
        /// copied without unwrapping.
        /// </summary>
        public static FellingBunchingObjectDefinitionObjectInstructionType To(this IFellingBunchingObjectDefinitionObjectInstructionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new FellingBunchingObjectDefinitionObjectInstructionType();
                y.ObjectUserID = x.ObjectUserID;
                y.ObjectName = x.ObjectName;
                y.ObjectModificationDate = To(x.ObjectModificationDate);
                y.ForestCertification = To(x.ForestCertification);
                y.LoggingForm = To(x.LoggingForm);
                y.ObjectArea = x.ObjectArea;
                y.ObjectAreaSpecified = x.ObjectAreaSpecified;
                y.LoggingOrganisation = To(x.LoggingOrganisation);
                y.ForestOwner = To(x.ForestOwner, false);
                y.ContractNumber = To(x.ContractNumber);
                y.RealEstateIDObject = x.RealEstateIDObject;
                y.AuditingOrganisation = To(x.AuditingOrganisation , false);
                y.Extension = To(x.Extension);
                y.TextToMachine = x.TextToMachine;
                y.SubObject = To(x.SubObject);
                // The species group IDs are passed to the shared helper without a projection,
                // unlike the V3p5 path.
                y.SpeciesGroupUserID = StanForD2010.Transform.To(x.SpeciesGroupUserID);
                return y;
            }
            return null;
        }
        #endregion
        #region ClassifiedProductDefinitionMachineForwardedProductionType

            /// <summary>
            /// Maps a V2p1 common product definition onto the forwarded-production product type.
            /// V2p1 has no presentation order, description or product class, so those stay at their
            /// constructor defaults.
            /// </summary>
            public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V2p1.ICommonProductDefinitionMachineType x)
            {
                if (!StanForD2010.Transform.IsDefault(x))
                {
                    var z = new ClassifiedProductDefinitionMachineForwardedProductionType();
                    z.ProductName = x.ProductName;
                    z.ModificationDate = To(x.ModificationDate);
                    // Info and version use the generic To<InfoType> and To<VersionType> forms for
                    // the V2p1 source types.
                    z.ProductInfo = To<InfoType>(x.ProductInfo);
                    z.ProductVersion = To<VersionType>(x.ProductVersion);
                    z.ProductBuyer = To(x.ProductBuyer, false);
                    z.LoggingOrganisation = To(x.LoggingOrganisation);
                    z.ProductDestination = To(x.ProductDestination);
                    z.ProductGroupName = x.ProductGroupName;
                    z.StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode);
                    z.Extension = To(x.Extension);
                    // ProductUserID is unwrapped with ?.Value and SpeciesGroupKey is parsed to
                    // ulong, as in the V3p0 and V3p1 overloads.
                    z.ProductUserID = x.ProductUserID?.Value;
                    z.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                    return z;
                }
                return null;
        }
        /// <summary>
        /// V3p0 adds ProductPresentationOrder and ProductDescription to the V2p1 field set; IDs and
        /// keys are still unwrapped and parsed.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var z = new ClassifiedProductDefinitionMachineForwardedProductionType();
                z.ProductName = x.ProductName;
                z.ModificationDate = To(x.ModificationDate);
                z.ProductInfo = To(x.ProductInfo);
                z.ProductVersion = To(x.ProductVersion);
                z.ProductBuyer = To(x.ProductBuyer, false);
                z.LoggingOrganisation = To(x.LoggingOrganisation);
                z.ProductDestination = To(x.ProductDestination);
                z.ProductGroupName = x.ProductGroupName;
                z.StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode);
                z.Extension = To(x.Extension);
                z.ProductPresentationOrder = x.ProductPresentationOrder;
                z.ProductDescription = x.ProductDescription;
                z.ProductUserID = x.ProductUserID?.Value;
                z.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                return z;
            }
            return null;
        }
        /// <summary>
        /// V3p1 adds ProductClass on top of the V3p0 fields; everything else is handled the same
        /// way.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var z = new ClassifiedProductDefinitionMachineForwardedProductionType();
                z.ProductName = x.ProductName;
                z.ModificationDate = To(x.ModificationDate);
                z.ProductInfo = To(x.ProductInfo);
                z.ProductVersion = To(x.ProductVersion);
                z.ProductBuyer = To(x.ProductBuyer, false);
                z.LoggingOrganisation = To(x.LoggingOrganisation);
                z.ProductDestination = To(x.ProductDestination);
                z.ProductGroupName = x.ProductGroupName;
                z.StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode);
                z.Extension = To(x.Extension);
                z.ProductPresentationOrder = x.ProductPresentationOrder;
                z.ProductDescription = x.ProductDescription;
                z.ProductUserID = x.ProductUserID?.Value;
                z.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                // ProductClass is copied directly.
                z.ProductClass = x.ProductClass;
                return z;
            }
            return null;
        }
        /// <summary>
        /// V4p0 source: same fields as V3p1, but ProductUserID and SpeciesGroupKey are already in
        /// the target's form and are copied directly.
        /// </summary>
        public static ClassifiedProductDefinitionMachineForwardedProductionType To(this IClassifiedProductDefinitionMachineForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var z = new ClassifiedProductDefinitionMachineForwardedProductionType();
                z.ProductName = x.ProductName;
                z.ModificationDate = To(x.ModificationDate);
                z.ProductInfo = To(x.ProductInfo);
                z.ProductVersion = To(x.ProductVersion);
                z.ProductBuyer = To(x.ProductBuyer, false);
                z.LoggingOrganisation = To(x.LoggingOrganisation);
                z.ProductDestination = To(x.ProductDestination);
                z.ProductGroupName = x.ProductGroupName;
                z.StemTypeCode = StanForD2010.Transform.To(x.StemTypeCode);
                z.Extension = To(x.Extension);
                z.ProductPresentationOrder = x.ProductPresentationOrder;
                z.ProductDescription = x.ProductDescription;
                z.ProductUserID = x.ProductUserID;
                z.SpeciesGroupKey = x.SpeciesGroupKey;
                z.ProductClass = x.ProductClass;
                return z;
            }
            return null;
        }


        #endregion

        #region DataTableGroupProductionType

        /// <summary>
        /// Recognises V4p0 first, then V2p1; other versions or null give null.
        /// </summary>
        public static DataTableGroupProductionType To(this StanForD2010.IDataTableGroupProductionType x)
        {
            switch (x)
            {
                case V4p0.IDataTableGroupProductionType           v4p0: return To(v4p0);
                case V2p1.IDataTableGroupProductionType           v2p1: return To(v2p1);                
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 keeps Item as a string, so it is converted with To&lt;ulong&gt;, while
        /// ItemElementName is converted to the V4p0 choice enum so it still says what Item holds.
        /// </summary>
        public static DataTableGroupProductionType To(this V2p1.IDataTableGroupProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DataTableGroupProductionType();
                y.DataTable = To(x.DataTable);
                y.tableGroupID = x.tableGroupID;
                y.tableGroupName = x.tableGroupName;
                y.Item = To<ulong>(x.Item);
                y.ItemElementName = To(x.ItemElementName);
                return y;
            }
            return null;
        }

        /// <summary>
        /// V4p0 source: Item is copied directly, and only the table data and element-name enum pass
        /// through To.
        /// </summary>
        public static DataTableGroupProductionType To(this IDataTableGroupProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DataTableGroupProductionType();
                y.DataTable = To(x.DataTable);
                y.tableGroupID = x.tableGroupID;
                y.tableGroupName = x.tableGroupName;
                y.Item = x.Item;
                y.ItemElementName = To(x.ItemElementName);
                return y;
            }
            return null;
        }
        /// <summary>
        /// Array form going through the version dispatcher per element.
        /// </summary>
        public static DataTableGroupProductionType[] To(this StanForD2010.IDataTableGroupProductionType[] xs)
            => StanForD2010.Transform.To<StanForD2010.IDataTableGroupProductionType, DataTableGroupProductionType>(xs, x => To(x));

        #endregion

        #region ForwardedProductionType

        /// <summary>
        /// Builds the top-level forwarded-production document from header, machine and extension.
        /// </summary>
        public static ForwardedProductionType To(this IForwardedProductionType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ForwardedProductionType();
                y.ForwardedProductionHeader = To (x.ForwardedProductionHeader );
                // The machine conversion also receives the header's ModificationDate; if the
                // header is null, ?. passes null instead of throwing.
                y.Machine = To(x.Machine, x.ForwardedProductionHeader?.ModificationDate);
                y.Extension = To(x.Extension);
                return y;
            }
            return null;
        }
        #endregion

        #region DeliveryDefinitionWithDetailsType

        /// <summary>
        /// Checks V4p0, then V3p0, then V2p1; any other version or null returns null.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this StanForD2010.IDeliveryDefinitionWithDetailsType x)
        {
            switch (x)
            {
                case V4p0.IDeliveryDefinitionWithDetailsType v4p0: return To(v4p0);
                case V3p0.IDeliveryDefinitionWithDetailsType v3p0: return To(v3p0);
                case V2p1.IDeliveryDefinitionWithDetailsType v2p1: return To(v2p1);
                default: return null;
            }
        }
        /// <summary>
        /// V2p1 delivery: keys are parsed to ulong and the user ID is unwrapped. No presentation
        /// order, extension or description is set.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V2p1.IDeliveryDefinitionWithDetailsType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionWithDetailsType();
                y.DeliveryKey = To<ulong>(x.DeliveryKey);
                y.DeliveryUserID = x.DeliveryUserID?.Value;
                y.DeliveryName = StanForD2010.Transform.To(x.DeliveryName);
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To<InfoType>(x.DeliveryInfo);
                y.DeliveryVersion = To<VersionType>(x.DeliveryVersion);
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                y.DeliveryEstimation = To(x.DeliveryEstimation);
                // Density feeds two targets: ToDecimal gives the numeric Density, and
                // ToLoadVolumeCategoryType on the same value gives ForwardingVolumeCategory, since
                // V2p1 has no separate category field.
                y.Density = StanForD2010.Transform.ToDecimal(x.Density);
                y.ForwardingVolumeCategory = To(StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density));
                // ProductKey is handed to To<ulong> directly here, while V3p0 maps it through the
                // collection helper key by key.
                y.ProductKey = To<ulong>(x.ProductKey);                
                return y;
            }
            return null;
        }
        /// <summary>
        /// V3p0 delivery: same Density-derived category as V2p1, plus presentation order, extension
        /// and description.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this V3p0.IDeliveryDefinitionWithDetailsType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionWithDetailsType();
                y.DeliveryKey = To<ulong>(x.DeliveryKey);
                y.DeliveryUserID = x.DeliveryUserID?.Value;
                y.DeliveryName = StanForD2010.Transform.To(x.DeliveryName);
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To(x.DeliveryInfo);
                y.DeliveryVersion = To(x.DeliveryVersion);
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                y.DeliveryEstimation = To(x.DeliveryEstimation);
                y.Density = StanForD2010.Transform.ToDecimal(x.Density);
                y.ForwardingVolumeCategory = To(StanForD2010.Transform.ToLoadVolumeCategoryType(x.Density));
                // Each string product key is converted to ulong on its own through the shared
                // helper's lambda.
                y.ProductKey = StanForD2010.Transform.To<string, ulong>(x.ProductKey, key => To<ulong>(key));
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = To(x.Extension);
                y.DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription);
                return y;
            }
            return null;
        }

        /// <summary>
        /// V4p0 delivery: Density, keys and user ID are copied as they are, and
        /// ForwardingVolumeCategory comes from the source's own category field instead of from
        /// Density.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType To(this IDeliveryDefinitionWithDetailsType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new DeliveryDefinitionWithDetailsType();
                y.DeliveryKey = x.DeliveryKey;
                y.DeliveryUserID = x.DeliveryUserID;
                y.DeliveryName = StanForD2010.Transform.To(x.DeliveryName);
                y.ModificationDate = To(x.ModificationDate);
                y.DeliveryInfo = To(x.DeliveryInfo);
                y.DeliveryVersion = To(x.DeliveryVersion);
                y.DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination);
                y.DeliveryEstimation = To(x.DeliveryEstimation);
                y.Density = x.Density;
                y.ForwardingVolumeCategory = To(x.ForwardingVolumeCategory);
                y.ProductKey = x.ProductKey;
                y.DeliveryPresentationOrder = x.DeliveryPresentationOrder;
                y.Extension = To(x.Extension);
                y.DeliveryDescription = StanForD2010.Transform.To(x.DeliveryDescription);
                return y;
            }
            return null;
        }


        /// <summary>
        /// Array form; elements of unsupported versions become null.
        /// </summary>
        public static DeliveryDefinitionWithDetailsType[] To(this StanForD2010.IDeliveryDefinitionWithDetailsType[] xs)
            => StanForD2010.Transform.To<StanForD2010.IDeliveryDefinitionWithDetailsType, DeliveryDefinitionWithDetailsType>(xs, x => To(x));

        #endregion


        #region ForwardingStatusType

        /// <summary>
        /// V4p0 is checked before V2p1; anything else gives null.
        /// </summary>
        public static ForwardingStatusType To(this StanForD2010.IForwardingStatusType x)
        {
            switch (x)
            {                
                case V4p0.IForwardingStatusType v4p0: return To(v4p0);
                case V2p1.IForwardingStatusType v2p1: return To(v2p1);
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keeps location and delivery keys as strings, so both go through To&lt;ulong&gt;.
        /// The start and end dates, and the end date's Specified flag, are copied as they are.
        /// </summary>
        public static ForwardingStatusType To(this V2p1.IForwardingStatusType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ForwardingStatusType();
                y.LocationKey = To<ulong>(x.LocationKey);
                y.DeliveryKey = To<ulong>(x.DeliveryKey);
                y.ForwardStartDate = x.ForwardStartDate;
                y.ForwardEndDate = x.ForwardEndDate;
                y.ForwardEndDateSpecified = x.ForwardEndDateSpecified;
                return y;
            }
            return null;
        }

        /// <summary>
        /// V4p0 forwarding status: every field is already in V4p0 form and is copied directly.
        /// </summary>
        public static ForwardingStatusType To(this IForwardingStatusType x)
        {
            if (!StanForD2010.Transform.IsDefault(x))
            {
                var y = new ForwardingStatusType();
                y.LocationKey = x.LocationKey;
                y.DeliveryKey = x.DeliveryKey;
                y.ForwardStartDate = x.ForwardStartDate;
                y.ForwardEndDate = x.ForwardEndDate;
                y.ForwardEndDateSpecified = x.ForwardEndDateSpecified;
                return y;
            }
            return null;
        }


        #endregion


    }
}
