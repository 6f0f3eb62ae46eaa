/*
 * Converts interface-typed StanForD 2010 schema objects into the concrete V3p4 classes through
 * `To` extension overloads. Each converter copies fields only when the shared `IsDefault` check
 * says the source holds data. Otherwise it returns null, the type's `GetDefault()`, or an empty
 * instance, depending on the type. Dispatcher overloads switch on the runtime type to choose a
 * per-version converter for V2p1, V3p0, V3p3 or V4p0. Array overloads pass an element converter to
 * the shared generic `To` or `Merge` helpers, and nested members are converted recursively through
 * the same overload set.
 */
using System;


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds an `AddressType` from the four address fields. A source that `IsDefault` reports
        /// as default becomes null, so an empty address drops out of the output.
        /// </summary>
        public static AddressType To(this IAddressType x)
        {
            // The shared `Transform` is fully qualified because this partial class is also named
            // `Transform`. Inside namespace V3p4, the bare name would bind to this class instead.
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new AddressType()
                {
                    Street = x.Street,
                    City = x.City,
                    Province = x.Province,
                    Country = x.Country
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the bark deduction value together with its lower diameter limit. A default source
        /// becomes null.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkDeductionType()
                {
                    lowerDiameterLimit = x.lowerDiameterLimit,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts element by element through the single-item overload above. What happens with
        /// null or empty arrays is left to the shared generic helper.
        /// </summary>
        public static BarkDeductionType[] To(this IBarkDeductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkDeductionType, BarkDeductionType>(xs, (IBarkDeductionType x) => x.To());

        /// <summary>
        /// Copies both class lower limits and the value as they are. A default source becomes null.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkDeductionDistanceType()
                {
                    dBHClassLowerLimit = x.dBHClassLowerLimit,
                    distanceClassLowerLimit = x.distanceClassLowerLimit,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkDeductionDistanceType, BarkDeductionDistanceType>(xs, (IBarkDeductionDistanceType x) => x.To());

        /// <summary>
        /// Picks a converter by runtime type. Cases are tried top to bottom, so an object that
        /// implements several of these interfaces takes the first match. For example, the V2p1
        /// species-group instruction is tested before the plain V2p1 bark function, so
        /// `modificationRestricted` is kept. A null or unmatched input matches no type pattern and
        /// falls through to `GetDefault()` rather than null.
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
        /// The V2p1 source has no `modificationRestricted`, so that field keeps whatever a freshly
        /// constructed `BarkFunctionType` holds. A default source yields `GetDefault()`.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To()
                };
            }
            else
            {
                return BarkFunctionType.GetDefault();
            }
        }
        /// <summary>
        /// Same as the V2p1 bark function conversion, but also copies `modificationRestricted` from
        /// the species-group instruction.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return BarkFunctionType.GetDefault();
            }
        }
        /// <summary>
        /// The V3p0 conversion has the same shape as the V2p1 species-group one: category, item and
        /// restriction flag.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return BarkFunctionType.GetDefault();
            }
        }
        /// <summary>
        /// Unlike the earlier versions, the V4p0 category conversion receives `x.Item` as an extra
        /// argument, so the chosen category can depend on which item is present. The item itself is
        /// still converted separately below.
        /// </summary>
        public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(x.Item),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return BarkFunctionType.GetDefault();
            }
        }
        /// <summary>
        /// Unlike most array overloads here, this one also passes `BarkFunctionType.GetDefault()`
        /// to the shared helper along with the per-element converter.
        /// </summary>
        public static BarkFunctionType[] To(this IBarkFunctionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkFunctionType, BarkFunctionType>(xs, (IBarkFunctionType x) => x.To(), BarkFunctionType.GetDefault());

        /// <summary>
        /// Returns `Object` because the item slot can hold any of several unrelated function types.
        /// The switch selects the matching converter, and three cases name V4p0 interfaces
        /// explicitly. A null item or an item matching none of the cases yields null.
        /// </summary>
        public static Object To(this IBarkFunctionItemType x)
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
        /// Copies one name/value parameter pair. A default source becomes null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ButtEndProfileExtrapolationFunctionParameterType()
                {
                    ParameterName = x.ParameterName,
                    ParameterValue = x.ParameterValue
                };
            }
            else
            {
                return null;
            }
        }
        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IButtEndProfileExtrapolationFunctionParameterType, ButtEndProfileExtrapolationFunctionParameterType>(xs, (IButtEndProfileExtrapolationFunctionParameterType x) => x.To());

        /// <summary>
        /// Converts the parameter array through the array overload above. The function object
        /// itself becomes null when its source is default.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ButtEndProfileExtrapolationFunctionType()
                {
                    Parameter = x.Parameter.To()
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatches by runtime type in the order V3p0, V2p1 species-group instruction, V2p1
        /// plain. Unlike the bark function dispatcher, an unmatched or null input yields null
        /// rather than a default object.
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
        /// Converts the reference height, table, function and method. The V2p1 plain type carries
        /// no `modificationRestricted`, so that field is left at its constructed value.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To()
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same conversion as the plain V2p1 type, with `modificationRestricted` also copied from
        /// the species-group instruction.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The V3p0 conversion copies the same five members as the V2p1 species-group conversion.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the column identity, name, order, cell id and value as they are. A default source
        /// becomes null.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ColumnDataType()
                {
                    columnID = x.columnID,
                    columnName = x.columnName,
                    columnOrder = x.columnOrder,
                    cellID = x.cellID,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        public static ColumnDataType[] To(this IColumnDataType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IColumnDataType, ColumnDataType>(xs, (IColumnDataType x) => x.To());

        /// <summary>
        /// `required` decides what a default source becomes. It returns an empty
        /// `ContactInformationType` when true and null when false. The nested address is converted
        /// and may itself be null.
        /// </summary>
        public static ContactInformationType To(this IContactInformationType x, bool required = false)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ContactInformationType()
                {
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
            else
            {
                return required ? new ContactInformationType() : null;
            }
        }
        /// <summary>
        /// Passes `required: false` to every element, so default entries in the array become null
        /// rather than empty objects.
        /// </summary>
        public static ContactInformationType[] To(this IContactInformationType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IContactInformationType, ContactInformationType>(xs, (IContactInformationType x) => x.To(required: false));

        /// <summary>
        /// Copies the contract category and value. A default source becomes null.
        /// </summary>
        public static ContractNumberType To(this IContractNumberType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ContractNumberType()
                {
                    ContractCategory = x.ContractCategory,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Tries V4p0 first, then the `ICountryCodeType` named without qualification, whose
        /// overload follows. Any other or null input gives null.
        /// </summary>
        public static CountryCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.ICountryCodeType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICountryCodeType y: return y.To();
                case ICountryCodeType y: return y.To();
            }
            return null;
        }

        /// <summary>
        /// Copies `countryCodeCategorySpecified` from the source, so an unspecified category stays
        /// unspecified.
        /// </summary>
        public static CountryCodeType To(this ICountryCodeType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new CountryCodeType()
                {
                    countryCodeCategorySpecified = x.countryCodeCategorySpecified,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Always sets `countryCodeCategorySpecified` to true instead of copying a flag, so any
        /// non-default V4p0 country code is marked as having a category.
        /// </summary>
        public static CountryCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICountryCodeType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new CountryCodeType()
                {
                    countryCodeCategorySpecified = true,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A default source yields `CuttingCategoryType.GetDefault()` rather than null. Otherwise
        /// only the cutting reason is converted.
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new CuttingCategoryType()
                {
                    CuttingReason = x.CuttingReason.To()
                };
            }
            else
            {
                return CuttingCategoryType.GetDefault();
            }
        }

        /// <summary>
        /// Copies the lower and upper length limits and the restriction flag unchanged. A default
        /// source becomes null.
        /// </summary>
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new CuttingWindowDefinitionType()
                {
                    LowerLengthLimit = x.LowerLengthLimit,
                    UpperLengthLimit = x.UpperLengthLimit,
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts the table's rows through their overload and copies the table id and name. A
        /// default source becomes null.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DataTableType()
                {
                    Row = x.Row.To(),
                    tableID = x.tableID,
                    tableName = x.tableName
                };
            }
            else
            {
                return null;
            }
        }
        public static DataTableType[] To(this IDataTableType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDataTableType, DataTableType>(xs, (IDataTableType x) => x.To());

        /// <summary>
        /// Copies the value and its restriction flag. A default source becomes null.
        /// </summary>
        public static DBHHeightType To(this IDBHHeightType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DBHHeightType()
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A default source produces a new, empty `DeliveryEstimationType`, never null, so callers
        /// always get an object to assign.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DeliveryEstimationType()
                {
                    DeliveryEstimationMethod = x.DeliveryEstimationMethod.To(),
                    DeliveryEstimationUnit = x.DeliveryEstimationUnit.To()
                };
            }
            else
            {
                return new DeliveryEstimationType();
            }
        }

        /// <summary>
        /// Converts the density category and copies the value. A default source becomes null.
        /// </summary>
        public static DensityType To(this IDensityType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DensityType()
                {
                    densityCategory = x.densityCategory.To(),
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        public static DensityType[] To(this IDensityType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDensityType, DensityType>(xs, (IDensityType x) => x.To());

        /// <summary>
        /// Wraps one density in a one-element array. The load volume category is first mapped by
        /// the shared `ToDensityCategoryType`, then converted with `To()`. For example, a density
        /// of 450 gives an array holding one `DensityType` whose `Value` is 450.
        /// </summary>
        public static DensityType[] ToDensity(decimal density, ILoadVolumeCategoryType category) => new DensityType[]
        {
            new DensityType()
            {
                Value = density,
                densityCategory = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToDensityCategoryType(category).To()
            }
        };

        /// <summary>
        /// Parses a string into `Ex` using the converter registered for `typeof(Ex)` in
        /// `_stringTranformers`. Null, empty or whitespace input short-circuits to `default(Ex)`
        /// without any lookup, so `"  ".To&lt;int&gt;()` returns 0. If the converter returns
        /// something that is not an `Ex`, including null, the result is again `default(Ex)`. A
        /// target type with no registered converter throws `NotImplementedException` carrying the
        /// type's full name.
        /// </summary>
        public static Ex To<Ex>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x))
            {
                return default(Ex);
            }
            else
            {
                if (_stringTranformers.TryGetValue(typeof(Ex), out var transformer))
                {
                    return transformer(x) is Ex value ? value : default(Ex);
                }
                else
                {
                    throw new System.NotImplementedException(typeof(Ex).FullName);
                }
            }
        }
        /// <summary>
        /// Applies the string parser to each element through the shared array helper. An
        /// unsupported `Ex` therefore throws on the first element that reaches the lookup.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<string, Ex>(xs, (string x) => x.To<Ex>());

        /// <summary>
        /// Converts the classes, the adjustment and the class category, and copies the maximum and
        /// the under-bark flag. A default source yields `GetDefault()`.
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterClassesType()
                {
                    DiameterClass = x.DiameterClass.To(),
                    DiameterClassMAX = x.DiameterClassMAX,
                    DiameterClassAdjustment = x.DiameterClassAdjustment.To(),
                    DiameterUnderBark = x.DiameterUnderBark,
                    diameterClassCategory = x.diameterClassCategory.To()
                };
            }
            else
            {
                return DiameterClassesType.GetDefault();
            }
        }

        /// <summary>
        /// Copies the class lower limit and name. A default source yields `GetDefault()`, not null.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterClassType()
                {
                    DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                    DiameterClassName = x.DiameterClassName
                };
            }
            else
            {
                return DiameterClassType.GetDefault();
            }
        }
        /// <summary>
        /// Like the bark function array overload, this also supplies `GetDefault()` to the shared
        /// helper.
        /// </summary>
        public static DiameterClassType[] To(this IDiameterClassType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDiameterClassType, DiameterClassType>(xs, (IDiameterClassType x) => x.To(), DiameterClassType.GetDefault());

        /// <summary>
        /// Converts the nested diameter classes and copies the top and butt limits, the top
        /// position and the restriction flag. A default source yields `GetDefault()`.
        /// </summary>
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterDefinitionType()
                {
                    DiameterClasses = x.DiameterClasses.To(),
                    DiameterMINTop = x.DiameterMINTop,
                    DiameterMAXButt = x.DiameterMAXButt,
                    DiameterTopPosition = x.DiameterTopPosition,
                    modificationRestricted = x.modificationRestricted
                };
            }
            else
            {
                return DiameterDefinitionType.GetDefault();
            }
        }

        /// <summary>
        /// Checks V4p0 before V2p1. An unmatched or null input becomes null.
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
        /// <summary>
        /// The V2p1 key, volume and limit position are copied unchanged.
        /// </summary>
        public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = x.DiameterSectionKey,
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The V4p0 key is passed through the shared `ToStr` before assignment, unlike the V2p1
        /// key, which is copied directly.
        /// </summary>
        public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.DiameterSectionKey),
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
            }
            else
            {
                return null;
            }
        }
        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDiameterSectionProductionType, DiameterSectionProductionType>(xs, (IDiameterSectionProductionType x) => x.To());

        /// <summary>
        /// `diameterMeasurementCategory` is nullable because only the V4p0 case uses it. V4p0
        /// diameter values carry no category of their own, so callers converting V4p0 data must
        /// supply one. Calling `.Value` on an empty nullable throws `InvalidOperationException`.
        /// V3p3 and V2p1 values read their category from the source.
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
        /// <summary>
        /// Copies the position and value and converts the source's own measurement category. The
        /// V2p1 type has no raw diameter, so `diameterRaw` stays unset.
        /// </summary>
        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterValueType()
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same as the V2p1 conversion, with `diameterRaw` also copied.
        /// </summary>
        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterValueType()
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                    diameterRaw = x.diameterRaw
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Renames the V4p0 members: `POS` becomes `diameterPosition` and `RAW` becomes
        /// `diameterRaw`. The measurement category comes from the argument, not from `x`.
        /// </summary>
        public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new DiameterValueType()
                {
                    diameterPosition = x.POS,
                    diameterMeasurementCategory = diameterMeasurementCategory.To(),
                    Value = x.Value,
                    diameterRaw = x.RAW
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The same optional category is passed to every element. One category therefore applies to
        /// a whole array, which is how vector conversion below supplies it.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDiameterValueType, DiameterValueType>(xs, (IDiameterValueType x) => x.To(diameterMeasurementCategory: diameterMeasurementCategory));

        /// <summary>
        /// Converts a vector's diameter values, handing each of them the vector-level measurement
        /// category.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType x) => x.DIA.To(x.diameterMeasurementCategory);
        /// <summary>
        /// Converts each vector to its own `DiameterValueType` array and lets the shared `Merge`
        /// helper produce one result array from all vectors.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.Merge<IDiameterVectorType, DiameterValueType>(xs, (IDiameterVectorType x) => x.To());

        /// <summary>
        /// The order here is V2p1 first, then V4p0, the reverse of the other dispatchers. An
        /// unmatched or null input gives null.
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
        /// <summary>
        /// Copies the three parameters as they are. A default source becomes null.
        /// </summary>
        public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new EstonianVolumeParametersType()
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Performs the same three-parameter copy as the V2p1 conversion.
        /// </summary>
        public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEstonianVolumeParametersType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new EstonianVolumeParametersType()
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the diameter class, distance class and coefficient value. A default source
        /// becomes null.
        /// </summary>
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ExtrapolationCoefficientType()
                {
                    diameterClass = x.diameterClass,
                    distanceClass = x.distanceClass,
                    Value = x.Value
                };
            }
            else
            {
                return null;
            }
        }
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IExtrapolationCoefficientType, ExtrapolationCoefficientType>(xs, (IExtrapolationCoefficientType x) => x.To());

        /// <summary>
        /// Assigns `Any` directly rather than converting it. A default source becomes null.
        /// </summary>
        public static ExtensionType To(this IExtensionType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new ExtensionType()
                {
                    Any = x.Any
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The two class lower limits go through the shared static `Transform.To` rather than an
        /// extension call, and the bark deductions use their array overload. A default source
        /// yields `GetDefault()`.
        /// </summary>
        public static GermanDistanceType To(this IGermanDistanceType x)
        {
            if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
            {
                return new GermanDistanceType()
                {
                    BarkDeduction = x.BarkDeduction.To(),
                    DBHClassLowerLimit = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DBHClassLowerLimit),
                    DistanceClassLowerLimit = EvdaNix.Schema.StanForD.StanForD2010.Transform.To(x.DistanceClassLowerLimit)
                };
            }
            else
            {
                return GermanDistanceType.GetDefault();
            }
        }
    }
}
