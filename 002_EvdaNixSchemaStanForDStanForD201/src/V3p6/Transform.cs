/*
 * Converts objects from several StanForD 2010 schema versions, seen through interfaces, into the
 * concrete V3p6 types using overloaded To extension methods. Most single-object overloads first
 * ask the shared IsDefault helper in the parent-namespace Transform class whether the input is
 * empty. If it is, they return a fallback: null, a GetDefault instance or an empty object,
 * depending on the type. Otherwise they build a new object by copying fields and converting nested
 * values with further To calls. Overloads that take a version-neutral interface switch on the
 * runtime interface and forward to a version-specific overload, and array overloads pass each
 * element to the shared To or Merge helpers with a per-element selector.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// A default address becomes null, so a contact built from an empty address gets a null
        /// Address. Otherwise the four text fields are copied unchanged.
        /// </summary>
        public static AddressType To(this IAddressType x)
        {
            // The parent namespace's Transform is written out in full because an unqualified
            // Transform inside this namespace would resolve to this nested V3p6 class first.
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new AddressType() {
                    Street = x.Street,
                    City = x.City,
                    Province = x.Province,
                    Country = x.Country
                };
        }
        
        /// <summary>
        /// Copies the lower diameter limit and the deduction value. A default entry becomes null
        /// instead of an object with unset fields.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new BarkDeductionType()
                {
                    lowerDiameterLimit = x.lowerDiameterLimit,
                    Value = x.Value
                };
        }
        
        /// <summary>
        /// Converts each element with the single-item overload above, so default elements are
        /// already null before the shared helper collects them.
        /// </summary>
        public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Same shape as the bark deduction mapping, with a DBH class limit added next to the
        /// distance class limit.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new BarkDeductionDistanceType()
                {
                    dBHClassLowerLimit = x.dBHClassLowerLimit,
                    distanceClassLowerLimit = x.distanceClassLowerLimit,
                    Value = x.Value
                };
        }
        
        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Case order matters, because an object matching several interfaces takes the first case.
        /// V4p0 is tried before V3p0, and the V2p1 species-group form before the plain V2p1 form,
        /// which keeps modificationRestricted when both apply. Null never matches a type pattern,
        /// so null or unmatched input yields BarkFunctionType.GetDefault() rather than null.
        /// </summary>
        public static BarkFunctionType To(this IBarkFunctionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionType y: return y.To();
            }
            return BarkFunctionType.GetDefault();
        }
        
        /// <summary>
        /// The plain V2p1 form has no modificationRestricted, so that property keeps the value the
        /// new object starts with. A default input gives the default bark function, as the
        /// dispatcher does.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? BarkFunctionType.GetDefault()
                : new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To()
                };
        }
        
        /// <summary>
        /// Same as the plain V2p1 mapping, but it also copies modificationRestricted from the
        /// species-group instruction.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? BarkFunctionType.GetDefault()
                : new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        
        /// <summary>
        /// The V3p0 mapping matches the V2p1 species-group one field for field, including
        /// modificationRestricted.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? BarkFunctionType.GetDefault()
                : new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        
        /// <summary>
        /// Unlike the older versions, the V4p0 category conversion is passed x.Item as an argument
        /// instead of converting the category on its own.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? BarkFunctionType.GetDefault()
                : new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(x.Item),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }

        /// <summary>
        /// Passes BarkFunctionType.GetDefault() to the shared helper as a third argument, as the
        /// diameter class array does. The other array overloads here pass only the selector.
        /// </summary>
        public static BarkFunctionType[] To(this IBarkFunctionType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(), BarkFunctionType.GetDefault());
        
        /// <summary>
        /// Returns object because the converted item can be any of ten different types. Null input
        /// or an unlisted kind returns null. Cases prefixed with V4p0 refer to the sibling V4p0
        /// namespace, and the rest resolve to types visible from this namespace.
        /// </summary>
        public static object To(this IBarkFunctionItemType x)
        {
            switch (x)
            {
                case IConsolidatedFunctionType y: return y.To();
                case V4p0.IMatrixDiameterType y: return y.To();
                case IMatrixDistanceDBHType y: return y.To();
                case V4p0.INonLinearLatitudeType y: return y.To();
                case V4p0.ILogisticDistanceDiameterType y: return y.To();
                case ISwedishZaccoType y: return y.To();
                case IGermanType y: return y.To();
                case IGermanDistanceType y: return y.To();
                case ISkogforsk2004ScotsPineType y: return y.To();
                case ILogisticTypeBarkModelType y: return y.To();
            }
            return null;
        }
        
        /// <summary>
        /// Copies the parameter name and value pair. A default parameter becomes null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationFunctionParameterType() {
                    ParameterName = x.ParameterName,
                    ParameterValue = x.ParameterValue
                };
        }
        
        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Parameter goes through the parameter array overload just above, so each default
        /// parameter inside it becomes null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationFunctionType() {
                    Parameter = x.Parameter.To()
                };
        }
        
        /// <summary>
        /// V3p0 is matched before both V2p1 forms, and the species-group form before the plain one.
        /// Null or unmatched input gives null, unlike the bark function dispatcher, which falls
        /// back to a default.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType y: return y.To();
            }
            return null;
        }
        
        /// <summary>
        /// Converts the table, function and method enumeration recursively and copies
        /// ReferenceHeight. The plain V2p1 form carries no modificationRestricted.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationType() {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To()
                };
        }
        
        /// <summary>
        /// Same mapping as the plain V2p1 overload, plus modificationRestricted.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationType() {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        
        /// <summary>
        /// The V3p0 mapping has the same fields as the V2p1 species-group form.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ButtEndProfileExtrapolationType() {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
        }
        
        /// <summary>
        /// Copies the column identity, name, order, cell ID and value unchanged. A default cell
        /// becomes null.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ColumnDataType()
                {
                    columnID = x.columnID,
                    columnName = x.columnName,
                    columnOrder = x.columnOrder,
                    cellID = x.cellID,
                    Value = x.Value
                };
        }

        public static ColumnDataType[] To(this IColumnDataType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
           
        /// <summary>
        /// required chooses the fallback for a default input. With true, the caller gets an empty
        /// ContactInformationType instead of null; with false, it gets null. For example,
        /// To(emptyContact, true) returns a new instance with every field unset. Address is
        /// converted through the address overload.
        /// </summary>
        public static ContactInformationType To(this IContactInformationType x, bool required = false)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? required ? new ContactInformationType() : null
                : new ContactInformationType() {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID
                };
        }
        
        /// <summary>
        /// Elements always use required = false, so a default contact inside an array maps to null,
        /// not to an empty instance.
        /// </summary>
        public static ContactInformationType[] To(this IContactInformationType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(false));
        
        public static ContractNumberType To(this IContractNumberType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ContractNumberType()
                {
                    ContractCategory = x.ContractCategory,
                    Value = x.Value
                };
        }
        
        /// <summary>
        /// V4p0 is checked before V3p4. Null or any other version gives null.
        /// </summary>
        public static CountryCodeType To(this ICountryCodeType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICountryCodeType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICountryCodeType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// The V3p4 countryCodeCategorySpecified flag is copied unchanged.
        /// </summary>
        public static CountryCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICountryCodeType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new CountryCodeType()
                {
                    countryCodeCategorySpecified = x.countryCodeCategorySpecified,
                    Value = x.Value
                };
        }

        /// <summary>
        /// For V4p0 input, countryCodeCategorySpecified is set to true whenever a value is
        /// converted, instead of being read from the source.
        /// </summary>
        public static CountryCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICountryCodeType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new CountryCodeType()
                {
                    countryCodeCategorySpecified = true,
                    Value = x.Value
                };
        }
        
        /// <summary>
        /// A default input yields CuttingCategoryType.GetDefault() instead of null, so callers
        /// always get an object. CuttingReason is converted recursively.
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? CuttingCategoryType.GetDefault()
                : new CuttingCategoryType() {
                    CuttingReason = x.CuttingReason.To()
                };
        }
        
        /// <summary>
        /// Copies both length limits and modificationRestricted. A default window becomes null.
        /// </summary>
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new CuttingWindowDefinitionType() {
                    LowerLengthLimit = x.LowerLengthLimit,
                    UpperLengthLimit = x.UpperLengthLimit,
                    modificationRestricted = x.modificationRestricted
                };
        }

        /// <summary>
        /// Converts Row recursively and copies the table ID and name.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DataTableType()
                {
                    Row = x.Row.To(),
                    tableID = x.tableID,
                    tableName = x.tableName
                };
        }

        public static DataTableType[] To(this IDataTableType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Copies the DBH height value and modificationRestricted. A default input becomes null.
        /// </summary>
        public static DBHHeightType To(this IDBHHeightType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DBHHeightType() {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };
        }
        
        /// <summary>
        /// Never returns null. A default input produces a fresh empty DeliveryEstimationType with
        /// method and unit left unset.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? new DeliveryEstimationType()
                : new DeliveryEstimationType() {
                    DeliveryEstimationMethod = x.DeliveryEstimationMethod.To(),
                    DeliveryEstimationUnit = x.DeliveryEstimationUnit.To()
                };
        }
        
        /// <summary>
        /// densityCategory goes through its own To conversion, and the value is copied.
        /// </summary>
        public static DensityType To(this IDensityType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DensityType()
                {
                    densityCategory = x.densityCategory.To(),
                    Value = x.Value
                };
        }

        public static DensityType[] To(this IDensityType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Wraps one decimal density in a one-element array. The load volume category is first
        /// mapped by the shared ToDensityCategoryType and then converted with To. For example, 850m
        /// with any category gives an array of length 1 whose Value is 850.
        /// </summary>
        public static DensityType[] ToDensity(this decimal density, ILoadVolumeCategoryType category)
            => new DensityType[] { new DensityType() {
                Value = density,
                densityCategory = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToDensityCategoryType(category).To()
            } };

        /// <summary>
        /// Parses text into Ex using a converter looked up by typeof(Ex) in _stringTranformers.
        /// Null, empty or whitespace-only text returns default(Ex) before any lookup, which for a
        /// value type is its zero value.
        /// </summary>
        public static Ex To<Ex>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x)) return default(Ex);
            // If a converter is registered but its result is not an Ex, including a null result,
            // the method returns default(Ex) instead of failing on a cast.
            if (_stringTranformers.TryGetValue(typeof(Ex), out System.Func<string, object> f))
            {
                var obj = f.Invoke(x);
                return obj is Ex o ? o : default(Ex);
            }
            // Reached only for non-blank text: any Ex without a registered converter throws
            // NotImplementedException carrying the type's full name.
            throw new System.NotImplementedException(typeof(Ex).FullName);
        }

        /// <summary>
        /// Each string converts on its own, so blank entries become default(Ex), while an
        /// unregistered Ex throws at the first non-blank entry converted.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To<Ex>());
        
        /// <summary>
        /// A default input yields DiameterClassesType.GetDefault(). Otherwise the class list,
        /// adjustment and category are converted recursively, and the maximum class and under-bark
        /// flag are copied.
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? DiameterClassesType.GetDefault()
                : new DiameterClassesType()
                {
                    DiameterClass = x.DiameterClass.To(),
                    DiameterClassMAX = x.DiameterClassMAX,
                    DiameterClassAdjustment = x.DiameterClassAdjustment.To(),
                    DiameterUnderBark = x.DiameterUnderBark,
                    diameterClassCategory = x.diameterClassCategory.To()
                };
        }
        
        /// <summary>
        /// A default class yields DiameterClassType.GetDefault() rather than null, so array
        /// elements are never null here.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? DiameterClassType.GetDefault()
                : new DiameterClassType()
                {
                    DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                    DiameterClassName = x.DiameterClassName
                };
        }

        /// <summary>
        /// Like the bark function array, this passes a default instance,
        /// DiameterClassType.GetDefault(), as the helper's third argument.
        /// </summary>
        public static DiameterClassType[] To(this IDiameterClassType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(), DiameterClassType.GetDefault());
        
        /// <summary>
        /// A default input yields DiameterDefinitionType.GetDefault(). Otherwise DiameterClasses is
        /// converted, and the top and butt limits, top position and modificationRestricted are
        /// copied.
        /// </summary>
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? DiameterDefinitionType.GetDefault()
                : new DiameterDefinitionType() {
                    DiameterClasses = x.DiameterClasses.To(),
                    DiameterMINTop = x.DiameterMINTop,
                    DiameterMAXButt = x.DiameterMAXButt,
                    DiameterTopPosition = x.DiameterTopPosition,
                    modificationRestricted = x.modificationRestricted
                };
        }
        
        /// <summary>
        /// V4p0 is tried before V2p1. Null or other versions give null.
        /// </summary>
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType y: return y.To();
            }
            return null;
        }
        
        public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterSectionProductionType() {
                    DiameterSectionKey = x.DiameterSectionKey,
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
        }
        
        /// <summary>
        /// The V4p0 section key is passed through the shared ToStr before being assigned, while
        /// V2p1 copies its key directly. Volume and limit position are copied in both cases.
        /// </summary>
        public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterSectionProductionType() {
                    DiameterSectionKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.DiameterSectionKey),
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
        }

        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// The V4p0 overload takes its category from this argument. On that path the argument must
        /// be non-null, because reading Value of an empty nullable throws
        /// InvalidOperationException. The V3p3 and V2p1 paths ignore the argument and convert their
        /// own diameterMeasurementCategory.
        /// </summary>
        public static DiameterValueType To(this IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType y: return y.To(diameterMeasurementCategory.Value);
                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType y: return y.To();
            }
            return null;
        }

        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterValueType() {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value
                };
        }
        
        /// <summary>
        /// Same as the V2p1 mapping, with diameterRaw also copied.
        /// </summary>
        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterValueType() {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                    diameterRaw = x.diameterRaw
                };
        }
        
        /// <summary>
        /// Maps the V4p0 POS and RAW fields onto diameterPosition and diameterRaw. The category
        /// comes from the parameter, not from x.
        /// </summary>
        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new DiameterValueType() {
                    diameterPosition = x.POS,
                    diameterMeasurementCategory = diameterMeasurementCategory.To(),
                    Value = x.Value,
                    diameterRaw = x.RAW
                };
        }

        /// <summary>
        /// The same optional category is applied to every element, so a V4p0 element in an array
        /// converted without a category hits the non-null requirement above.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To(diameterMeasurementCategory));
        
        /// <summary>
        /// A vector's DIA array is converted with the vector's own category, so all values from one
        /// vector share that category.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType x)
            => To(x.DIA, x.diameterMeasurementCategory);
        
        /// <summary>
        /// Merge gets a selector that returns one array per vector, so the result is a single flat
        /// DiameterValueType array rather than an array of arrays.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.Merge(xs, x => x.To());
        
        /// <summary>
        /// V2p1 is tried first. Both versions map the same three parameters, and null or other
        /// input gives null.
        /// </summary>
        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEstonianVolumeParametersType y: return y.To();
            }
            return null;
        }
        
        public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new EstonianVolumeParametersType() {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                };
        }
        
        public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEstonianVolumeParametersType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new EstonianVolumeParametersType() {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                };
        }

        /// <summary>
        /// Copies the diameter class, distance class and coefficient value. A default coefficient
        /// becomes null.
        /// </summary>
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ExtrapolationCoefficientType()
                {
                    diameterClass = x.diameterClass,
                    distanceClass = x.distanceClass,
                    Value = x.Value
                };
        }

        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        
        /// <summary>
        /// Any is assigned without conversion. A default extension becomes null.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? null
                : new ExtensionType()
                {
                    Any = x.Any
                };
        }
        
        /// <summary>
        /// A default input yields GermanDistanceType.GetDefault(). The two lower-limit collections
        /// go through the shared parent-namespace To helper instead of an overload in this class,
        /// and BarkDeduction is converted with a To overload.
        /// </summary>
        public static GermanDistanceType To(this IGermanDistanceType x)
        {
            return EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)
                ? GermanDistanceType.GetDefault()
                : new GermanDistanceType() {
                    BarkDeduction = x.BarkDeduction.To(),
                    DBHClassLowerLimit = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DBHClassLowerLimit),
                    DistanceClassLowerLimit = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DistanceClassLowerLimit)
                };
        }
    }
}
