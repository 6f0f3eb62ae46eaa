/*
 * Converts StanForD 2010 schema objects from earlier versions, reached through interfaces, into
 * the concrete V4p1 types, using extension overloads that are all named To. Dispatcher overloads
 * switch on which version interface the runtime object implements and pass it to a per-version
 * overload. That overload copies scalar fields and calls To again on nested members, so one call
 * converts a whole tree. Each per-version overload first asks IsDefault. Depending on the type, a
 * default input then gives null, a GetDefault() instance, an Empty() instance or a bare new
 * object, and callers must expect whichever one applies. Text values go through To<Ex>, which
 * picks a parser from _stringTranformers by target type.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        #region String

        /// <summary>
        /// Null, empty or whitespace text returns default(Ex) before the parser table is consulted,
        /// so To&lt;ulong&gt;(" ") gives 0 even when no ulong parser exists. Any other text is
        /// handed to the parser registered under typeof(Ex).
        /// </summary>
        public static Ex To<Ex>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x))
                return default(Ex);

            var vp = _stringTranformers.TryGetValue(typeof(Ex), out Func<string, object> f);
            if (vp)
            {
                // The type pattern turns a parser result that is null or of another type into
                // default(Ex) instead of throwing a cast exception.
                return f(x) is Ex e ? e : default(Ex);
            }

            // Reached only for non-blank text when no parser is registered for Ex. The exception
            // carries the type's full name, so a new target type needs a parser entry before it
            // can be converted.
            throw new NotImplementedException(typeof(Ex).FullName);
        }

        /// <summary>
        /// Returns the parsed value together with a flag telling whether a valid number was
        /// present. Trace: "42" gives (42, true). Null, "  ", "-1", "abc" and
        /// "18446744073709551616" (one past ulong.MaxValue) all give (0, false). A real zero is
        /// therefore told apart from a missing value only by the flag. ulong.TryParse here uses the
        /// current culture's number format.
        /// </summary>
        public static (ulong, bool) ToULongSpecified(this string x)
        {
            return string.IsNullOrWhiteSpace(x)
                ? (0UL, false)
                : ulong.TryParse(x, out ulong u)
                ? (u, true)
                : (0UL, false);
        }

        /// <summary>
        /// Converts each element through To&lt;Ex&gt;, so blank elements become default(Ex). A
        /// non-blank element of a type with no registered parser throws NotImplementedException
        /// when it is converted.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs)
            => xs.To(x => x.To<Ex>());

        #endregion

        /// <summary>
        /// Maps the address field by field. A default input yields null rather than an empty
        /// AddressType, so the element reads as absent.
        /// </summary>
        public static AddressType To(this IAddressType x)
            => IsDefault(x) ? null : new AddressType
            {
                Street = x.Street,
                City = x.City,
                Province = x.Province,
                Country = x.Country
            };


        #region DiameterClass

        /// <summary>
        /// Unlike most overloads here, a default input yields DiameterClassesType.GetDefault()
        /// instead of null. The class list, adjustment and category are converted by their own
        /// overloads, while the max and under-bark values are copied unchanged.
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x)
            => IsDefault(x) ? DiameterClassesType.GetDefault() : new DiameterClassesType
            {
                DiameterClass = To(x.DiameterClass),
                DiameterClassMAX = x.DiameterClassMAX,
                DiameterClassAdjustment = To(x.DiameterClassAdjustment),
                DiameterUnderBark = x.DiameterUnderBark,
                diameterClassCategory = To(x.diameterClassCategory)
            };

        /// <summary>
        /// A default class also falls back to DiameterClassType.GetDefault(); otherwise the lower
        /// limit and name are copied.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
            => IsDefault(x) ? DiameterClassType.GetDefault() : new DiameterClassType
            {
                DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                DiameterClassName = x.DiameterClassName
            };

        /// <summary>
        /// Hands the array helper DiameterClassType.GetDefault() as an extra argument alongside the
        /// per-element converter.
        /// </summary>
        public static DiameterClassType[] To(this IDiameterClassType[] xs)
            => xs.To(x => x.To(), DiameterClassType.GetDefault());


        /// <summary>
        /// A default definition yields GetDefault(); otherwise the nested classes are converted and
        /// the min, max, top position and restriction flag are copied.
        /// </summary>
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
            => IsDefault(x) ? DiameterDefinitionType.GetDefault() : new DiameterDefinitionType
            {
                DiameterClasses = To(x.DiameterClasses),
                DiameterMINTop = x.DiameterMINTop,
                DiameterMAXButt = x.DiameterMAXButt,
                DiameterTopPosition = x.DiameterTopPosition,
                modificationRestricted = x.modificationRestricted
            };

        #endregion DiameterClass

        #region New In 2.7

        /// <summary>
        /// Arms are tested top to bottom, so an object implementing more than one listed interface
        /// goes to the first match. Any other input, including null, yields null, because null
        /// never matches a type pattern.
        /// </summary>
        public static DiameterValueType To(this IDiameterValueType x)
            => x switch
            {
                EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType dv => To(dv),
                EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType dv => To(dv),
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType dv => To(dv),
                _ => null
            };

        /// <summary>
        /// The V2p1 shape has no raw reading, so RAW keeps its default; diameterPosition is carried
        /// over as POS.
        /// </summary>
        public static DiameterValueType To(this StanForD.StanForD2010.V2p1.IDiameterValueType x)
            => IsDefault(x) ? null : new DiameterValueType
            {
                POS = x.diameterPosition,
                Value = x.Value
            };

        /// <summary>
        /// Same mapping as the V2p1 overload, plus diameterRaw copied into RAW.
        /// </summary>
        public static DiameterValueType To(this StanForD.StanForD2010.V3p3.IDiameterValueType x)
            => IsDefault(x) ? null : new DiameterValueType
            {
                POS = x.diameterPosition,
                Value = x.Value,
                RAW = x.diameterRaw
            };

        #endregion

        #region New In 3.0

        /// <summary>
        /// The V2p1 species-group instruction arm comes before the plain V2p1 arm. An object
        /// implementing both is therefore converted with its modificationRestricted value kept.
        /// Unmatched input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
            => x switch
            {
                StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType b => To(b),
                StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType b => To(b),
                StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType b => To(b),
                _ => null
            };

        /// <summary>
        /// The plain V2p1 type carries no modificationRestricted, so that field stays at its
        /// default. The table, function and method are each converted by their own overloads.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType x)
            => IsDefault(x) ? null : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight,
                ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod)
            };

        /// <summary>
        /// Same mapping as the plain V2p1 overload, plus modificationRestricted copied.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
            => IsDefault(x) ? null : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight,
                ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// V3p0 input is mapped with the same fields as the species-group instruction overload.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType x)
            => IsDefault(x) ? null : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight,
                ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// Copies one name/value parameter; a default parameter becomes null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
            => IsDefault(x) ? null : new ButtEndProfileExtrapolationFunctionParameterType
            {
                ParameterName = x.ParameterName,
                ParameterValue = x.ParameterValue
            };

        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Only the parameter list is carried over, converted through the array overload above.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
            => IsDefault(x) ? null : new ButtEndProfileExtrapolationFunctionType
            {
                Parameter = To(x.Parameter)
            };
        #endregion

        #region New In 3.1

        /// <summary>
        /// Arms are ordered V4p0, V3p0, then the V2p1 species-group type ahead of plain V2p1, and
        /// the first match wins. Other input, including null, gives null.
        /// </summary>
        public static BarkFunctionType To(this IBarkFunctionType x)
            => x switch
            {
                StanForD.StanForD2010.V4p0.IBarkFunctionType b => To(b),
                StanForD.StanForD2010.V3p0.IBarkFunctionType b => To(b),
                StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType b => To(b),
                StanForD.StanForD2010.V2p1.IBarkFunctionType b => To(b),
                _ => null
            };


        /// <summary>
        /// The V2p1 shape has no user ID or name, so both are filled from the category's enum
        /// member name; for example SwedishZacco gives "SwedishZacco" for each. barkFunctionDefault
        /// is forced to true. The item is converted along with the category, so a missing or
        /// unrecognised item is replaced by that category's default item.
        /// </summary>
        public static BarkFunctionType To(this StanForD.StanForD2010.V2p1.IBarkFunctionType x)
            => IsDefault(x) ? null : new BarkFunctionType
            {
                BarkFunctionUserID = x.barkFunctionCategory.ToString(),
                BarkFunctionName = x.barkFunctionCategory.ToString(),
                barkFunctionCategory = To(x.barkFunctionCategory),
                Item = To (x.Item, x.barkFunctionCategory),
                barkFunctionDefault = true 
            };


        /// <summary>
        /// Keyed V4p0 input is copied in full, including BarkFunctionKey, info and version. The
        /// item is converted in the same way as in the unkeyed overloads.
        /// </summary>
        public static BarkFunctionWithKeyType To(this StanForD.StanForD2010.V4p0.IBarkFunctionWithKeyType x)
            => IsDefault(x) ? null : new BarkFunctionWithKeyType
            {
                BarkFunctionUserID = x.BarkFunctionUserID,
                BarkFunctionName = x.BarkFunctionName,
                barkFunctionCategory = To(x.barkFunctionCategory),
                Item = To(x.Item, x.barkFunctionCategory),
                modificationRestricted = x.modificationRestricted,
                barkFunctionDefault = x.barkFunctionDefault,
                BarkFunctionInfo = x.BarkFunctionInfo,
                BarkFunctionKey = x.BarkFunctionKey,
                BarkFunctionVersion = x.BarkFunctionVersion,
            };

        public static BarkFunctionWithKeyType[] To(this StanForD.StanForD2010.V4p0.IBarkFunctionWithKeyType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Same derivation as the plain V2p1 overload, with ID and name taken from the category and
        /// the default flag forced to true, plus modificationRestricted copied.
        /// </summary>
        public static BarkFunctionType To(this StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x)
            => IsDefault(x) ? null : new BarkFunctionType
            {
                BarkFunctionUserID = x.barkFunctionCategory.ToString(),
                BarkFunctionName = x.barkFunctionCategory.ToString(),
                barkFunctionCategory = To(x.barkFunctionCategory),
                Item = To (x.Item, x.barkFunctionCategory),
                modificationRestricted = x.modificationRestricted,
                barkFunctionDefault = true
            };

        /// <summary>
        /// V3p0 also lacks user ID and name, so it follows the same derivation from the category as
        /// the V2p1 overloads.
        /// </summary>
        public static BarkFunctionType To(this StanForD.StanForD2010.V3p0.IBarkFunctionType x)
            => IsDefault(x) ? null : new BarkFunctionType
            {
                BarkFunctionUserID = x.barkFunctionCategory.ToString(),
                BarkFunctionName = x.barkFunctionCategory.ToString(),
                barkFunctionCategory = To(x.barkFunctionCategory),
                Item = To (x.Item, x.barkFunctionCategory),
                modificationRestricted = x.modificationRestricted,
                barkFunctionDefault = true
            };

        /// <summary>
        /// V4p0 supplies its own user ID, name, info, version and default flag, so the category is
        /// used only to convert the item and pick its fallback.
        /// </summary>
        public static BarkFunctionType To(this StanForD.StanForD2010.V4p0.IBarkFunctionType x)
            => IsDefault(x) ? null : new BarkFunctionType
            {
                BarkFunctionUserID = x.BarkFunctionUserID,
                barkFunctionCategory = To(x.barkFunctionCategory),
                BarkFunctionName = x.BarkFunctionName,
                BarkFunctionInfo = x.BarkFunctionInfo,
                BarkFunctionVersion = x.BarkFunctionVersion,
                Item = To(x.Item, x.barkFunctionCategory),
                modificationRestricted = x.modificationRestricted,
                barkFunctionDefault = x.barkFunctionDefault,
            };

        public static BarkFunctionType[] To(this IBarkFunctionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Wraps an already converted BarkFunctionType as the keyed variant, using key 1 unless
        /// another key is passed. Category and Item are assigned as they are, without conversion,
        /// so both objects refer to the same Item instance. A default input gives null.
        /// </summary>
        public static BarkFunctionWithKeyType WithKey(this BarkFunctionType x, ulong barkFunctionKey = 1UL)
            => IsDefault(x) ? null : new BarkFunctionWithKeyType
            {
                BarkFunctionUserID = x.BarkFunctionUserID,
                barkFunctionCategory = x.barkFunctionCategory,
                BarkFunctionName = x.BarkFunctionName,
                BarkFunctionInfo = x.BarkFunctionInfo,
                BarkFunctionVersion = x.BarkFunctionVersion,
                Item = x.Item,
                modificationRestricted = x.modificationRestricted,
                barkFunctionDefault = x.barkFunctionDefault,
                BarkFunctionKey = barkFunctionKey,
            };

        /// <summary>
        /// Converts the item according to the first interface it matches, in the order listed. Any
        /// other value, including null, is replaced by CreateDefaultBarkFunctionItem(category),
        /// which can itself return null for an unlisted category.
        /// </summary>
        public static object To(this IBarkFunctionItemType x, IBarkFunctionCategoryType category)
            => x switch
            {
                IConsolidatedFunctionType function => To(function),
                IMatrixDiameterType function => To(function),
                IMatrixDistanceDBHType function => To(function),
                INonLinearLatitudeType function => To(function),
                ILogisticDistanceDiameterType function => To(function),
                ISwedishZaccoType function => To(function),
                IGermanType function => To(function),
                IGermanDistanceType function => To(function),
                ISkogforsk2004ScotsPineType function => To(function),
                ILogisticTypeBarkModelType function => To(function),
                _ => CreateDefaultBarkFunctionItem(category)
            };

        /// <summary>
        /// Picks a default item per category, with categories paired two per arm. SwedishZacco and
        /// Consolidated get an empty ConsolidatedFunctionType, German and MatrixDiameter an empty
        /// MatrixDiameterType, GermanDistanceBased and MatrixDistanceDBH an empty
        /// MatrixDistanceDBHType, and Skogforsk2004Scotspine and NonLinearLatitude an empty
        /// NonLinearLatitudeType. Skogforsk2004Norwayspruce gets fixed coefficients instead, and
        /// any category not listed gives null.
        /// </summary>
        public static object CreateDefaultBarkFunctionItem(IBarkFunctionCategoryType category)
            => category switch
            {
                IBarkFunctionCategoryType.SwedishZacco or IBarkFunctionCategoryType.Consolidated => ConsolidatedFunctionType.Empty(),
                IBarkFunctionCategoryType.German or IBarkFunctionCategoryType.MatrixDiameter => MatrixDiameterType.Empty(),
                IBarkFunctionCategoryType.GermanDistanceBased or IBarkFunctionCategoryType.MatrixDistanceDBH => MatrixDistanceDBHType.Empty(),
                IBarkFunctionCategoryType.Skogforsk2004Scotspine or IBarkFunctionCategoryType.NonLinearLatitude => NonLinearLatitudeType.Empty(),
                IBarkFunctionCategoryType.Skogforsk2004Norwayspruce => ToSkogforsk2004NorwayspruceType(), 
                IBarkFunctionCategoryType.LogisticTypeBarkModel => LogisticDistanceDiameterType.Empty(),
                _ => null
            };

        /// <summary>
        /// A default input yields ConsolidatedFunctionType.Empty(), never null. Otherwise all seven
        /// coefficients are copied unchanged.
        /// </summary>
        public static ConsolidatedFunctionType To(this IConsolidatedFunctionType x)
            => IsDefault(x) ? ConsolidatedFunctionType.Empty() : new ConsolidatedFunctionType
            {
                a0 = x.a0,
                b0 = x.b0,
                c0 = x.c0,
                d0 = x.d0,
                b1 = x.b1,
                c1 = x.c1,
                d1 = x.d1
            };

        /// <summary>
        /// Fills a0, b0 and c0 from values held as static members on
        /// ISkogforsk2004NorwayspruceType. d0, b1, c1 and d1 keep whatever a new
        /// ConsolidatedFunctionType starts with.
        /// </summary>
        public static ConsolidatedFunctionType ToSkogforsk2004NorwayspruceType()
            => new ConsolidatedFunctionType
            {
                a0 = ISkogforsk2004NorwayspruceType.a0,
                b0 = ISkogforsk2004NorwayspruceType.b0,
                c0 = ISkogforsk2004NorwayspruceType.c0,
            };

        //For Swedish Zacco
        public static ConsolidatedFunctionType To(this ISwedishZaccoType x)
            => IsDefault(x) ? ConsolidatedFunctionType.Empty() : new ConsolidatedFunctionType
            {
                a0 = x.ConstantA,
                b0 = x.FactorB
            };
        #endregion New In 3.1

        #region New In 4.0
        /// <summary>
        /// A default contract number yields null; otherwise the category and value are copied.
        /// </summary>
        public static ContractNumberType To(this IContractNumberType x)
            => IsDefault(x) ? null : new ContractNumberType
            {
                ContractCategory = x.ContractCategory,
                Value = x.Value
            };
        #endregion

        #region New in 3.2
        /// <summary>
        /// Copies the lower diameter limit and the deduction value; a default entry yields null.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
            => IsDefault(x) ? null : new BarkDeductionType
            {
                lowerDiameterLimit = x.lowerDiameterLimit,
                Value = x.Value
            };

        public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
            => xs.To(x =>  x.To() );

        /// <summary>
        /// Copies the DBH class lower limit, the distance class lower limit and the value; a
        /// default entry yields null.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
            => IsDefault(x) ? null : new BarkDeductionDistanceType
            {
                dBHClassLowerLimit = x.dBHClassLowerLimit,
                distanceClassLowerLimit = x.distanceClassLowerLimit,
                Value = x.Value
            };

        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
            => xs.To(x => x.To());

        #endregion

        #region New In 4.1
        /// <summary>
        /// The required flag decides what a default input becomes: an empty ContactInformationType
        /// when true, null when false. The cast on null gives both branches of the inner
        /// conditional one type. The nested address follows its own rule and becomes null when it
        /// is default.
        /// </summary>
        public static ContactInformationType To(this IContactInformationType x,bool required = false)
            => IsDefault(x) ? (required ? new ContactInformationType() : (ContactInformationType) null) : new ContactInformationType
            {
                FirstName = x.FirstName,
                LastName = x.LastName,
                Address = To(x.Address),
                Phone = x.Phone,
                Fax = x.Fax,
                Email = x.Email,
                BusinessName = x.BusinessName,
                BusinessID = x.BusinessID
            };

        /// <summary>
        /// The array overload does not pass required, so default entries convert with required
        /// false and become null.
        /// </summary>
        public static ContactInformationType[] To(this IContactInformationType[] xs)
            => xs.To(x => x.To());
        #endregion

        #region CountryCode

        /// <summary>
        /// The V4p0 arm is tested before the V3p4 arm; other input, including null, gives null.
        /// </summary>
        public static CountryCodeType To(this ICountryCodeType x)
            => x switch
            {
                StanForD.StanForD2010.V4p0.ICountryCodeType c => To(c),
                StanForD.StanForD2010.V3p4.ICountryCodeType c => To(c),
                _ => null
            };

        public static CountryCodeType To(this StanForD.StanForD2010.V3p4.ICountryCodeType x)
            => IsDefault(x) ? null : new CountryCodeType
            {
                Value = x.Value
            };

        public static CountryCodeType To(this StanForD.StanForD2010.V4p0.ICountryCodeType x)
            => IsDefault(x) ? null : new CountryCodeType
            {
                Value = x.Value
            };

        #endregion

        #region Cutting

        /// <summary>
        /// A default input gives CuttingCategoryType.GetDefault() rather than null; the cutting
        /// reason is converted by its own overload.
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x)
            => IsDefault(x) ? CuttingCategoryType.GetDefault() : new CuttingCategoryType
            {
                CuttingReason = To(x.CuttingReason)
            };

        /// <summary>
        /// Copies the lower and upper length limits and the restriction flag; a default window
        /// yields null.
        /// </summary>
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
            => IsDefault(x) ? null : new CuttingWindowDefinitionType
            {
                LowerLengthLimit = x.LowerLengthLimit,
                UpperLengthLimit = x.UpperLengthLimit,
                modificationRestricted = x.modificationRestricted
            };

        #endregion

        #region DataTable

        /// <summary>
        /// Rows are converted by another To overload, while the table ID and name are copied.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
            => IsDefault(x) ? null : new DataTableType
            {
                Row = To(x.Row),
                tableID = x.tableID,
                tableName = x.tableName
            };

        public static DataTableType[] To(this IDataTableType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Copies column identity, order, cell ID and value; a default cell yields null.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
            => IsDefault(x) ? null : new ColumnDataType
            {
                columnID = x.columnID,
                columnName = x.columnName,
                columnOrder = x.columnOrder,
                cellID = x.cellID,
                Value = x.Value
            };

        public static ColumnDataType[] To(this IColumnDataType[] xs)
            => xs.To(x => x.To());
        #endregion

        #region DBH

        /// <summary>
        /// A default DBH height yields null; otherwise the restriction flag and value are copied.
        /// </summary>
        public static DBHHeightType To(this IDBHHeightType x)
            => IsDefault(x) ? null : new DBHHeightType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value
            };

        #endregion

        #region Delivery

        /// <summary>
        /// Never returns null: a default input yields a new DeliveryEstimationType with no members
        /// set, and otherwise method and unit are converted.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
            => IsDefault(x) ? new DeliveryEstimationType { } : new DeliveryEstimationType
            {
                DeliveryEstimationMethod = To(x.DeliveryEstimationMethod),
                DeliveryEstimationUnit = To(x.DeliveryEstimationUnit)
            };

        #endregion

        #region Diameter
        /// <summary>
        /// The section definitions go through the two-argument overload with a null modification
        /// date. The cast gives that null argument the IModificationDateType parameter type.
        /// </summary>
        public static DiameterSectionDefinitionsHarvestedProductionType To(this IDiameterSectionDefinitionsHarvestedProductionType x)
            => IsDefault(x) ? null : new DiameterSectionDefinitionsHarvestedProductionType
            {
                DiameterSectionDefinition = To(x.DiameterSectionDefinition, (IModificationDateType)null),
                modificationRestricted = x.modificationRestricted
            };

        /// <summary>
        /// The V4p0 arm is tested before the V2p1 arm; other input, including null, yields null.
        /// </summary>
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
            => x switch
            {
                 StanForD.StanForD2010.V4p0.IDiameterSectionProductionType d => To(d),
                 StanForD.StanForD2010.V2p1.IDiameterSectionProductionType d => To(d),
                 _ => null
            };

        /// <summary>
        /// The V2p1 key is parsed through To&lt;ulong&gt;, so blank text becomes 0. It throws
        /// NotImplementedException when no ulong parser is registered in _stringTranformers.
        /// </summary>
        public static DiameterSectionProductionType To(this StanForD.StanForD2010.V2p1.IDiameterSectionProductionType x)
            => IsDefault(x) ? null : new DiameterSectionProductionType
            {
                DiameterSectionKey = To<ulong>(x.DiameterSectionKey),
                DiameterSectionVolume = x.DiameterSectionVolume,
                DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
            };

        /// <summary>
        /// The V4p0 key is copied without parsing, along with the volume and limit position.
        /// </summary>
        public static DiameterSectionProductionType To(this StanForD.StanForD2010.V4p0.IDiameterSectionProductionType x)
            => IsDefault(x) ? null : new DiameterSectionProductionType
            {
                DiameterSectionKey = x.DiameterSectionKey,
                DiameterSectionVolume = x.DiameterSectionVolume,
                DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
            };

        /// <summary>
        /// Each element goes through the dispatcher, so elements of unrecognised versions convert
        /// to null.
        /// </summary>
        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs)
            => xs.To(x => x.To());
        #endregion
    }
}
