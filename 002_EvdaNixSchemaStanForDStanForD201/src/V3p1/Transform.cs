/*
 * Converts schema data exposed through interfaces, which may come from several StanForD 2010
 * versions, into the concrete V3p1 classes through overloaded To extension methods. Each
 * single-value overload copies fields into a fresh object when IsDefault reports false. When it
 * reports true, the overload returns null, a GetDefault instance or an empty object, depending on
 * the type. Version dispatchers test the input against specific version interfaces in a fixed
 * order and forward it to the matching overload, so the first matching branch decides which fields
 * are carried over. Array overloads hand each element to the single-value overload through a
 * shared generic To helper, and nested members are converted by calling To on them in turn.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Copies the four address fields as they are. A default address becomes null, so a
        /// containing object gets no Address at all rather than an empty one.
        /// </summary>
        public static AddressType To(this IAddressType x)
        {
            if (!x.IsDefault())
                return new AddressType()
                {
                    Street = x.Street,
                    City = x.City,
                    Province = x.Province,
                    Country = x.Country,
                };
            else
                return null;
        }

        /// <summary>
        /// A bark deduction entry pairs a lower diameter limit with its value. Both are copied
        /// unchanged, and a default entry maps to null.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
        {
            if (!x.IsDefault())
                return new BarkDeductionType()
                {
                    lowerDiameterLimit = x.lowerDiameterLimit,
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Runs each entry through the single-value overload above using the shared generic helper.
        /// </summary>
        public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
        {
            return xs.To<IBarkDeductionType, BarkDeductionType>(x => x.To());
        }

        /// <summary>
        /// Follows the same pattern as the plain bark deduction but also copies the distance class
        /// lower limit. Default input gives null.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
        {
            if (!x.IsDefault())
                return new BarkDeductionDistanceType()
                {
                    dBHClassLowerLimit = x.dBHClassLowerLimit,
                    distanceClassLowerLimit = x.distanceClassLowerLimit,
                    Value = x.Value,
                };
            else
                return null;
        }
        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
        {
            return xs.To<IBarkDeductionDistanceType, BarkDeductionDistanceType>(x => x.To());
        }

        /// <summary>
        /// Tests V4p0 first, then V3p0, then the V2p1 species-group interface before the plain V2p1
        /// one. If an object implements several of these, the earliest match wins, so reordering
        /// changes which fields, such as modificationRestricted, survive. No match yields
        /// BarkFunctionType.GetDefault() rather than null, unlike most dispatchers here.
        /// </summary>
        public static BarkFunctionType To(this IBarkFunctionType x)
        {
            if (x is StanForD2010.V4p0.IBarkFunctionType v4p0_x)
                return v4p0_x.To();
            else if (x is StanForD2010.V3p0.IBarkFunctionType v3p0_x)
                return v3p0_x.To();
            else if (x is StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType v2p1_speciesGroup)
                return v2p1_speciesGroup.To();
            else if (x is StanForD2010.V2p1.IBarkFunctionType v2p1)
                return v2p1.To();
            else
                return BarkFunctionType.GetDefault();
        }
        /// <summary>
        /// The plain V2p1 form offers no modificationRestricted, so that property keeps its initial
        /// value on the result. Default input yields GetDefault().
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V2p1.IBarkFunctionType x)
        {
            if (!x.IsDefault())
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                };
            else
                return BarkFunctionType.GetDefault();
        }
        /// <summary>
        /// Matches the plain V2p1 overload except that it also copies modificationRestricted.
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x)
        {
            if (!x.IsDefault())
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted,
                };
            else
                return BarkFunctionType.GetDefault();
        }
        /// <summary>
        /// Copies the same three members as the V2p1 species-group overload. Default input yields
        /// GetDefault().
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V3p0.IBarkFunctionType x)
        {
            if (!x.IsDefault())
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted,
                };
            else
                return BarkFunctionType.GetDefault();
        }
        /// <summary>
        /// Unlike the older versions, the V4p0 category conversion also receives the item, so the
        /// resulting category can depend on which item the function carries.
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V4p0.IBarkFunctionType x)
        {
            if (!x.IsDefault())
                return new BarkFunctionType()
                {
                    barkFunctionCategory = x.barkFunctionCategory.To(x.Item),
                    Item = x.Item.To(),
                    modificationRestricted = x.modificationRestricted,
                };
            else
                return BarkFunctionType.GetDefault();
        }
        /// <summary>
        /// Passes GetDefault() to the shared helper as an extra argument, in line with the default
        /// result of the element overload.
        /// </summary>
        public static BarkFunctionType[] To(this IBarkFunctionType[] xs)
        {
            return xs.To<IBarkFunctionType, BarkFunctionType>(x => x.To(), BarkFunctionType.GetDefault());
        }
        /// <summary>
        /// Returns object because the item can be one of several unrelated types, and the result is
        /// whatever the matching overload produces. Order only matters if an item implements more
        /// than one of these interfaces, in which case the first one listed wins. An unrecognised
        /// item gives null.
        /// </summary>
        public static object To(this IBarkFunctionItemType x)
        {
            if (x is IConsolidatedFunctionType x_consolidated)
                return x_consolidated.To();
            else if (x is V4p0.IMatrixDiameterType x_matrixDiameter)
                return x_matrixDiameter.To();
            else if (x is IMatrixDistanceDBHType x_matrixDistanceDBH)
                return x_matrixDistanceDBH.To();
            else if (x is V4p0.INonLinearLatitudeType x_nonLinearLatitudeType)
                return x_nonLinearLatitudeType.To();
            else if (x is ISwedishZaccoType x_swedishZacco)
                return x_swedishZacco.To();
            else if (x is IGermanType x_german)
                return x_german.To();
            else if (x is IGermanDistanceType x_germanDistance)
                return x_germanDistance.To();
            else if (x is ISkogforsk2004ScotsPineType x_skogforsk2004ScotsPine)
                return x_skogforsk2004ScotsPine.To();
            else
                return null;
        }

        /// <summary>
        /// Copies the name and value pair unchanged. Default input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
        {
            if (!x.IsDefault())
                return new ButtEndProfileExtrapolationFunctionParameterType()
                {
                    ParameterName = x.ParameterName,
                    ParameterValue = x.ParameterValue
                };
            else
                return null;
        }
        /// <summary>
        /// Converts each parameter through the overload above.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
        {
            return xs.To<IButtEndProfileExtrapolationFunctionParameterType, ButtEndProfileExtrapolationFunctionParameterType>(x => x.To());
        }

        /// <summary>
        /// Its only content is the parameter list, which is converted element by element. Default
        /// input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
        {
            if (!x.IsDefault())
                return new ButtEndProfileExtrapolationFunctionType()
                {
                    Parameter = x.Parameter.To()
                };
            else
                return null;
        }
        /// <summary>
        /// Checks V3p0 before V2p1, and the V2p1 species-group interface before the plain one. The
        /// plain V2p1 path is the only one that does not copy modificationRestricted. Unmatched
        /// input returns null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
        {
            if (x is StanForD2010.V3p0.IButtEndProfileExtrapolationType v3p0)
                return v3p0.To();
            else if (x is StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType v2p1_speciesGroup)
                return v2p1_speciesGroup.To();
            else if (x is StanForD2010.V2p1.IButtEndProfileExtrapolationType v2p1)
                return v2p1.To();
            else
                return null;
        }
        /// <summary>
        /// The table, function and method are converted by their own overloads. This form has no
        /// modificationRestricted, so it is left unset.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD2010.V2p1.IButtEndProfileExtrapolationType x)
        {
            if (!x.IsDefault())
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To()
                };
            else
                return null;
        }
        /// <summary>
        /// Matches the plain V2p1 overload and also copies modificationRestricted.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
        {
            if (!x.IsDefault())
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return null;
        }
        /// <summary>
        /// Maps the same members as the V2p1 species-group overload. Default input gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD2010.V3p0.IButtEndProfileExtrapolationType x)
        {
            if (!x.IsDefault())
                return new ButtEndProfileExtrapolationType()
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
                    ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
                    buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
                    modificationRestricted = x.modificationRestricted
                };
            else
                return null;
        }

        /// <summary>
        /// Copies the column identity, name, order, cell and value as they stand. Default input
        /// gives null.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
        {
            if (!x.IsDefault())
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
        public static ColumnDataType[] To(this IColumnDataType[] xs)
        {
            return xs.To<IColumnDataType, ColumnDataType>(x => x.To());
        }

        /// <summary>
        /// Dispatches newest first: V4p0, then V3p4, then V2p1. The V3p4 and V4p0 paths stamp a
        /// WGS84 reference system, so an object matching both V3p4 and V2p1 goes down the path that
        /// sets it.
        /// </summary>
        public static CoordinatesType To(this ICoordinatesType x)
        {
            if (x is StanForD2010.V4p0.ICoordinatesType x_v4p0)
                return x_v4p0.To();
            else if (x is StanForD2010.V3p4.ICoordinatesType x_v3p4)
                return x_v3p4.To();
            else if (x is StanForD2010.V2p1.ICoordinatesType x_v2p1)
                return x_v2p1.To();
            else
                return null;
        }
        /// <summary>
        /// V2p1 input assigns no coordinateReferenceSystem, so the property keeps the class's
        /// initial value. Latitude, longitude and receiver position go through their own
        /// converters. CoordinateDateSpecified is copied along with CoordinateDate so the flag
        /// still matches the date.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.V2p1.ICoordinatesType x)
        {
            if (!x.IsDefault())
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    receiverPosition = x.receiverPosition.To(),
                };
            else
                return null;
        }
        /// <summary>
        /// Sets the reference system to WGS84 whatever the input, since this input type carries no
        /// such field to copy.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.V3p4.ICoordinatesType x)
        {
            if (!x.IsDefault())
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
                    receiverPosition = x.receiverPosition.To(),
                };
            else
                return null;
        }
        /// <summary>
        /// Uses the same mapping as the V3p4 overload, including the fixed WGS84 reference system.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.V4p0.ICoordinatesType x)
        {
            if (!x.IsDefault())
                return new CoordinatesType()
                {
                    Latitude = x.Latitude.To(),
                    Longitude = x.Longitude.To(),
                    Altitude = x.Altitude,
                    CoordinateDate = x.CoordinateDate,
                    CoordinateDateSpecified = x.CoordinateDateSpecified,
                    coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
                    receiverPosition = x.receiverPosition.To(),
                };
            else
                return null;
        }
        /// <summary>
        /// Each element goes through the version dispatcher, so a mixed array is handled element by
        /// element.
        /// </summary>
        public static CoordinatesType[] To(this ICoordinatesType[] xs)
        {
            return xs.To<ICoordinatesType, CoordinatesType>(x => x.To());
        }

        /// <summary>
        /// When required is true, a default input yields an empty ContactInformationType instead of
        /// null, for targets that must hold an object. The array overload below never passes
        /// required, so default elements become null there.
        /// </summary>
        public static ContactInformationType To(this IContactInformationType x, bool required = false)
        {
            if (!x.IsDefault())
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
                return required ? new ContactInformationType() : null;
        }
        public static ContactInformationType[] To(this IContactInformationType[] xs)
        {
            return xs.To<IContactInformationType, ContactInformationType>(x => x.To());
        }

        /// <summary>
        /// Copies the category and value. Default input gives null.
        /// </summary>
        public static ContractNumberType To(this IContractNumberType x)
        {
            if (!x.IsDefault())
                return new ContractNumberType()
                {
                    ContractCategory = x.ContractCategory,
                    Value = x.Value,
                };
            else
                return null;
        }

        /// <summary>
        /// Default input maps to CuttingCategoryType.GetDefault() instead of null, so this overload
        /// always returns an object.
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x)
        {
            if (!x.IsDefault())
                return new CuttingCategoryType()
                {
                    CuttingReason = x.CuttingReason.To(),
                };
            else
                return CuttingCategoryType.GetDefault();
        }

        /// <summary>
        /// Copies both length limits and the modification flag. Default input gives null.
        /// </summary>
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
        {
            if (!x.IsDefault())
                return new CuttingWindowDefinitionType()
                {
                    LowerLengthLimit = x.LowerLengthLimit,
                    UpperLengthLimit = x.UpperLengthLimit,
                    modificationRestricted = x.modificationRestricted
                };
            else
                return null;
        }

        /// <summary>
        /// Rows go through their own array overload, while the table ID and name are copied.
        /// Default input gives null.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
        {
            if (!x.IsDefault())
                return new DataTableType()
                {
                    Row = x.Row.To(),
                    tableID = x.tableID,
                    tableName = x.tableName,
                };
            else
                return null;
        }
        public static DataTableType[] To(this IDataTableType[] xs)
        {
            return xs.To<IDataTableType, DataTableType>(x => x.To());
        }

        /// <summary>
        /// Copies the modification flag and the height value. Default input gives null.
        /// </summary>
        public static DBHHeightType To(this IDBHHeightType x)
        {
            if (!x.IsDefault())
                return new DBHHeightType()
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value,
                };
            else
                return null;
        }

        /// <summary>
        /// Default input yields a newly constructed empty DeliveryEstimationType, so callers always
        /// get an object back. The method and unit are converted by their own overloads.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
        {
            if (!x.IsDefault())
                return new DeliveryEstimationType()
                {
                    DeliveryEstimationMethod = x.DeliveryEstimationMethod.To(),
                    DeliveryEstimationUnit = x.DeliveryEstimationUnit.To(),
                };
            else
                return new DeliveryEstimationType();
        }

        /// <summary>
        /// Converts the category and copies the value. Default input gives null.
        /// </summary>
        public static DensityType To(this IDensityType x)
        {
            if (!x.IsDefault())
                return new DensityType()
                {
                    densityCategory = x.densityCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        public static DensityType[] To(this IDensityType[] xs)
        {
            return xs.To<IDensityType, DensityType>(x => x.To());
        }
        /// <summary>
        /// Wraps a single decimal density in a one-element array. The common StanForD2010 transform
        /// first maps the load volume category to a density category, which is then converted to
        /// this version's type. For example, 450m yields an array of length 1 whose only entry has
        /// Value 450.
        /// </summary>
        public static DensityType[] ToDensity(this decimal density, ILoadVolumeCategoryType category)
        {
            return new DensityType[]
            {
                new DensityType()
                {
                    Value = density,
                    densityCategory = StanForD2010.Transform.ToDensityCategoryType(category).To(),
                }
            };
        }

        /// <summary>
        /// Null, empty or whitespace-only text gives default(Ex), which is null for a reference
        /// type or the zero value of an enum. Otherwise the converter registered for typeof(Ex) in
        /// _stringTranformers is applied, and a result that is not an Ex also gives default(Ex). A
        /// type with no registered converter throws NotImplementedException naming the type, so
        /// every target type must be registered before use.
        /// </summary>
        public static Ex To<Ex>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x))
                return default(Ex);
            else if (_stringTranformers.TryGetValue(typeof(Ex), out var d))
                return d(x) is Ex ex ? ex : default(Ex);
            else
                throw new NotImplementedException(typeof(Ex).FullName);
        }
        /// <summary>
        /// Each string goes through the single-value conversion, so blank entries become
        /// default(Ex) and an unregistered Ex throws.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs)
        {
            return xs.To<string, Ex>(x => x.To<Ex>());
        }

        /// <summary>
        /// The classes and the adjustment go through their own converters, while the maximum and
        /// under-bark flag are copied. Default input yields DiameterClassesType.GetDefault().
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x)
        {
            if (!x.IsDefault())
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
        /// Default input yields DiameterClassType.GetDefault(), and the array overload below hands
        /// the helper that same default.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
        {
            if (!x.IsDefault())
                return new DiameterClassType()
                {
                    DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                    DiameterClassName = x.DiameterClassName,
                };
            else
                return DiameterClassType.GetDefault();
        }
        public static DiameterClassType[] To(this IDiameterClassType[] xs)
        {
            return xs.To<IDiameterClassType, DiameterClassType>(x => x.To(), DiameterClassType.GetDefault());
        }

        /// <summary>
        /// The nested classes are converted by the overload above, so a default nested value also
        /// becomes its GetDefault instance. Default input yields
        /// DiameterDefinitionType.GetDefault().
        /// </summary>
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
        {
            if (!x.IsDefault())
                return new DiameterDefinitionType()
                {
                    DiameterClasses = x.DiameterClasses.To(),
                    DiameterMINTop = x.DiameterMINTop,
                    DiameterMAXButt = x.DiameterMAXButt,
                    DiameterTopPosition = x.DiameterTopPosition,
                    modificationRestricted = x.modificationRestricted
                };
            else
                return DiameterDefinitionType.GetDefault();
        }

        /// <summary>
        /// Checks V4p0 before V2p1 because the V4p0 key needs a different conversion.
        /// </summary>
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
        {
            if (x is StanForD2010.V4p0.IDiameterSectionProductionType x_v4p0)
                return x_v4p0.To();
            else if (x is StanForD2010.V2p1.IDiameterSectionProductionType x_v2p1)
                return x_v2p1.To();
            else
                return null;
        }
        public static DiameterSectionProductionType To(this StanForD2010.V2p1.IDiameterSectionProductionType x)
        {
            if (!x.IsDefault())
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = x.DiameterSectionKey,
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
                };
            else
                return null;
        }
        /// <summary>
        /// Passes the V4p0 key through ToStr to get the textual key this version stores. The volume
        /// and limit position are copied.
        /// </summary>
        public static DiameterSectionProductionType To(this StanForD2010.V4p0.IDiameterSectionProductionType x)
        {
            if (!x.IsDefault())
                return new DiameterSectionProductionType()
                {
                    DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
                };
            else
                return null;
        }
        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs)
        {
            return xs.To<IDiameterSectionProductionType, DiameterSectionProductionType>(x => x.To());
        }

        /// <summary>
        /// Only the V4p0 branch uses the optional category, and it reads its Value, so V4p0 values
        /// must be given a category. V3p3 and V2p1 values carry their own. The order is V4p0, then
        /// V3p3, then V2p1, and unmatched input gives null.
        /// </summary>
        public static DiameterValueType To(this IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            if (x is StanForD2010.V4p0.IDiameterValueType x_v4p0)
                return x_v4p0.To(diameterMeasurementCategory.Value);
            else if (x is StanForD2010.V3p3.IDiameterValueType x_v3p3)
                return x_v3p3.To();
            else if (x is StanForD2010.V2p1.IDiameterValueType x_v2p1)
                return x_v2p1.To();
            else
                return null;
        }
        public static DiameterValueType To(this StanForD2010.V2p1.IDiameterValueType x)
        {
            if (!x.IsDefault())
                return new DiameterValueType()
                {
                    diameterPosition = x.diameterPosition,
                    diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                    Value = x.Value,
                };
            else
                return null;
        }
        public static DiameterValueType To(this StanForD2010.V3p3.IDiameterValueType x)
        {
            if (!x.IsDefault())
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
        /// A V4p0 diameter value holds only a position (POS) and a value. The measurement category
        /// comes from outside and is applied to every value converted with it.
        /// </summary>
        public static DiameterValueType To(this StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
        {
            if (!x.IsDefault())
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
        /// Passes the same category, possibly null, to every element.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
        {
            return xs.To<IDiameterValueType, DiameterValueType>(x => x.To(diameterMeasurementCategory));
        }
        /// <summary>
        /// Converts the vector's DIA values and supplies the vector's own category, which meets the
        /// V4p0 requirement above.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType x)
        {
            return x.DIA.To(x.diameterMeasurementCategory);
        }
        /// <summary>
        /// The selector yields one array per vector while the result is a single DiameterValueType
        /// array, so the Merge helper is what produces that one array from the per-vector arrays.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs)
        {
            return xs.Merge<IDiameterVectorType, DiameterValueType>(x => x.To());
        }

        /// <summary>
        /// Unlike the other dispatchers, this tests V2p1 before V4p0. Both overloads copy the same
        /// three parameters, so the order only decides which overload runs.
        /// </summary>
        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)
        {
            if (x is StanForD2010.V2p1.IEstonianVolumeParametersType x_v2p1)
                return x_v2p1.To();
            else if (x is StanForD2010.V4p0.IEstonianVolumeParametersType x_v4p0)
                return x_v4p0.To();
            else
                return null;
        }
        public static EstonianVolumeParametersType To(this StanForD2010.V2p1.IEstonianVolumeParametersType x)
        {
            if (!x.IsDefault())
                return new EstonianVolumeParametersType()
                {
                    ParameterA1 = x.ParameterA1,
                    ParameterA2 = x.ParameterA2,
                    ParameterA3 = x.ParameterA3,
                };
            else
                return null;
        }
        public static EstonianVolumeParametersType To(this StanForD2010.V4p0.IEstonianVolumeParametersType x)
        {
            if (!x.IsDefault())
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
        /// Copies the diameter class, distance class and coefficient value. Default input gives
        /// null.
        /// </summary>
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
        {
            if (!x.IsDefault())
                return new ExtrapolationCoefficientType()
                {
                    diameterClass = x.diameterClass,
                    distanceClass = x.distanceClass,
                    Value = x.Value,
                };
            else
                return null;
        }
        /// <summary>
        /// Converts each coefficient through the overload above.
        /// </summary>
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs)
        {
            return xs.To<IExtrapolationCoefficientType, ExtrapolationCoefficientType>(x => x.To());
        }
    }
}
