/*
 * Converts StanForD 2010 schema objects from several versions, each seen through an interface,
 * into the concrete V3p2 types by way of extension methods named To. Most single-object converters
 * first call IsDefault, from the shared StanForD2010.Transform class. When that check is true they
 * return null, an empty instance or the type's GetDefault() value, depending on the type.
 * Otherwise they copy fields one by one and convert nested parts through other To overloads in
 * this class. Some interfaces have several version-specific forms; for those, a dispatcher
 * overload picks the matching converter by pattern matching. Array overloads pass each element to
 * the single-object converter through the shared StanForD2010.Transform.To helper.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <summary>
    /// Conversion
    /// </summary>
    public static partial class Transform {
        /// <summary>
        /// Scalar address fields are copied by reference, with no trimming or checking; a default
        /// address becomes null rather than an empty element.
        /// </summary>
        public static AddressType To(this IAddressType x) => IsDefault(x)? null : new AddressType() {
            Street   = x.Street,
            City     = x.City,
            Province = x.Province,
            Country  = x.Country,
        };

        public static BarkDeductionType To(this IBarkDeductionType x) => IsDefault(x)? null : new BarkDeductionType() {
            lowerDiameterLimit = x.lowerDiameterLimit,
            Value              = x.Value,
        };

        /// <summary>
        /// Each element goes through the single-object To above, so a default element maps to null
        /// inside the result array. No fallback value is given here, unlike the bark function and
        /// diameter class arrays.
        /// </summary>
        public static BarkDeductionType[] To(this IBarkDeductionType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x) => IsDefault(x)? null : new BarkDeductionDistanceType() {
            dBHClassLowerLimit      = x.dBHClassLowerLimit,
            distanceClassLowerLimit = x.distanceClassLowerLimit,
            Value                   = x.Value,
        };

        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Cases are tried from top to bottom and the first match wins, so the newer V4p0 form is
        /// checked before V3p0 and V2p1. The V2p1 species-group form is checked before plain V2p1,
        /// so an object matching both keeps its modificationRestricted flag. Anything unmatched,
        /// including null, gives BarkFunctionType.GetDefault() rather than null.
        /// </summary>
        public static BarkFunctionType To(this IBarkFunctionType x) {
            switch (x) {
                case StanForD2010.V4p0.IBarkFunctionType v4p0: return To(v4p0);
                case StanForD2010.V3p0.IBarkFunctionType v3p0: return To(v3p0);
                case StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType v2p1sg: return To(v2p1sg);
                case StanForD2010.V2p1.IBarkFunctionType v2p1: return To(v2p1);
            }

            return BarkFunctionType.GetDefault();
        }

        /// <summary>
        /// The plain V2p1 form has no modificationRestricted member, so that field keeps its
        /// initial value in the result.
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V2p1.IBarkFunctionType x) => IsDefault(x)?
            BarkFunctionType.GetDefault() : new BarkFunctionType() {
            barkFunctionCategory = To(x.barkFunctionCategory),
            Item                 = To(x.Item),
        };

        public static BarkFunctionType To(this StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x) => IsDefault(x)?
            BarkFunctionType.GetDefault() : new BarkFunctionType() {
            barkFunctionCategory   = To(x.barkFunctionCategory),
            Item                   = To(x.Item),
            modificationRestricted = x.modificationRestricted,
        };

        public static BarkFunctionType To(this StanForD2010.V3p0.IBarkFunctionType x) => IsDefault(x)?
            BarkFunctionType.GetDefault() : new BarkFunctionType() {
            barkFunctionCategory   = To(x.barkFunctionCategory),
            Item                   = To(x.Item),
            modificationRestricted = x.modificationRestricted,
        };

        /// <summary>
        /// Unlike the older forms, the category is worked out from both the stored category and the
        /// bark function item. The same item is then converted again for the Item field.
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.V4p0.IBarkFunctionType x) => IsDefault(x)?
            BarkFunctionType.GetDefault() : new BarkFunctionType() {
            barkFunctionCategory   = To(x.barkFunctionCategory, x.Item),
            Item                   = To(x.Item),
            modificationRestricted = x.modificationRestricted,
        };

        /// <summary>
        /// A default value is passed to the shared helper here, so bark function arrays use
        /// BarkFunctionType.GetDefault() as their fallback where the other arrays have none.
        /// </summary>
        public static BarkFunctionType[] To(this IBarkFunctionType[] xs) => StanForD2010.Transform.To(xs, x => To(x), BarkFunctionType.GetDefault());

        /// <summary>
        /// The return type is object because the bark function Item can hold any of several model
        /// types; the caller stores whatever comes back in BarkFunctionType.Item. Each case hands
        /// off to that model's own To overload. An item matching none of the listed interfaces
        /// gives null, and so does a null item, since no type pattern matches null.
        /// </summary>
        public static object To(this IBarkFunctionItemType x) {
            switch (x) {
                case IConsolidatedFunctionType   consolidated: return To(consolidated);
                case V4p0.IMatrixDiameterType    matrix: return To(matrix);
                case IMatrixDistanceDBHType      distance: return To(distance);
                case V4p0.INonLinearLatitudeType latitude: return To(latitude);
                case ISwedishZaccoType           zacco: return To(zacco);
                case IGermanType                 german: return To(german);
                case IGermanDistanceType         germanDistance: return To(germanDistance);
                case ISkogforsk2004ScotsPineType spine: return To(spine);
            }

            return null;
        }

        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x) => IsDefault(x)? null : new ButtEndProfileExtrapolationFunctionParameterType() {
            ParameterName  = x.ParameterName,
            ParameterValue = x.ParameterValue,
        };

        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// The parameter list goes through the array converter, so default parameters inside it
        /// become null entries.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x) => IsDefault(x)? null : new ButtEndProfileExtrapolationFunctionType() {
            Parameter = To(x.Parameter),
        };

        /// <summary>
        /// V3p0 is tried first, then the V2p1 species-group form, then plain V2p1, so the most
        /// specific match decides whether modificationRestricted is copied. Unmatched or null input
        /// gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x) {
            switch (x) {
                case StanForD2010.V3p0.IButtEndProfileExtrapolationType v3p0: return To(v3p0);
                case StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType v2p1sg: return To(v2p1sg);
                case StanForD2010.V2p1.IButtEndProfileExtrapolationType v2p1: return To(v2p1);
            }

            return null;
        }

        /// <summary>
        /// The table, function and method are each converted separately; a default table or
        /// function becomes null without affecting the other fields.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this StanForD2010.V2p1.IButtEndProfileExtrapolationType x) => IsDefault(x)? null : new ButtEndProfileExtrapolationType() {
            ReferenceHeight                   = x.ReferenceHeight,
            ButtEndProfileExtrapolationTable  = To(x.ButtEndProfileExtrapolationTable),
            ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
            buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
        };

        public static ButtEndProfileExtrapolationType To(this StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x) => IsDefault(x)? null : new ButtEndProfileExtrapolationType() {
            ReferenceHeight                     = x.ReferenceHeight,
            ButtEndProfileExtrapolationTable    = To(x.ButtEndProfileExtrapolationTable),
            ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
            buttEndProfileExtrapolationMethod   = To(x.buttEndProfileExtrapolationMethod),
            modificationRestricted              = x.modificationRestricted,
        };

        public static ButtEndProfileExtrapolationType To(this StanForD2010.V3p0.IButtEndProfileExtrapolationType x) => IsDefault(x)? null : new ButtEndProfileExtrapolationType() {
            ReferenceHeight                     = x.ReferenceHeight,
            ButtEndProfileExtrapolationTable    = To(x.ButtEndProfileExtrapolationTable),
            ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
            buttEndProfileExtrapolationMethod   = To(x.buttEndProfileExtrapolationMethod),
            modificationRestricted              = x.modificationRestricted,
        };

        public static ColumnDataType To(this IColumnDataType x) => IsDefault(x)? null : new ColumnDataType() {
            columnID    = x.columnID,
            columnName  = x.columnName,
            columnOrder = x.columnOrder,
            cellID      = x.cellID,
            Value       = x.Value,
        };

        public static ColumnDataType[] To(this IColumnDataType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// V4p0 and V3p4 come before V2p1, so a coordinate matching more than one case takes the
        /// newer converter and gets a coordinate reference system set. Unmatched or null input
        /// gives null.
        /// </summary>
        public static CoordinatesType To(this ICoordinatesType x) {
            switch (x) {
                case StanForD2010.V4p0.ICoordinatesType v4p0: return To(v4p0);
                case StanForD2010.V3p4.ICoordinatesType v3p4: return To(v3p4);
                case StanForD2010.V2p1.ICoordinatesType v2p1: return To(v2p1);
            }

            return null;
        }

        /// <summary>
        /// No coordinateReferenceSystem is assigned here, so V2p1 coordinates keep the field's
        /// initial value. The V3p4 and V4p0 converters set it explicitly.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.V2p1.ICoordinatesType x) => IsDefault(x)? null : new CoordinatesType() {
            Latitude             = To(x.Latitude),
            Longitude            = To(x.Longitude),
            Altitude             = x.Altitude,
            CoordinateDate       = x.CoordinateDate,
            CoordinateDateSpecified = x.CoordinateDateSpecified,
            receiverPosition     = To(x.receiverPosition),
        };

        /// <summary>
        /// The reference system is always set to WGS84 and not read from the source object.
        /// </summary>
        public static CoordinatesType To(this StanForD2010.V3p4.ICoordinatesType x) => IsDefault(x)? null : new CoordinatesType() {
            Latitude                = To(x.Latitude),
            Longitude               = To(x.Longitude),
            Altitude                = x.Altitude,
            CoordinateDate          = x.CoordinateDate,
            CoordinateDateSpecified = x.CoordinateDateSpecified,
            coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
            receiverPosition        = To(x.receiverPosition),
        };

        public static CoordinatesType To(this StanForD2010.V4p0.ICoordinatesType x) => IsDefault(x)? null : new CoordinatesType() {
            Latitude                  = To(x.Latitude),
            Longitude                 = To(x.Longitude),
            Altitude                  = x.Altitude,
            CoordinateDate            = x.CoordinateDate,
            CoordinateDateSpecified   = x.CoordinateDateSpecified,
            coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
            receiverPosition          = To(x.receiverPosition),
        };

        public static CoordinatesType[] To(this ICoordinatesType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// With required set to true, a default contact gives an empty ContactInformationType
        /// instead of null, so a mandatory element is still present. The array overload below never
        /// passes required, so default contacts in arrays become null entries.
        /// </summary>
        public static ContactInformationType To(this IContactInformationType x, bool required = false) => IsDefault(x)? (required? new ContactInformationType() : null) : new ContactInformationType() {
            FirstName    = x.FirstName,
            LastName     = x.LastName,
            Address      = To(x.Address),
            Phone        = x.Phone,
            Fax          = x.Fax,
            Email        = x.Email,
            BusinessName = x.BusinessName,
            BusinessID   = x.BusinessID,
        };

        public static ContactInformationType[] To(this IContactInformationType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        public static ContractNumberType To(this IContractNumberType x) => IsDefault(x)? null : new ContractNumberType() {
            ContractCategory = x.ContractCategory,
            Value            = x.Value,
        };

        /// <summary>
        /// A default cutting category never becomes null; it becomes
        /// CuttingCategoryType.GetDefault().
        /// </summary>
        public static CuttingCategoryType To(this ICuttingCategoryType x) => IsDefault(x)?
            CuttingCategoryType.GetDefault() : new CuttingCategoryType() {
            CuttingReason = To(x.CuttingReason),
        };

        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x) => IsDefault(x)? null : new CuttingWindowDefinitionType() {
            LowerLengthLimit       = x.LowerLengthLimit,
            UpperLengthLimit       = x.UpperLengthLimit,
            modificationRestricted = x.modificationRestricted,
        };

        public static DataTableType To(this IDataTableType x) => IsDefault(x)? null : new DataTableType() {
            Row       = To(x.Row),
            tableID   = x.tableID,
            tableName = x.tableName,
        };

        public static DataTableType[] To(this IDataTableType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        public static DBHHeightType To(this IDBHHeightType x) => IsDefault(x)? null : new DBHHeightType() {
            modificationRestricted = x.modificationRestricted,
            Value                  = x.Value,
        };

        /// <summary>
        /// This converter never returns null: a default input gives a new empty
        /// DeliveryEstimationType with its method and unit left unset.
        /// </summary>
        public static DeliveryEstimationType To(this IDeliveryEstimationType x) => IsDefault(x)? new DeliveryEstimationType() : new DeliveryEstimationType() {
            DeliveryEstimationMethod = To(x.DeliveryEstimationMethod),
            DeliveryEstimationUnit   = To(x.DeliveryEstimationUnit),
        };

        public static DensityType To(this IDensityType x) => IsDefault(x)? null : new DensityType() {
            densityCategory = To(x.densityCategory),
            Value           = x.Value,
        };

        public static DensityType[] To(this IDensityType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Wraps one density value in a one-element array. For example, density 520 with some load
        /// volume category gives a single DensityType with Value 520. Its category comes from
        /// mapping the load volume category through ToDensityCategoryType and then converting that
        /// result with To.
        /// </summary>
        public static DensityType[] ToDensity(this decimal density, ILoadVolumeCategoryType category) => new[]{new DensityType() {
            Value           = density,
            densityCategory = To(StanForD2010.Transform.ToDensityCategoryType(category))
        }};

        /// <summary>
        /// Turns an attribute string into type Ex using a parser looked up by Ex in
        /// _stringTranformers. Null, empty or whitespace-only text gives default(Ex) without
        /// looking up a parser, so "  " yields null for a reference type or zero for a numeric
        /// enum. If the parser's result is not an Ex, default(Ex) is returned as well. A type with
        /// no registered parser throws NotImplementedException naming the type, even for valid
        /// text.
        /// </summary>
        public static Ex To<Ex>(this string x) {
            if (string.IsNullOrWhiteSpace(x)) return default(Ex);
            if (_stringTranformers.TryGetValue(typeof(Ex), out var p)) {
                var v = p(x);
                return (v is Ex)? (Ex)v : default(Ex);
            }
            throw new System.NotImplementedException(typeof(Ex).FullName);
        }

        /// <summary>
        /// Every string goes through To&lt;Ex&gt;, so blank entries become default(Ex), and one
        /// unsupported Ex type makes the whole call throw.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs) => StanForD2010.Transform.To(xs, x => To<Ex>(x));

        /// <summary>
        /// A default input gives DiameterClassesType.GetDefault(), not null. Otherwise the nested
        /// class list is converted element by element with its own default fallback.
        /// </summary>
        public static DiameterClassesType To(this IDiameterClassesType x) => IsDefault(x)? DiameterClassesType.GetDefault() : new DiameterClassesType() {
            DiameterClass = To(x.DiameterClass),
            DiameterClassMAX = x.DiameterClassMAX,
            DiameterClassAdjustment = To(x.DiameterClassAdjustment),
            DiameterUnderBark = x.DiameterUnderBark,
            diameterClassCategory = To(x.diameterClassCategory),
        };

        public static DiameterClassType To(this IDiameterClassType x) => IsDefault(x)?
            DiameterClassType.GetDefault() : new DiameterClassType() {
            DiameterClassLowerLimit = x.DiameterClassLowerLimit,
            DiameterClassName      = x.DiameterClassName,
        };

        public static DiameterClassType[] To(this IDiameterClassType[] xs) => StanForD2010.Transform.To(xs, x => To(x), DiameterClassType.GetDefault());

        public static DiameterDefinitionType To(this IDiameterDefinitionType x) => IsDefault(x)? DiameterDefinitionType.GetDefault() : new DiameterDefinitionType() {
            DiameterClasses        = To(x.DiameterClasses),
            DiameterMINTop         = x.DiameterMINTop,
            DiameterMAXButt        = x.DiameterMAXButt,
            DiameterTopPosition    = x.DiameterTopPosition,
            modificationRestricted = x.modificationRestricted,
        };

        /// <summary>
        /// V4p0 is checked first because its section key needs converting to a string; every other
        /// V2p1-compatible value takes the V2p1 path. Unmatched or null input gives null.
        /// </summary>
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x) {
            switch (x) {
                case StanForD2010.V4p0.IDiameterSectionProductionType v4p0: return To(v4p0);
                case StanForD2010.V2p1.IDiameterSectionProductionType v3p0: return To(v3p0);
            }

            return null;
        }

        public static DiameterSectionProductionType To(this StanForD2010.V2p1.IDiameterSectionProductionType x) => IsDefault(x)?
            null : new DiameterSectionProductionType() {
            DiameterSectionKey   = x.DiameterSectionKey,
            DiameterSectionVolume = x.DiameterSectionVolume,
            DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
        };

        /// <summary>
        /// The V4p0 key is turned into text with ToStr before it is stored in DiameterSectionKey;
        /// volume and limit position are copied as they are.
        /// </summary>
        public static DiameterSectionProductionType To(this StanForD2010.V4p0.IDiameterSectionProductionType x) => IsDefault(x)?
            null : new DiameterSectionProductionType() {
            DiameterSectionKey           = StanForD2010.Transform.ToStr(x.DiameterSectionKey),
            DiameterSectionVolume = x.DiameterSectionVolume,
            DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
        };

        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs) => StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// V4p0 values take their measurement category from the argument, not from the value
        /// itself. For those, diameterMeasurementCategory.Value throws InvalidOperationException
        /// when the argument is null, so callers must supply it. V3p3 and V2p1 values carry their
        /// own category and ignore the argument.
        /// </summary>
        public static DiameterValueType To(this IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null) {
            switch (x) {
                case StanForD2010.V4p0.IDiameterValueType v4p0: return To(v4p0, diameterMeasurementCategory.Value);
                case StanForD2010.V3p3.IDiameterValueType v3p3: return To(v3p3);
                case StanForD2010.V2p1.IDiameterValueType v2p1: return To(v2p1);
            }

            return null;
        }

        public static DiameterValueType To(this StanForD2010.V2p1.IDiameterValueType x) => IsDefault(x)? null : new DiameterValueType() {
            diameterPosition          = x.diameterPosition,
            diameterMeasurementCategory = To(x.diameterMeasurementCategory),
            Value                     = x.Value,
        };

        public static DiameterValueType To(this StanForD2010.V3p3.IDiameterValueType x) => IsDefault(x)? null : new DiameterValueType() {
            diameterPosition          = x.diameterPosition,
            diameterMeasurementCategory = To(x.diameterMeasurementCategory),
            Value                     = x.Value,
        };

        /// <summary>
        /// The position is read from POS and the category comes from the caller, usually the
        /// enclosing diameter vector, as shown by the vector overload below.
        /// </summary>
        public static DiameterValueType To(this StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
            => IsDefault(x)? null : new DiameterValueType() {
                diameterPosition            = x.POS,
                diameterMeasurementCategory = To(diameterMeasurementCategory),
                Value                       = x.Value,
            };

        /// <summary>
        /// The same optional category is used for every element. An array holding V4p0 values
        /// therefore needs it, or the first such element throws.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
            => StanForD2010.Transform.To(xs, x => To(x, diameterMeasurementCategory));

        /// <summary>
        /// The vector's own measurement category is passed to all of its DIA values, which meets
        /// the V4p0 requirement that the category be given.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType x)
            => To(x.DIA, x.diameterMeasurementCategory);

        /// <summary>
        /// Each vector is converted to its own array of diameter values, and the shared Merge
        /// helper joins those per-vector results into one DiameterValueType array.
        /// </summary>
        public static DiameterValueType[] To(this IDiameterVectorType[] xs)
            => StanForD2010.Transform.Merge(xs, x => To(x));

        /// <summary>
        /// Unlike the other dispatchers, V2p1 is checked before V4p0 here, so an object matching
        /// both takes the V2p1 path; both paths copy the same three parameters. Unmatched or null
        /// input gives null.
        /// </summary>
        public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x) {
            switch (x) {
                case StanForD2010.V2p1.IEstonianVolumeParametersType v2p1: return To(v2p1);
                case StanForD2010.V4p0.IEstonianVolumeParametersType v4p0: return To(v4p0);
            }
            return null;
        }

        public static EstonianVolumeParametersType To(this StanForD2010.V2p1.IEstonianVolumeParametersType x) => IsDefault(x)? null : new EstonianVolumeParametersType() {
            ParameterA1 = x.ParameterA1,
            ParameterA2 = x.ParameterA2,
            ParameterA3 = x.ParameterA3,
        };

        public static EstonianVolumeParametersType To(this StanForD2010.V4p0.IEstonianVolumeParametersType x) => IsDefault(x)? null : new EstonianVolumeParametersType() {
            ParameterA1 = x.ParameterA1,
            ParameterA2 = x.ParameterA2,
            ParameterA3 = x.ParameterA3,
        };

        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x) => IsDefault(x)? null : new ExtrapolationCoefficientType() {
            diameterClass = x.diameterClass,
            distanceClass = x.distanceClass,
            Value         = x.Value,
        };

        /// <summary>
        /// Default coefficients become null entries, because no fallback is passed to the shared
        /// helper.
        /// </summary>
        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
    }
}
