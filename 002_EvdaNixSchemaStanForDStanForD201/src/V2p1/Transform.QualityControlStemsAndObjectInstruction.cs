/*
 * Converts harvesting quality control data, object instructions and their nested definitions from
 * several StanForD 2010 interface versions into this namespace's concrete classes. The accepted
 * versions are this namespace's own interfaces plus the V3p0, V3p1, V3p2 and V4p0 ones. Each entry
 * point takes a shared interface, switches on the runtime type and forwards to a per-version
 * overload. Those overloads copy scalar members, convert nested members through further To
 * overloads, and return null when IsDefault holds for the input. Array overloads run every element
 * through the matching dispatcher, and V4p0 inputs need extra key, ID and nesting conversions
 * because their members are shaped differently.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Chooses the converter by runtime type, and the first matching case wins. An object that
        /// implements this namespace's IClassifiedProductDefinitionMachineType takes that path even
        /// if it also implements a versioned interface. A null argument matches no type pattern, so
        /// it falls to default and yields null, as does any unlisted implementation. The return
        /// type is object, so callers must cast it to ClassifiedProductDefinitionMachineType.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            switch (x)
            {
                // This namespace's own interface is tested before the versioned ones. That order
                // is the reverse of the stem, object instruction and diameter section dispatchers
                // below, which test V4p0 first.
                case IClassifiedProductDefinitionMachineType x1: return x1.To();
                case StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x1: return x1.To();
                case StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x1: return x1.To();
                case StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x1: return x1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version copy. ProductInfo and ProductVersion are assigned directly, while nested
        /// members such as dates, organisations and definitions go through their own To overloads.
        /// ProductBuyer and ProductUserID use the two-argument To with false. The result is null
        /// when IsDefault holds for x.
        /// </summary>
        public static object To(this IClassifiedProductDefinitionMachineType x)
        {
            return
                !IsDefault(x) ?
                    new ClassifiedProductDefinitionMachineType
                    {
                        ProductName = x.ProductName,
                        ModificationDate = x.ModificationDate.To(),
                        ProductBuyer = To(x.ProductBuyer, false),
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ProductDestination = x.ProductDestination.To(),
                        ProductGroupName = x.ProductGroupName,
                        StemTypeCode = x.StemTypeCode,
                        Extension = x.Extension.To(),
                        DiameterDefinition = x.DiameterDefinition.To(),
                        LengthDefinition = x.LengthDefinition.To(),
                        PriceDefinition = x.PriceDefinition.To(),
                        ProductUserID = To(x.ProductUserID, false),
                        SpeciesGroupKey = x.SpeciesGroupKey,
                        ProductInfo = x.ProductInfo,
                        ProductVersion = x.ProductVersion
                    } :
                    null;
        }
        /// <summary>
        /// Same field mapping as the same-version copy. The difference is that ProductInfo and
        /// ProductVersion are wrapper objects here, so their Value is taken; a missing wrapper
        /// gives null rather than throwing.
        /// </summary>
        public static object To(this StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new ClassifiedProductDefinitionMachineType
                    {
                        ProductName = x.ProductName,
                        ModificationDate = x.ModificationDate.To(),
                        ProductBuyer = To(x.ProductBuyer, false),
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ProductDestination = x.ProductDestination.To(),
                        ProductGroupName = x.ProductGroupName,
                        StemTypeCode = x.StemTypeCode,
                        Extension = x.Extension.To(),
                        DiameterDefinition = x.DiameterDefinition.To(),
                        LengthDefinition = x.LengthDefinition.To(),
                        PriceDefinition = x.PriceDefinition.To(),
                        ProductUserID = To(x.ProductUserID, false),
                        SpeciesGroupKey = x.SpeciesGroupKey,
                        ProductInfo = x.ProductInfo?.Value,
                        ProductVersion = x.ProductVersion?.Value
                    } :
                    null;
        }
        /// <summary>
        /// Body is identical to the V3p0 overload above. Only the parameter type differs, so a
        /// change to one mapping usually has to be made in both.
        /// </summary>
        public static object To(this StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new ClassifiedProductDefinitionMachineType
                    {
                        ProductName = x.ProductName,
                        ModificationDate = x.ModificationDate.To(),
                        ProductBuyer = To(x.ProductBuyer, false),
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ProductDestination = x.ProductDestination.To(),
                        ProductGroupName = x.ProductGroupName,
                        StemTypeCode = x.StemTypeCode,
                        Extension = x.Extension.To(),
                        DiameterDefinition = x.DiameterDefinition.To(),
                        LengthDefinition = x.LengthDefinition.To(),
                        PriceDefinition = x.PriceDefinition.To(),
                        ProductUserID = To(x.ProductUserID, false),
                        SpeciesGroupKey = x.SpeciesGroupKey,
                        ProductInfo = x.ProductInfo?.Value,
                        ProductVersion = x.ProductVersion?.Value
                    } :
                    null;
        }
        /// <summary>
        /// V4p0 source with two members of a different shape. ProductUserID is converted with the
        /// generic To&lt;UserIDType&gt; instead of To(..., false). SpeciesGroupKey is turned into a
        /// string with ToStr because the target stores it as a string. ProductInfo and
        /// ProductVersion are unwrapped through Value as in V3p0.
        /// </summary>
        public static object To(this StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new ClassifiedProductDefinitionMachineType
                    {
                        ProductName = x.ProductName,
                        ModificationDate = x.ModificationDate.To(),
                        ProductBuyer = To(x.ProductBuyer, false),
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ProductDestination = x.ProductDestination.To(),
                        ProductGroupName = x.ProductGroupName,
                        StemTypeCode = x.StemTypeCode,
                        Extension = x.Extension.To(),
                        DiameterDefinition = x.DiameterDefinition.To(),
                        LengthDefinition = x.LengthDefinition.To(),
                        PriceDefinition = x.PriceDefinition.To(),
                        ProductUserID = x.ProductUserID.To<UserIDType>(),
                        SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                        ProductInfo = x.ProductInfo?.Value,
                        ProductVersion = x.ProductVersion?.Value
                    } :
                    null;
        }
        /// <summary>
        /// Array form. Each element is passed to the element-level To for
        /// IProductDefinitionMachineHarvestingQualityControlType through the xs.To(selector)
        /// helper, which produces the ProductDefinitionMachineType array.
        /// </summary>
        public static ProductDefinitionMachineType[] To(this StanForD2010.IProductDefinitionMachineHarvestingQualityControlType[] xs)
            => xs.To(x => x.To());
        /// <summary>
        /// Copies DBH as is. ReferenceDiameter, StemGrade, StemDiameters and Log are converted
        /// through their own overloads. The result is null when IsDefault holds for x.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new SingleTreeProcessedStemHarvestingQualityControlType
                    {
                        DBH = x.DBH,
                        ReferenceDiameter = x.ReferenceDiameter.To(),
                        StemGrade = x.StemGrade.To(),
                        StemDiameters = x.StemDiameters.To(),
                        Log = x.Log.To()
                    } :
                    null;
        }
        /// <summary>
        /// Stem dispatcher, tested from the newest version down: V4p0, then V3p2, then V3p0, then
        /// this namespace's interface. An object implementing more than one of these goes to the
        /// first in that order. Null or any other implementation reaches default and returns null.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.IStemHarvestingQualityControlType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IStemHarvestingQualityControlType x1: return x1.To();
                case StanForD2010.V3p2.IStemHarvestingQualityControlType x1: return x1.To();
                case StanForD2010.V3p0.IStemHarvestingQualityControlType x1: return x1.To();
                case IStemHarvestingQualityControlType x1: return x1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version stem copy. The HarvestDate and BioEnergyAdaption values are copied together
        /// with their Specified flags so the optional values keep their present or absent state.
        /// ControlMeasurementDefinition and ControlStemInfo are not assigned here and keep the
        /// target's initial values.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new StemHarvestingQualityControlType
                    {
                        StemKey = x.StemKey,
                        ObjectKey = x.ObjectKey,
                        SubObjectKey = x.SubObjectKey,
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
                        Item = x.Item.To()
                    } :
                    null;
        }
        /// <summary>
        /// V3p0 stem. It uses the same mapping as the same-version copy, but the source also
        /// carries ControlMeasurementDefinition and ControlStemInfo, which are converted and set.
        /// Keys are already strings, so they are copied directly.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V3p0.IStemHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new StemHarvestingQualityControlType
                    {
                        StemKey = x.StemKey,
                        ObjectKey = x.ObjectKey,
                        SubObjectKey = x.SubObjectKey,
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
                        ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                        ControlStemInfo = x.ControlStemInfo.To()
                    } :
                    null;
        }
        /// <summary>
        /// Body matches the V3p0 stem overload field for field; only the source interface differs.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V3p2.IStemHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new StemHarvestingQualityControlType
                    {
                        StemKey = x.StemKey,
                        ObjectKey = x.ObjectKey,
                        SubObjectKey = x.SubObjectKey,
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
                        ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
                        ControlStemInfo = x.ControlStemInfo.To()
                    } :
                null;
        }
        /// <summary>
        /// V4p0 stem. StemKey, ObjectKey, SpeciesGroupKey and OperatorKey are typed keys here and
        /// are converted to strings with ToStr. SubObjectKey is converted only when
        /// SubObjectKeySpecified is true and is null otherwise, so an unset key is not turned into
        /// text. The remaining members are mapped as in V3p0, including the two control members.
        /// </summary>
        public static StemHarvestingQualityControlType To(this StanForD2010.V4p0.IStemHarvestingQualityControlType x)
        {
            return
                !IsDefault(x) ?
                    new StemHarvestingQualityControlType
                    {
                        StemKey = x.StemKey.ToStr(),
                        ObjectKey = x.ObjectKey.ToStr(),
                        SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                        SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                        OperatorKey = x.OperatorKey.ToStr(),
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
                        ControlStemInfo = x.ControlStemInfo.To()
                    } :
                null;
        }
        /// <summary>
        /// Array form for stems. Each element goes through the stem dispatcher above, so elements
        /// of mixed versions in one array are each handled by their own overload.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this StanForD2010.IStemHarvestingQualityControlType[] xs)
            => xs.To(x => x.To());
        /// <summary>
        /// Object instruction dispatcher in the order V4p0, V3p0, then this namespace's interface.
        /// Null or any other implementation returns null through default.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.IObjectInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IObjectInstructionType x1: return x1.To();
                case StanForD2010.V3p0.IObjectInstructionType x1: return x1.To();
                case IObjectInstructionType x1: return x1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version copy. Header, object definition and diameter section definitions are each
        /// converted through their own overloads and assigned directly. The result is null when
        /// IsDefault holds for x.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectInstructionType
                    {
                        ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                        ObjectDefinition = x.ObjectDefinition.To(),
                        DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                    } :
                    null;
        }
        /// <summary>
        /// The converted ObjectDefinition is passed through
        /// AsArray&lt;ObjectDefinitionObjectInstructionType&gt; to fit the target's
        /// ObjectDefinition member. The diameter sections still come from the instruction itself.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V3p0.IObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectInstructionType
                    {
                        ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                        ObjectDefinition = StanForD2010.Transform.AsArray<ObjectDefinitionObjectInstructionType>(x.ObjectDefinition.To()),
                        DiameterSectionDefinition = x.DiameterSectionDefinition.To()
                    } :
                    null;
        }
        /// <summary>
        /// V4p0 keeps the diameter section definitions inside the object definition rather than on
        /// the instruction. They are read by casting ObjectDefinition to the V4p0 object definition
        /// interface. If that cast fails or ObjectDefinition is null, the null-conditional operator
        /// leaves DiameterSectionDefinition null. ObjectDefinition itself is converted and wrapped
        /// by AsArray as in V3p0.
        /// </summary>
        public static ObjectInstructionType To(this StanForD2010.V4p0.IObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectInstructionType
                    {
                        ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                        ObjectDefinition = StanForD2010.Transform.AsArray<ObjectDefinitionObjectInstructionType>(x.ObjectDefinition.To()),
                        DiameterSectionDefinition = (x.ObjectDefinition as StanForD2010.V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To()
                    } :
                    null;
        }
        /// <summary>
        /// Object definition dispatcher in the order V4p0, V3p0, then this namespace's interface.
        /// Null or any other implementation returns null.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.IObjectDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IObjectDefinitionObjectInstructionType x1: return x1.To();
                case StanForD2010.V3p0.IObjectDefinitionObjectInstructionType x1: return x1.To();
                case IObjectDefinitionObjectInstructionType x1: return x1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version object definition copy. ObjectUserID, ForestOwner and AuditingOrganisation
        /// use the two-argument To with false. ObjectArea travels with ObjectAreaSpecified.
        /// SubObject is converted through ToSubObjectDefinitionObjectInstructionType. The result is
        /// null when IsDefault holds for x.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectDefinitionObjectInstructionType
                    {
                        ObjectUserID = To(x.ObjectUserID, false),
                        ObjectName = x.ObjectName,
                        ObjectModificationDate = x.ObjectModificationDate.To(),
                        ForestCertification = x.ForestCertification.To(),
                        LoggingForm = x.LoggingForm.To(),
                        ObjectArea = x.ObjectArea,
                        ObjectAreaSpecified = x.ObjectAreaSpecified,
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ForestOwner = To(x.ForestOwner, false),
                        ContractNumber = x.ContractNumber.To(),
                        RealEstateIDObject = x.RealEstateIDObject.To(),
                        AuditingOrganisation = To(x.AuditingOrganisation, false),
                        Extension = x.Extension.To(),
                        TextToMachine = x.TextToMachine,
                        SubObject = x.SubObject.ToSubObjectDefinitionObjectInstructionType(),
                        ProductUserID = x.ProductUserID.To(),
                        DiameterSectionUserID = x.DiameterSectionUserID.To()
                    } :
                    null;
        }
        /// <summary>
        /// Body is identical to the same-version object definition copy; only the source interface
        /// differs.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V3p0.IObjectDefinitionObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectDefinitionObjectInstructionType
                    {
                        ObjectUserID = To(x.ObjectUserID, false),
                        ObjectName = x.ObjectName,
                        ObjectModificationDate = x.ObjectModificationDate.To(),
                        ForestCertification = x.ForestCertification.To(),
                        LoggingForm = x.LoggingForm.To(),
                        ObjectArea = x.ObjectArea,
                        ObjectAreaSpecified = x.ObjectAreaSpecified,
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ForestOwner = To(x.ForestOwner, false),
                        ContractNumber = x.ContractNumber.To(),
                        RealEstateIDObject = x.RealEstateIDObject.To(),
                        AuditingOrganisation = To(x.AuditingOrganisation, false),
                        Extension = x.Extension.To(),
                        TextToMachine = x.TextToMachine,
                        SubObject = x.SubObject.ToSubObjectDefinitionObjectInstructionType(),
                        ProductUserID = x.ProductUserID.To(),
                        DiameterSectionUserID = x.DiameterSectionUserID.To()
                    } :
                    null;
        }
        /// <summary>
        /// V4p0 object definition. ObjectUserID, RealEstateIDObject and DiameterSectionUserID are
        /// converted with the generic To&lt;T&gt; targeting UserIDType or RealEstateIDObjectType.
        /// ProductUserID is filled from the source's plural ProductUserIDs member. ForestOwner and
        /// AuditingOrganisation still use To(..., false) as in the older versions.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this StanForD2010.V4p0.IObjectDefinitionObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new ObjectDefinitionObjectInstructionType
                    {
                        ObjectUserID = x.ObjectUserID.To<UserIDType>(),
                        ObjectName = x.ObjectName,
                        ObjectModificationDate = x.ObjectModificationDate.To(),
                        ForestCertification = x.ForestCertification.To(),
                        LoggingForm = x.LoggingForm.To(),
                        ObjectArea = x.ObjectArea,
                        ObjectAreaSpecified = x.ObjectAreaSpecified,
                        LoggingOrganisation = x.LoggingOrganisation.To(),
                        ForestOwner = To(x.ForestOwner, false),
                        ContractNumber = x.ContractNumber.To(),
                        RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
                        AuditingOrganisation = To(x.AuditingOrganisation, false),
                        Extension = x.Extension.To(),
                        TextToMachine = x.TextToMachine,
                        SubObject = x.SubObject.ToSubObjectDefinitionObjectInstructionType(),
                        ProductUserID = x.ProductUserIDs.To(),
                        DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>()
                    } :
                    null;
        }
        /// <summary>
        /// Array form for object definitions. Each element is routed through the object definition
        /// dispatcher.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType[] To(this StanForD2010.IObjectDefinitionObjectInstructionType[] xs)
            => xs.To(x => x.To());
        /// <summary>
        /// Diameter section dispatcher. It has only two cases: V4p0 first, then this namespace's
        /// interface. Any other implementation, or null, returns null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this StanForD2010.IDiameterSectionDefinitionObjectInstructionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType x1: return x1.To();
                case IDiameterSectionDefinitionObjectInstructionType x1: return x1.To();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version diameter section copy. DiameterSectionUsage travels with
        /// DiameterSectionUsageSpecified so its optional state is kept. Both user IDs use the
        /// two-argument To with false. The result is null when IsDefault holds for x.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new DiameterSectionDefinitionObjectInstructionType
                    {
                        DiameterSectionUserID = To(x.DiameterSectionUserID, false),
                        DiameterSectionName = x.DiameterSectionName,
                        MinimumDiameter = x.MinimumDiameter,
                        MinimumLength = x.MinimumLength,
                        DiameterSectionUsage = x.DiameterSectionUsage.To(),
                        DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                        SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
                    } :
                    null;
        }
        /// <summary>
        /// V4p0 diameter section. It matches the same-version copy except that
        /// DiameterSectionUserID and SpeciesGroupUserID are converted with To&lt;UserIDType&gt;.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this StanForD2010.V4p0.IDiameterSectionDefinitionObjectInstructionType x)
        {
            return
                !IsDefault(x) ?
                    new DiameterSectionDefinitionObjectInstructionType
                    {
                        DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                        DiameterSectionName = x.DiameterSectionName,
                        MinimumDiameter = x.MinimumDiameter,
                        MinimumLength = x.MinimumLength,
                        DiameterSectionUsage = x.DiameterSectionUsage.To(),
                        DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                        SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    } :
                    null;
        }
        /// <summary>
        /// Array form for diameter sections. Each element goes through the diameter section
        /// dispatcher.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] xs)
            => xs.To(x => x.To());
        /// <summary>
        /// Unwraps a container holding the diameter section definitions. If x is null or its
        /// DiameterSectionDefinition array is null, the null-conditional chain returns null.
        /// Otherwise each element is converted through its element-level To overload.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x)
            => x?.DiameterSectionDefinition?.To(y => y.To());
        /// <summary>
        /// Sub-object dispatcher, used by the object definition converters to fill SubObject. V4p0
        /// is tested before this namespace's interface. Null or any other implementation returns
        /// null through default.
        /// </summary>
        public static SubObjectDefinitionObjectInstructionType ToSubObjectDefinitionObjectInstructionType(this StanForD2010.ISubObjectDefinitionType x)
        {
            switch (x)
            {
                case StanForD2010.V4p0.ISubObjectDefinitionType x1: return x1.ToSubObjectDefinitionObjectInstructionType();
                case ISubObjectDefinitionType x1: return x1.ToSubObjectDefinitionObjectInstructionType();
                default: return null;
            }
        }
        /// <summary>
        /// Same-version sub-object copy. SubObjectUserID uses To(..., false), and SubObjectArea
        /// travels with SubObjectAreaSpecified. LoggingForm, RealEstateIDSubObject and Extension
        /// are converted through their own overloads. The result is null when IsDefault holds for
        /// x.
        /// </summary>
        public static SubObjectDefinitionObjectInstructionType ToSubObjectDefinitionObjectInstructionType(this ISubObjectDefinitionType x)
        {
            return
                !IsDefault(x) ?
                    new SubObjectDefinitionObjectInstructionType
                    {
                        SubObjectUserID = To(x.SubObjectUserID, false),
                        SubObjectName = x.SubObjectName,
                        SubObjectArea = x.SubObjectArea,
                        SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                        LoggingForm = x.LoggingForm.To(),
                        RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                        Extension = x.Extension.To()
                    } :
                    null;
        }
    }
}
