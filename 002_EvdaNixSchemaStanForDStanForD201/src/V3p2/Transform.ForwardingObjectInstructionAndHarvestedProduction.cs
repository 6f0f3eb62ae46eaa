/*
 * Converts StanForD2010 harvested-production objects from the V2p1, V3p0, V3p3, V3p4, V4p0 and
 * V4p1 schema interfaces into the V3p2 classes. Each dispatcher overload takes a version-neutral
 * interface and tries one version interface after another through Match, in a fixed order, joined
 * by ??. The first branch that gives a non-null result wins. Version-specific overloads return
 * null when IsDefault reports the source as default; otherwise they build the V3p2 object field by
 * field and hand nested values to other To overloads. The conversion starts at the
 * HarvestedProductionType overload, which takes the header's modification date and passes it down
 * the machine chain.
 */
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        #region HarvestedProductionType

        #region ITransform implementations

        /// <summary>
        /// Converts a V2p1 object definition. LocationUserID is not read from x: it is the array
        /// the caller passes, stored as given, even when it is null. Every other field is either
        /// copied directly or converted by its own To overload. ObjectUserID, ForestOwner and
        /// AuditingOrganisation use the overload with a false flag. If IsDefault(x) is true, no
        /// object is built and the result is null.
        /// </summary>
        public static V3p2.ObjectDefinitionForwardingObjectInstructionType
            To(this V2p1.IObjectDefinitionForwardingObjectInstructionType x, V3p2.UserIDType[] locationUserID)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID.To(false)
                
                ,
                ObjectName = x.ObjectName

                ,
                ObjectModificationDate = x.ObjectModificationDate.To()
                
                ,
                ForestCertification = x.ForestCertification.To()
                
                ,
                LoggingForm = x.LoggingForm.To()
                
                ,
                ObjectArea = x.ObjectArea

                ,
                ObjectAreaSpecified = x.ObjectAreaSpecified

                ,
                LoggingOrganisation = x.LoggingOrganisation.To()
                
                ,
                ForestOwner = x.ForestOwner.To(false)
                
                ,
                ContractNumber = x.ContractNumber.To()
                
                ,
                RealEstateIDObject = x.RealEstateIDObject.To()
                
                ,
                AuditingOrganisation = x.AuditingOrganisation.To(false)
                
                ,
                Extension = x.Extension.To()
                
                ,
                TextToMachine = x.TextToMachine

                ,
                SubObject = x.SubObject.To()
                
                ,
                DeliveryUserID = x.DeliveryUserID.To()
                
                ,
                LocationUserID = locationUserID
            } : null;
        /// <summary>
        /// Same field mapping as the V2p1 overload, except that LocationUserID is converted from
        /// x's own LocationUserID through To(). That is why this overload needs no extra parameter.
        /// It returns null when IsDefault(x) is true.
        /// </summary>
        public static V3p2.ObjectDefinitionForwardingObjectInstructionType
            To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x) 
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID.To(false)
                
                ,
                ObjectName = x.ObjectName

                ,
                ObjectModificationDate = x.ObjectModificationDate.To()
                
                ,
                ForestCertification = x.ForestCertification.To()
                
                ,
                LoggingForm = x.LoggingForm.To()
                
                ,
                ObjectArea = x.ObjectArea

                ,
                ObjectAreaSpecified = x.ObjectAreaSpecified

                ,
                LoggingOrganisation = x.LoggingOrganisation.To()
                
                ,
                ForestOwner = x.ForestOwner.To(false)
                
                ,
                ContractNumber = x.ContractNumber.To()
                
                ,
                RealEstateIDObject = x.RealEstateIDObject.To()
                
                ,
                AuditingOrganisation = x.AuditingOrganisation.To(false)
                
                ,
                Extension = x.Extension.To()
                
                ,
                TextToMachine = x.TextToMachine

                ,
                SubObject = x.SubObject.To()
                
                ,
                DeliveryUserID = x.DeliveryUserID.To()
                
                ,
                LocationUserID = x.LocationUserID.To()
            }: null;
        /// <summary>
        /// The V4p0 source differs from the older overloads in three ways. ObjectUserID and
        /// RealEstateIDObject go through the generic To&lt;T&gt; with an explicit V3p2 target type.
        /// Delivery and location IDs come from the plural DeliveryUserIDs and LocationUserIDs
        /// containers, which the two container overloads below turn into UserIDType arrays. The
        /// other fields follow the older overloads, including the false flag on ForestOwner and
        /// AuditingOrganisation.
        /// </summary>
        public static V3p2.ObjectDefinitionForwardingObjectInstructionType
            To(this V4p0.IObjectDefinitionForwardingObjectInstructionType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.ObjectDefinitionForwardingObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID.To<V3p2.UserIDType>()
                
                ,
                ObjectName = x.ObjectName

                ,
                ObjectModificationDate = x.ObjectModificationDate.To()
                
                ,
                ForestCertification = x.ForestCertification.To()
                
                ,
                LoggingForm = x.LoggingForm.To()
                
                ,
                ObjectArea = x.ObjectArea

                ,
                ObjectAreaSpecified = x.ObjectAreaSpecified

                ,
                LoggingOrganisation = x.LoggingOrganisation.To()
                
                ,
                ForestOwner = x.ForestOwner.To(false)
                
                ,
                ContractNumber = x.ContractNumber.To()
                
                ,
                RealEstateIDObject = x.RealEstateIDObject.To<V3p2.RealEstateIDObjectType>()
                
                ,
                AuditingOrganisation = x.AuditingOrganisation.To(false)
                
                ,
                Extension = x.Extension.To()
                
                ,
                TextToMachine = x.TextToMachine

                ,
                SubObject = x.SubObject.To()
                
                ,
                DeliveryUserID = x.DeliveryUserIDs.To()
                
                ,
                LocationUserID = x.LocationUserIDs.To()
            }: null;
        /// <summary>
        /// Wraps a single delivery ID as a V3p2 UserIDType by copying only Value. Any other member
        /// of the source is dropped. Returns null when IsDefault(x) is true.
        /// </summary>
        public static V3p2.UserIDType
            To(this StanForD2010.IDeliveryUserIDType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.UserIDType()
            {
                Value = x.Value
            } : null;
        /// <summary>
        /// Both null-conditional steps make the result null when the container is null or its
        /// DeliveryUserID array is null. Otherwise each entry is mapped through its To overload,
        /// which gives one UserIDType per delivery ID.
        /// </summary>
        public static V3p2.UserIDType[]
            To(this StanForD2010.IDeliveryUserIDsType xs)
            => xs?.DeliveryUserID?.To((x) => x.To());
        /// <summary>
        /// Locations where the transport is going as "userIDType"
        /// </summary>
        public static V3p2.UserIDType[]
            To(this StanForD2010.ILocationUserIDsType xs)
            => xs?.LocationUserID?.To((x) => x.To<V3p2.UserIDType>());
        /// <summary>
        /// Locations where the transport is going as "userIDType"
        /// </summary>
        public static V3p2.UserIDType[]
            GetLocationUserIds(this StanForD2010.ILocationDefinitionType[] xs)
            => xs.To((x) => x.GetLocationUserId());
        /// <summary>
        /// Gives f applied to x, or null when x is null, as after an "as" cast that did not match.
        /// The object it is called on only fixes the result type for the ?? chains in this file.
        /// </summary>
        internal static T Match<T, X>(this T target, X x, System.Func<X, T> f) where T : class where X : class
            => x is null ? null : f(x);

        /// <summary>
        /// Reads the location user ID from a location definition by trying the V2p1 interface
        /// first, using To(false), and then the V4p0 interface, using the generic
        /// To&lt;V3p2.UserIDType&gt;(). A definition that implements neither interface, or a null
        /// x, yields null. Unlike most converters here, no IsDefault check is made before reading
        /// LocationUserID.
        /// </summary>
        public static V3p2.UserIDType
            GetLocationUserId(this StanForD2010.ILocationDefinitionType x) 
            => new V3p2.UserIDType().Match(
                x as V2p1.ILocationDefinitionType,
                (n) => n.LocationUserID.To(false)
            ) ?? 
            new V3p2.UserIDType().Match(
                x as V4p0.ILocationDefinitionType,
                (n) => n.LocationUserID.To<V3p2.UserIDType>()
            );
        #endregion

        /// <summary>
        /// Dispatches a boom position to the newest matching version overload, in the order V4p1,
        /// V4p0, V3p0. The new BoomPositioningType instances only fix Match's result type. If a
        /// matched branch returns null, for example because IsDefault held, ?? goes on to the later
        /// interfaces. A source of any other version, or a null x, gives null.
        /// </summary>
        public static V3p2.BoomPositioningType
            To(this EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType x) 
            => new V3p2.BoomPositioningType().Match(
                x as V4p1.IBoomPositioningType,
                (n) => n.To()
            ) ?? 
            new V3p2.BoomPositioningType().Match(
                x as V4p0.IBoomPositioningType,
                (n) => n.To()
            ) ??
            new V3p2.BoomPositioningType().Match(
                x as V3p0.IBoomPositioningType,
                (n) => n.To()
            );
        /// <summary>
        /// V3p0 boom positions map one-to-one. Angle, extension and bearing are copied as they are,
        /// and only the category is converted. Returns null when IsDefault(x) is true.
        /// </summary>
        public static V3p2.BoomPositioningType
            To(this V3p0.IBoomPositioningType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.BoomPositioningType()
            {
                BoomAngle = x.BoomAngle

                ,
                BoomExtension = x.BoomExtension

                ,
                MachineBearing = x.MachineBearing

                ,
                boomPositioningCategory = x.boomPositioningCategory.To()

            } : null;
        /// <summary>
        /// The V4p0 MachineBearing is not assigned directly. It is turned into the V3p2 value
        /// through GetDecimalValue(), while angle and extension are copied unchanged and the
        /// category is converted.
        /// </summary>
        public static V3p2.BoomPositioningType
            To(this V4p0.IBoomPositioningType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.BoomPositioningType()
            {
                BoomAngle = x.BoomAngle

                ,
                BoomExtension = x.BoomExtension

                ,
                MachineBearing = x.MachineBearing.GetDecimalValue()

                ,
                boomPositioningCategory = x.boomPositioningCategory.To()
                
            } : null;
        /// <summary>
        /// In V4p1 both the angle and the bearing need a conversion step. BoomAngle is read through
        /// GetBoomAngle() on the whole source object, and MachineBearing through GetDecimalValue(),
        /// as in V4p0. BoomExtension is copied unchanged.
        /// </summary>
        public static V3p2.BoomPositioningType
            To(this V4p1.IBoomPositioningType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.BoomPositioningType()
            {
                BoomAngle = x.GetBoomAngle()

                ,
                BoomExtension = x.BoomExtension

                ,
                MachineBearing = x.MachineBearing.GetDecimalValue()

                ,
                boomPositioningCategory = x.boomPositioningCategory.To()
                
            } : null;
        /// <summary>
        /// Converts each element of a boom-position array through the dispatcher above. The outcome
        /// for a null array or null elements is set by the shared array To helper and by that
        /// dispatcher.
        /// </summary>
        public static V3p2.BoomPositioningType[] 
            To(this EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// Tries V4p0 first and then V2p1. Any other version, or a null x, yields null. A V4p0
        /// match that converts to null falls through to the V2p1 attempt.
        /// </summary>
        public static V3p2.DataTableGroupHarvestedProductionType
            To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType x) 
            => new V3p2.DataTableGroupHarvestedProductionType().Match(
                x as V4p0.IDataTableGroupHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.DataTableGroupHarvestedProductionType().Match(
                x as V2p1.IDataTableGroupHarvestedProductionType,
                (n) => n.To()
            );
        /// <summary>
        /// Copies the group ID, group name and ObjectKey directly and converts the nested
        /// DataTable. Returns null when IsDefault(x) is true.
        /// </summary>
        public static V3p2.DataTableGroupHarvestedProductionType
            To(this V2p1.IDataTableGroupHarvestedProductionType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.DataTableGroupHarvestedProductionType()
            {
                DataTable = x.DataTable.To()

                ,
                tableGroupID = x.tableGroupID

                ,
                tableGroupName = x.tableGroupName

                ,
                ObjectKey = x.ObjectKey

                
            } : null;
        /// <summary>
        /// Same mapping as the V2p1 overload, but the V4p0 ObjectKey is turned into the V3p2 string
        /// form with ToStr() rather than assigned directly.
        /// </summary>
        public static V3p2.DataTableGroupHarvestedProductionType
            To(this V4p0.IDataTableGroupHarvestedProductionType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.DataTableGroupHarvestedProductionType()
            {
                DataTable = x.DataTable.To()

                ,
                tableGroupID = x.tableGroupID

                ,
                tableGroupName = x.tableGroupName

                ,
                ObjectKey = x.ObjectKey.ToStr()

            } : null;
        /// <summary>
        /// Maps each data-table group through the version dispatcher, so an array may mix V2p1 and
        /// V4p0 entries.
        /// </summary>
        public static V3p2.DataTableGroupHarvestedProductionType[] 
            To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupHarvestedProductionType[] xs)
            => xs.To((x) => x.To());

        /// <summary>
        /// Dispatch order is V4p0, then V2p1. Inputs of any other version, and null input, convert
        /// to null.
        /// </summary>
        public static V3p2.DiameterSectionDefinitionMachineType
            To(this StanForD2010.IDiameterSectionDefinitionMachineType x) 
            => new V3p2.DiameterSectionDefinitionMachineType().Match(
                x as V4p0.IDiameterSectionDefinitionMachineType,
                (n) => n.To()
            ) ?? 
            new V3p2.DiameterSectionDefinitionMachineType().Match(
                x as V2p1.IDiameterSectionDefinitionMachineType,
                (n) => n.To()
            );
        /// <summary>
        /// The V2p1 user ID uses the To(false) overload. DiameterSectionUsage is converted, while
        /// its Specified flag is copied so the V3p2 object keeps the same presence state. Keys and
        /// limits are copied unchanged.
        /// </summary>
        public static V3p2.DiameterSectionDefinitionMachineType
            To(this V2p1.IDiameterSectionDefinitionMachineType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.DiameterSectionDefinitionMachineType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To(false)

                ,
                DiameterSectionName = x.DiameterSectionName

                ,
                MinimumDiameter = x.MinimumDiameter

                ,
                MinimumLength = x.MinimumLength

                ,
                DiameterSectionUsage = x.DiameterSectionUsage.To()

                ,
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified

                ,
                DiameterSectionKey = x.DiameterSectionKey

                ,
                SpeciesGroupKey = x.SpeciesGroupKey
                
            } : null;
        /// <summary>
        /// For V4p0, the user ID goes through To&lt;V3p2.UserIDType&gt;(). Both DiameterSectionKey
        /// and SpeciesGroupKey are turned into strings with ToStr(), where the V2p1 overload
        /// assigns them directly.
        /// </summary>
        public static V3p2.DiameterSectionDefinitionMachineType
            To(this V4p0.IDiameterSectionDefinitionMachineType x)
            => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.DiameterSectionDefinitionMachineType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To<V3p2.UserIDType>()

                ,
                DiameterSectionName = x.DiameterSectionName

                ,
                MinimumDiameter = x.MinimumDiameter

                ,
                MinimumLength = x.MinimumLength

                ,
                DiameterSectionUsage = x.DiameterSectionUsage.To()

                ,
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified

                ,
                DiameterSectionKey = x.DiameterSectionKey.ToStr()

                ,
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr()

            } : null;
        /// <summary>
        /// Element-wise conversion of diameter-section definitions through the version dispatcher
        /// above.
        /// </summary>
        public static V3p2.DiameterSectionDefinitionMachineType[] 
            To(this StanForD2010.IDiameterSectionDefinitionMachineType[] xs)
            => xs.To((x) => x.To());





        /// <summary>
        /// Top-level entry. The header is converted, and its ModificationDate is passed to the
        /// machine converter. The null-conditional means a missing header passes a null date rather
        /// than throwing. Only the V2p1 machine branch uses that date. Returns null when
        /// IsDefault(x) is true.
        /// </summary>
        public static V3p2.HarvestedProductionType 
            To (this EvdaNix.Schema.StanForD.StanForD2010.IHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.HarvestedProductionType()
            {
                HarvestedProductionHeader = x.HarvestedProductionHeader.To()
                ,
                Machine = x.Machine.To(x.HarvestedProductionHeader?.ModificationDate)
                ,
                Extension = x.Extension.To()
            } : null;


        /// <summary>
        /// Converts the diameter category and copies the numeric Value. Works on the
        /// version-neutral interface directly, with no version dispatch. Returns null when
        /// IsDefault(x) is true.
        /// </summary>
        public static V3p2.LogDiameterType 
            To (this StanForD2010.ILogDiameterType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.LogDiameterType()
            {
                logDiameterCategory = x.logDiameterCategory.To()
                ,
                Value = x.Value
            } : null;

        /// <summary>
        /// Maps each log diameter through the single-diameter overload above.
        /// </summary>
        public static V3p2.LogDiameterType[] 
            To (this StanForD2010.ILogDiameterType[] xs) => xs.To((x) => x.To());

        #region LogHarvestedProductionTypes
        /// <summary>
        /// Unlike most dispatchers in this file, this one tries V2p1 before V4p0. If one source
        /// object implemented both interfaces, the V2p1 mapping would be the one used, unless it
        /// returned null.
        /// </summary>
        public static V3p2.LogHarvestedProductionType 
            To (this EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType x) => new V3p2.LogHarvestedProductionType().Match(
                x as V2p1.ILogHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.LogHarvestedProductionType().Match(
                x as V4p0.ILogHarvestedProductionType,
                (n) => n.To()
            );
        /// <summary>
        /// Copies the keys, TopSawing and FindButtEndFunction along with their Specified flags, and
        /// converts volume, cutting category, diameter-section production, extension and
        /// measurement through their own overloads.
        /// </summary>
        public static V3p2.LogHarvestedProductionType 
            To (this V2p1.ILogHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.LogHarvestedProductionType()
            {
                LogKey = x.LogKey
                ,
                ProductKey = x.ProductKey
                ,
                LogVolume = x.LogVolume.To()
                ,
                CuttingCategory = x.CuttingCategory.To()
                ,
                DiameterSectionProduction = x.DiameterSectionProduction.To()
                ,
                TopSawing = x.TopSawing
                ,
                TopSawingSpecified = x.TopSawingSpecified
                ,
                FindButtEndFunction = x.FindButtEndFunction
                ,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified
                ,
                Extension = x.Extension.To()
                ,
                LogMeasurement = x.LogMeasurement.To()
            } : null;
        /// <summary>
        /// Matches the V2p1 log mapping except for ProductKey, which is turned into the V3p2 string
        /// form with ToStr(). LogKey is still copied as it is.
        /// </summary>
        public static V3p2.LogHarvestedProductionType
            To (this V4p0.ILogHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.LogHarvestedProductionType()
            {
                LogKey = x.LogKey
                ,
                ProductKey = x.ProductKey.ToStr()
                ,
                LogVolume = x.LogVolume.To()
                ,
                CuttingCategory = x.CuttingCategory.To()
                ,
                DiameterSectionProduction = x.DiameterSectionProduction.To()
                ,
                TopSawing = x.TopSawing
                ,
                TopSawingSpecified = x.TopSawingSpecified
                ,
                FindButtEndFunction = x.FindButtEndFunction
                ,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified
                ,
                Extension = x.Extension.To()
                ,
                LogMeasurement = x.LogMeasurement.To()
            } : null;
        /// <summary>
        /// Element-wise conversion of logs through the version dispatcher, so the outcome for each
        /// entry depends on whether it is V2p1 or V4p0.
        /// </summary>
        public static V3p2.LogHarvestedProductionType[]
            To (this EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType[] xs) => xs.To((x) => x.To());

        #endregion

        /// <summary>
        /// Dispatch order is V4p0, then V2p1. Inputs of any other version convert to null.
        /// </summary>
        public static V3p2.LogMeasurementType
            To (this EvdaNix.Schema.StanForD.StanForD2010.ILogMeasurementType x) => new V3p2.LogMeasurementType().Match(
                x as V4p0.ILogMeasurementType,
                (n) => n.To()
            ) ?? 
            new V3p2.LogMeasurementType().Match(
                x as V2p1.ILogMeasurementType,
                (n) => n.To()
            );
        /// <summary>
        /// V2p1 LogLength is assigned as it is. The diameters go through the array overload and the
        /// measurement category is converted.
        /// </summary>
        public static V3p2.LogMeasurementType
            To (this V2p1.ILogMeasurementType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.LogMeasurementType()
            {
                LogDiameter = x.LogDiameter.To()
                ,
                LogLength = x.LogLength
                ,
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : null;
        /// <summary>
        /// The V4p0 LogLength is formatted as text with the invariant culture, so the result does
        /// not depend on the machine's locale. For example, a length of 4.5 becomes "4.5" even
        /// where the current culture writes "4,5".
        /// </summary>
        public static V3p2.LogMeasurementType
            To (this V4p0.ILogMeasurementType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.LogMeasurementType()
            {
                LogDiameter = x.LogDiameter.To()
                ,
                LogLength = x.LogLength.ToString(System.Globalization.CultureInfo.InvariantCulture)
                ,
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : null;
        
        #region MachineHarvestedProductionTypes
        /// <summary>
        /// Tries the machine versions from newest to oldest: V4p0, V3p4, V3p3, V3p0, V2p1.
        /// modificationDate is passed only to the V2p1 branch, because the newer overloads take no
        /// date. Any other version, or a null x, yields null. A null result from a matched branch
        /// lets ?? try the remaining interfaces.
        /// </summary>
        public static V3p2.MachineHarvestedProductionType 
            To (this EvdaNix.Schema.StanForD.StanForD2010.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType modificationDate) => new V3p2.MachineHarvestedProductionType().Match(
                x as V4p0.IMachineHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.MachineHarvestedProductionType().Match(
                x as V3p4.IMachineHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.MachineHarvestedProductionType().Match(
                x as V3p3.IMachineHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.MachineHarvestedProductionType().Match(
                x as V3p0.IMachineHarvestedProductionType,
                (n) => n.To()
            ) ?? 
            new V3p2.MachineHarvestedProductionType().Match(
                x as V2p1.IMachineHarvestedProductionType,
                (n) => n.To(modificationDate)
            );
        /// <summary>
        /// Builds the V3p2 machine from V2p1. MachineOwner and LoggingContractor use the To(true)
        /// overload, and MachineUserID uses To(false). The caller's modificationDate is forwarded
        /// to the object-definition conversion. BaseMachineManufacturerID is not assigned here, so
        /// it keeps the default value of the V3p2 class.
        /// </summary>
        public static V3p2.MachineHarvestedProductionType 
            To (this V2p1.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType modificationDate) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.MachineHarvestedProductionType()
            {
                MachineKey = x.MachineKey
                ,
                MachineUserID = x.MachineUserID.To(false)
                ,
                MachineOwnerID = x.MachineOwnerID
                ,
                MachineApplicationVersion = x.MachineApplicationVersion
                ,
                MachineBaseManufacturer = x.MachineBaseManufacturer
                ,
                MachineBaseModel = x.MachineBaseModel.To()
                ,
                RegistrationNumber = x.RegistrationNumber
                ,
                MachineOwner = x.MachineOwner.To(true)
                ,
                LoggingContractor = x.LoggingContractor.To(true)
                ,
                OperatorDefinition = x.OperatorDefinition.To()
                ,
                Extension = x.Extension.To()
                ,
                machineCategory = x.machineCategory.To()
                ,
                MachineHeadManufacturer = x.MachineHeadManufacturer
                ,
                MachineHeadModel = x.MachineHeadModel.To()
                ,
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                ,
                ProductDefinition = x.ProductDefinition.To()
                ,
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                ,
                ObjectDefinition = x.ObjectDefinition.To(modificationDate)
                ,
                Stem = x.Stem.To()
                ,
                UserDefinedData = x.UserDefinedData.To()
            } : null;
        /// <summary>
        /// Same mapping as V2p1, plus a copied BaseMachineManufacturerID. ObjectDefinition receives
        /// a null modification date, and the cast gives that null a type so the overload taking a
        /// modification date is chosen.
        /// </summary>
        public static V3p2.MachineHarvestedProductionType 
            To (this V3p0.IMachineHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.MachineHarvestedProductionType()
            {
                MachineKey = x.MachineKey
                ,
                MachineUserID = x.MachineUserID.To(false)
                ,
                MachineOwnerID = x.MachineOwnerID
                ,
                MachineApplicationVersion = x.MachineApplicationVersion
                ,
                MachineBaseManufacturer = x.MachineBaseManufacturer
                ,
                MachineBaseModel = x.MachineBaseModel.To()
                ,
                RegistrationNumber = x.RegistrationNumber
                ,
                MachineOwner = x.MachineOwner.To(true)
                ,
                LoggingContractor = x.LoggingContractor.To(true)
                ,
                OperatorDefinition = x.OperatorDefinition.To()
                ,
                Extension = x.Extension.To()
                ,
                machineCategory = x.machineCategory.To()
                ,
                MachineHeadManufacturer = x.MachineHeadManufacturer
                ,
                MachineHeadModel = x.MachineHeadModel.To()
                ,
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                ,
                ProductDefinition = x.ProductDefinition.To()
                ,
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                ,
                ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null)
                ,
                Stem = x.Stem.To()
                ,
                UserDefinedData = x.UserDefinedData.To()
                ,
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : null;
        /// <summary>
        /// Field-for-field the same as the V3p0 overload: BaseMachineManufacturerID is copied and
        /// ObjectDefinition gets a typed null date. Only the source interface differs.
        /// </summary>
        public static V3p2.MachineHarvestedProductionType 
            To (this V3p3.IMachineHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.MachineHarvestedProductionType()
            {
                MachineKey = x.MachineKey
                ,
                MachineUserID = x.MachineUserID.To(false)
                ,
                MachineOwnerID = x.MachineOwnerID
                ,
                MachineApplicationVersion = x.MachineApplicationVersion
                ,
                MachineBaseManufacturer = x.MachineBaseManufacturer
                ,
                MachineBaseModel = x.MachineBaseModel.To()
                ,
                RegistrationNumber = x.RegistrationNumber
                ,
                MachineOwner = x.MachineOwner.To(true)
                ,
                LoggingContractor = x.LoggingContractor.To(true)
                ,
                OperatorDefinition = x.OperatorDefinition.To()
                ,
                Extension = x.Extension.To()
                ,
                machineCategory = x.machineCategory.To()
                ,
                MachineHeadManufacturer = x.MachineHeadManufacturer
                ,
                MachineHeadModel = x.MachineHeadModel.To()
                ,
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                ,
                ProductDefinition = x.ProductDefinition.To()
                ,
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                ,
                ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null)
                ,
                Stem = x.Stem.To()
                ,
                UserDefinedData = x.UserDefinedData.To()
                ,
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : null;
        
        /// <summary>
        /// Identical mapping to the V3p0 and V3p3 overloads, applied to the V3p4 interface. A
        /// change to one of these three machine mappings usually has to be repeated in the other
        /// two.
        /// </summary>
        public static V3p2.MachineHarvestedProductionType 
            To (this V3p4.IMachineHarvestedProductionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new V3p2.MachineHarvestedProductionType()
            {
                MachineKey = x.MachineKey
                ,
                MachineUserID = x.MachineUserID.To(false)
                ,
                MachineOwnerID = x.MachineOwnerID
                ,
                MachineApplicationVersion = x.MachineApplicationVersion
                ,
                MachineBaseManufacturer = x.MachineBaseManufacturer
                ,
                MachineBaseModel = x.MachineBaseModel.To()
                ,
                RegistrationNumber = x.RegistrationNumber
                ,
                MachineOwner = x.MachineOwner.To(true)
                ,
                LoggingContractor = x.LoggingContractor.To(true)
                ,
                OperatorDefinition = x.OperatorDefinition.To()
                ,
                Extension = x.Extension.To()
                ,
                machineCategory = x.machineCategory.To()
                ,
                MachineHeadManufacturer = x.MachineHeadManufacturer
                ,
                MachineHeadModel = x.MachineHeadModel.To()
                ,
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                ,
                ProductDefinition = x.ProductDefinition.To()
                ,
                DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                ,
                ObjectDefinition = x.ObjectDefinition.To((StanForD2010.IModificationDateType)null)
                ,
                Stem = x.Stem.To()
                ,
                UserDefinedData = x.UserDefinedData.To()
                ,
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            } : null;
        #endregion

        #endregion
    }
}
