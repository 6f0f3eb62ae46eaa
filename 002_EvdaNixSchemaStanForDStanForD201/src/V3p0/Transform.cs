/*
 * Converts StanForD 2010 schema objects from several format versions (V2p1, V3p3, V3p4, V4p0 and
 * V3p0 itself), reached through their interfaces, into the concrete V3p0 classes. Dispatcher
 * overloads take a version-neutral interface, test which versioned interface the object
 * implements, and forward to a per-version overload. That overload copies plain fields and
 * converts nested values by calling further To overloads, so one call walks down a whole object
 * tree. Each per-version overload first asks IsDefault: a default input yields null, a fresh empty
 * object or the type's GetDefault() instance, depending on the type. Array overloads push each
 * element through the matching single-item converter via a shared array helper.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Copies the four address fields one to one. When IsDefault reports the input as default,
        /// the result is null rather than an empty AddressType.
        /// </summary>
        public static AddressType To(
            this IAddressType x)
        {
            if (!IsDefault(x))
                return new AddressType()
                {
                    Street = x.Street,
                    City = x.City,
                    Province = x.Province,
                    Country = x.Country
                };
            else
                return null;
        }

        /// <summary>
        /// Copies the lower diameter limit and the deduction value. Default input gives null.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
        {
            if (!IsDefault(x))
                return new BarkDeductionType()
                {
                    lowerDiameterLimit = x.lowerDiameterLimit,
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Runs each element through the single-item overload above via the array To helper, so
        /// elements that are default become null entries.
        /// </summary>
        public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Copies the DBH class limit, the distance class limit and the value together, so a
        /// deduction keeps its two-dimensional class key. Default input gives null.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
        {
            if (!IsDefault(x))
                return new BarkDeductionDistanceType()
                {
                    dBHClassLowerLimit = x.dBHClassLowerLimit,
                    distanceClassLowerLimit = x.distanceClassLowerLimit,
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Element-wise wrapper over the single-item overload, in the same way as the bark
        /// deduction array.
        /// </summary>
        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Dispatches on the runtime interface, testing in order: V4p0, V3p0, the V2p1
        /// species-group instruction, then plain V2p1. The first match wins, so an object that
        /// implements both V2p1 interfaces takes the species-group path and keeps
        /// modificationRestricted. Unlike most dispatchers here, an unmatched input gives
        /// BarkFunctionType.GetDefault() instead of null.
        /// </summary>
        public static BarkFunctionType To(this Schema.StanForD.StanForD2010.IBarkFunctionType x)
        {
            if (x is V4p0.IBarkFunctionType x4p0)
                return x4p0.To();
            if (x is IBarkFunctionType x3p0)
                return x3p0.To();
            if (x is V2p1.IBarkFunctionSpeciesGroupInstructionType x2p1SpeciesGroup)
                return x2p1SpeciesGroup.To();
            if (x is V2p1.IBarkFunctionType x2p1)
                return x2p1.To();

            return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// The plain V2p1 bark function has no modificationRestricted, so that field stays at its
        /// initial value. Default input falls back to GetDefault().
        /// </summary>
        public static BarkFunctionType To(this V2p1.IBarkFunctionType x)
        {
            if (!IsDefault(x))
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                };
            else
                return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// Same mapping as the plain V2p1 overload, with modificationRestricted copied as well.
        /// </summary>
        public static BarkFunctionType To(this V2p1.IBarkFunctionSpeciesGroupInstructionType x)
        {

            if (!IsDefault(x))
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// Conversion within the same version: each field is copied, and the category and item
        /// still go through To so that nested objects are rebuilt as V3p0 instances.
        /// </summary>
        public static BarkFunctionType To(this IBarkFunctionType x)
        {
            if (!IsDefault(x))
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// The V4p0 category conversion receives x.Item, so the resulting V3p0 category can depend
        /// on which item the bark function carries, not just on the V4p0 category value.
        /// </summary>
        public static BarkFunctionType To(this V4p0.IBarkFunctionType x)
        {
            if (!IsDefault(x))
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(x.Item),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// Passes GetDefault() to the array helper as its default value, matching the single-item
        /// dispatcher, which also falls back to GetDefault().
        /// </summary>
        public static BarkFunctionType[] To(this Schema.StanForD.StanForD2010.IBarkFunctionType[] xs)
        {
            return xs.To(
                x => x.To(),
                BarkFunctionType.GetDefault());
        }

        /// <summary>
        /// Maps a bark function item to the matching converted object by testing it against each
        /// supported item interface. The result is typed object because the items have unrelated
        /// classes. An item of any other kind, or null, gives null.
        /// </summary>
        public static object To(
            this IBarkFunctionItemType x)
        {
            switch (x)
            {
                case IConsolidatedFunctionType xi:
                    return xi.To();
                // Matrix diameter and non-linear latitude items are accepted only in their V4p0
                // form. The other cases use the interfaces without a version prefix.
                case V4p0.IMatrixDiameterType xi:
                    return xi.To();
                case IMatrixDistanceDBHType xi:
                    return xi.To();
                case V4p0.INonLinearLatitudeType xi:
                    return xi.To();
                case ISwedishZaccoType xi:
                    return xi.To();
                case IGermanType xi:
                    return xi.To();
                case IGermanDistanceType xi:
                    return xi.To();
                case ISkogforsk2004ScotsPineType xi:
                    return xi.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies a single name and value pair. Default input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
        {
            if (!IsDefault(x))
                return new ButtEndProfileExtrapolationFunctionParameterType()
                {
                    ParameterName = x.ParameterName,
                    ParameterValue = x.ParameterValue,
                };
            else
                return null;
        }

        /// <summary>
        /// Element-wise wrapper over the parameter converter.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Only the parameter list is carried over, converted through the array overload above.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
        {
            if (!IsDefault(x))
                return new ButtEndProfileExtrapolationFunctionType()
                {
                    Parameter = x.Parameter.To()
                };
            else
                return null;
        }

        /// <summary>
        /// Tests the V3p0 interface first, then the V2p1 species-group instruction before the plain
        /// V2p1 type, so an object that matches both V2p1 interfaces keeps modificationRestricted.
        /// Unmatched input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(
            this Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType x)
        {
            switch (x)
            {
                case IButtEndProfileExtrapolationType xi:
                    return xi.To();
                case V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType xi:
                    return xi.To();
                case V2p1.IButtEndProfileExtrapolationType xi:
                    return xi.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts the table, the function and the method through their own To overloads.
        /// ReferenceHeight is copied as is. modificationRestricted is left unset because this V2p1
        /// interface does not carry it.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this V2p1.IButtEndProfileExtrapolationType x)
        {
            if (!IsDefault(x))
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                };
            else
                return null; // No default value = no default instruction
        }

        /// <summary>
        /// Same as the plain V2p1 mapping, with modificationRestricted copied as well.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
        {
            if (!IsDefault(x))
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return null; // No default value = no default instruction
        }

        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
        {
            if (!IsDefault(x))
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return null; // No default value = no default instruction
        }

        /// <summary>
        /// Copies the column identity, name, order and cell id along with the value, so a cell can
        /// still be matched to its column after conversion.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
        {
            if (!IsDefault(x))
                return new ColumnDataType()
                {
                    columnID = x.columnID,
                    columnName = x.columnName,
                    columnOrder = x.columnOrder,
                    cellID = x.cellID,
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Element-wise wrapper over the column converter.
        /// </summary>
        public static ColumnDataType[] To(this IColumnDataType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Dispatches newest first: V4p0, then V3p4, then V2p1. Unmatched input gives null.
        /// </summary>
        public static CoordinatesType To(this Schema.StanForD.StanForD2010.ICoordinatesType x)
        {
            switch (x)
            {
                case V4p0.ICoordinatesType xi:
                    return xi.To();
                case V3p4.ICoordinatesType xi:
                    return xi.To();
                case V2p1.ICoordinatesType xi:
                    return xi.To();
                default:
                    return null;
            }
        }
        /// <summary>
        /// Latitude, longitude and receiverPosition go through their own To overloads. Altitude,
        /// the date and its Specified flag are copied directly. No coordinateReferenceSystem is set
        /// on this path.
        /// </summary>
        public static CoordinatesType To(this V2p1.ICoordinatesType x)
        {
            if (!IsDefault(x))
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To()
                };
            else
                return null;
        }
        /// <summary>
        /// V3p4 coordinates carry no reference system of their own here, so
        /// coordinateReferenceSystem is always set to WGS84.
        /// </summary>
        public static CoordinatesType To(this V3p4.ICoordinatesType x)
        {
            if (!IsDefault(x))
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
                    receiverPosition = x.receiverPosition.To()
                };
            else
                return null;
        }
        /// <summary>
        /// Same mapping as V3p4, again with coordinateReferenceSystem fixed to WGS84 instead of
        /// read from the input.
        /// </summary>
        public static CoordinatesType To(this V4p0.ICoordinatesType x)
        {
            if (!IsDefault(x))
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
                    receiverPosition = x.receiverPosition.To()
                };
            else
                return null;
        }
        /// <summary>
        /// Each element goes through the version dispatcher, so one array may mix coordinates from
        /// different versions.
        /// </summary>
        public static CoordinatesType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// The required flag only matters for default input. With required set, the caller gets an
        /// empty ContactInformationType; without it, the caller gets null. Address is converted
        /// through the address overload, so an address that is default becomes null.
        /// </summary>
        public static ContactInformationType To(this EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType x, bool required = false)
        {
            if (!IsDefault(x))
                return new ContactInformationType()
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = x.Address.To(),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID,
                };
            else
                return (required ? new ContactInformationType() : null);
        }
        /// <summary>
        /// Calls the single-item overload without required, so default elements become null rather
        /// than empty objects.
        /// </summary>
        public static ContactInformationType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IContactInformationType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Copies the category and the number value. Default input gives null.
        /// </summary>
        public static ContractNumberType To(this IContractNumberType x)
        {
            if (!IsDefault(x))
                return new ContractNumberType()
                {
                    ContractCategory = x.ContractCategory,
                    Value = x.Value,
                };
            else
                return null;
        }

        /// <summary>
        /// Default input yields CuttingCategoryType.GetDefault() rather than null, so a cutting
        /// category object is always returned.
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x)
        {
            if (!IsDefault(x))
                return new CuttingCategoryType()
                {
                    CuttingReason = x.CuttingReason.To()
                };
            else
                return CuttingCategoryType.GetDefault();
        }

        /// <summary>
        /// Copies both length limits and the restriction flag together. Default input gives null.
        /// </summary>
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
        {
            if (!IsDefault(x))
                return new CuttingWindowDefinitionType()
                {
                    LowerLengthLimit = x.LowerLengthLimit,
                    UpperLengthLimit = x.UpperLengthLimit,
                    modificationRestricted = x.modificationRestricted,
                };
            else
                return null;
        }

        /// <summary>
        /// Rows are converted through their array overload. The table id and name are copied.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
        {
            if (!IsDefault(x))
                return new DataTableType()
                {
                    Row = x.Row.To(),
                    tableID = x.tableID,
                    tableName = x.tableName,
                };
            else
                return null;
        }
        /// <summary>
        /// Element-wise wrapper over the data table converter.
        /// </summary>
        public static DataTableType[] To(this IDataTableType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Copies the height value with its restriction flag.
        /// </summary>
        public static DBHHeightType To(this IDBHHeightType x)
        {
            if (!IsDefault(x))
                return new DBHHeightType()
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value,
                };
            else
                return null; // no default instruction!
        }

        /// <summary>
        /// Default input returns a new, empty DeliveryEstimationType instead of null, so callers
        /// always get an object back.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
        {
            if (!IsDefault(x))
                return new DeliveryEstimationType()
                {
                    DeliveryEstimationMethod = x.DeliveryEstimationMethod.To(),
                    DeliveryEstimationUnit = x.DeliveryEstimationUnit.To(),
                };
            else
                return new DeliveryEstimationType();
        }

        /// <summary>
        /// The category goes through its own To. The value is copied. Default input gives null.
        /// </summary>
        public static DensityType To(this IDensityType x)
        {
            if (!IsDefault(x))
                return new DensityType()
                {
                    densityCategory = x.densityCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Element-wise wrapper over the density converter.
        /// </summary>
        public static DensityType[] To(this IDensityType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Builds a one-element density array from a bare value. The load volume category is first
        /// mapped to a density category by StanForD2010.Transform.ToDensityCategoryType, then
        /// converted to the V3p0 enum with To.
        /// </summary>
        public static DensityType[] ToDensity(decimal density, ILoadVolumeCategoryType category)
        {
            return new DensityType[]
            {
                new DensityType()
                {
                    Value = density,
                    densityCategory = StanForD2010.Transform.ToDensityCategoryType(category).To()
                }
            };
        }

        /// <summary>
        /// Generic string parser. A null, empty or whitespace string gives default(T) before any
        /// lookup happens. Otherwise the converter registered for typeof(T) in _stringTranformers
        /// is applied. For example, To&lt;int&gt;("  ") returns 0 without a lookup.
        /// </summary>
        public static T To<T>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x))
                return default;

            if (_stringTranformers.TryGetValue(typeof(T), out var toT))
            {
                var o = toT(x);
                // A converter result that is not a T, including null, becomes default(T) rather
                // than an invalid cast.
                return (o is T t ? t : default(T));
            }
            else
                throw new System.NotImplementedException(typeof(T).FullName);
        }
        /// <summary>
        /// Parses each element with To&lt;T&gt;. Blank elements return default before the lookup,
        /// so the exception for an unregistered T only appears once a non-blank element is reached.
        /// </summary>
        public static T[] To<T>(this string[] xs)
        {
            return xs.To(x => x.To<T>());
        }

        /// <summary>
        /// The class list, the adjustment and the category go through their own To overloads.
        /// DiameterClassMAX and DiameterUnderBark are copied. Default input yields GetDefault().
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x)
        {
            if (!IsDefault(x))
                return new DiameterClassesType()
                {
                    DiameterClass = x.DiameterClass.To(),
                    DiameterClassMAX = x.DiameterClassMAX,
                    DiameterClassAdjustment = x.DiameterClassAdjustment.To(),
                    DiameterUnderBark = x.DiameterUnderBark,
                    diameterClassCategory = x.diameterClassCategory.To(),
                };
            else
                return DiameterClassesType.GetDefault();
        }

        /// <summary>
        /// Copies the lower limit and the class name. Default input yields
        /// DiameterClassType.GetDefault() rather than null.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
        {
            if (!IsDefault(x))
                return new DiameterClassType()
                {
                    DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                    DiameterClassName = x.DiameterClassName,
                };
            else
                return DiameterClassType.GetDefault();
        }
        /// <summary>
        /// Supplies DiameterClassType.GetDefault() to the array helper as its default value, in
        /// line with the single-item fallback.
        /// </summary>
        public static DiameterClassType[] To(this IDiameterClassType[] xs)
        {
            return xs.To(x => x.To(), DiameterClassType.GetDefault());
        }

        /// <summary>
        /// Nested classes are converted through the DiameterClassesType overload. The top, butt and
        /// position limits are copied with the restriction flag.
        /// </summary>
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
        {
            if (!IsDefault(x))
                return new DiameterDefinitionType()
                {
                    DiameterClasses = x.DiameterClasses.To(),
                    DiameterMINTop = x.DiameterMINTop,
                    DiameterMAXButt = x.DiameterMAXButt,
                    DiameterTopPosition = x.DiameterTopPosition,
                    modificationRestricted = x.modificationRestricted,
                };
            else
                return DiameterDefinitionType.GetDefault();
        }

        /// <summary>
        /// Tests V4p0 before V2p1. Unmatched input gives null.
        /// </summary>
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
        {
            switch (x)
            {
                case V4p0.IDiameterSectionProductionType xi:
                    return xi.To();
                case V2p1.IDiameterSectionProductionType xi:
                    return xi.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The V2p1 key, volume and limit position are copied unchanged.
        /// </summary>
        public static DiameterSectionProductionType To(this V2p1.IDiameterSectionProductionType x)
        {
            if (!IsDefault(x))
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = x.DiameterSectionKey,
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
            else
                return null;
        }

        /// <summary>
        /// The V4p0 key is turned into the V3p0 key with ToStr(). Volume and limit position are
        /// copied as they are.
        /// </summary>
        public static DiameterSectionProductionType To(this V4p0.IDiameterSectionProductionType x)
        {
            if (!IsDefault(x))
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                };
            else
                return null;
        }

        /// <summary>
        /// Element-wise wrapper that goes through the dispatcher above.
        /// </summary>
        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// V4p0 diameter values do not carry their own measurement category. That category is read
        /// from the optional argument through .Value, so the V4p0 path needs a category to be
        /// passed. The V3p3 and V2p1 values take the category from the value itself.
        /// </summary>
        public static DiameterValueType To(this Schema.StanForD.StanForD2010.IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            switch (x)
            {
                case V4p0.IDiameterValueType xi:
                    return xi.To(diameterMeasurementCategory.Value);
                case V3p3.IDiameterValueType xi:
                    return xi.To();
                case V2p1.IDiameterValueType xi:
                    return xi.To();
                default:
                    return null;
            }
        }
        public static DiameterValueType To(this V2p1.IDiameterValueType x)
        {
            if (!IsDefault(x))
                return new DiameterValueType()
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Same field mapping as V2p1, applied to the V3p3 interface.
        /// </summary>
        public static DiameterValueType To(this V3p3.IDiameterValueType x)
        {
            if (!IsDefault(x))
                return new DiameterValueType()
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// POS becomes diameterPosition. The category comes from the caller, not from x.
        /// </summary>
        public static DiameterValueType To(this V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
        {
            if (!IsDefault(x))
                return new DiameterValueType()
                {
                    diameterPosition = x.POS,
                    diameterMeasurementCategory = diameterMeasurementCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// The same optional category is passed on to every element.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            return xs.To(x => x.To(diameterMeasurementCategory));
        }

        /// <summary>
        /// A V4p0-style vector holds one measurement category for all of its DIA values. That
        /// category is handed down, so each value in the vector gets it.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType x)
        {
            return x.DIA.To(diameterMeasurementCategory: x.diameterMeasurementCategory);
        }
        /// <summary>
        /// Each vector is converted to its own value array, and Merge turns those arrays into the
        /// single returned array.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs)
        {
            return xs.Merge(
                x => x.To());
        }

        /// <summary>
        /// Tests V2p1 before V4p0. Both overloads copy the same three parameters, so the order
        /// affects only which overload runs. Unmatched input gives null.
        /// </summary>
        public static EstonianVolumeParametersType To(this Schema.StanForD.StanForD2010.IEstonianVolumeParametersType x)
        {
            switch (x)
            {
                case V2p1.IEstonianVolumeParametersType xi:
                    return xi.To();
                case V4p0.IEstonianVolumeParametersType xi:
                    return xi.To();
                default:
                    return null;
            }
        }
        public static EstonianVolumeParametersType To(this V2p1.IEstonianVolumeParametersType x)
        {
            if (!IsDefault(x))
                return new EstonianVolumeParametersType()
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3,
                };
            else
                return null;
        }
        public static EstonianVolumeParametersType To(this V4p0.IEstonianVolumeParametersType x)
        {
            if (!IsDefault(x))
                return new EstonianVolumeParametersType()
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3,
                };
            else
                return null;
        }

        /// <summary>
        /// Copies the diameter class, the distance class and the coefficient value. Default input
        /// gives null.
        /// </summary>
        public static ExtrapolationCoefficientType To(
            this IExtrapolationCoefficientType x)
        {
            if (!IsDefault(x))
                return new ExtrapolationCoefficientType()
                {
                    diameterClass = x.diameterClass,
                    distanceClass = x.distanceClass,
                    Value = x.Value,
                };
            else
                return null;
        }
    }
}
