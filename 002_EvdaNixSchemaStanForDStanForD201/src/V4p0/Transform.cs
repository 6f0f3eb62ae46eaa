/*
 * Converts StanForD 2010 data, read through the interfaces of several schema versions (V2p1, V3p0,
 * V3p3, V3p4 and this one), into concrete V4p0 objects. Every method is an extension on one
 * partial static class, and most are named To. A single-value converter checks IsDefault first,
 * then copies fields one by one and calls other To overloads for child objects. Array overloads
 * pass each element to those converters through a shared To helper that takes a delegate.
 * Dispatcher overloads switch on the runtime type to reach a version-specific converter, so the
 * order of their cases matters. Most converters return null for a default input, but several
 * return an empty or GetDefault instance instead.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;


namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Copies the four address parts unchanged. A default input gives null, so
        /// ContactInformationType.Address stays null when the source has no address.
        /// </summary>
        public static AddressType To(this IAddressType x)
            => IsDefault(x)
            ? null
            : new AddressType
            {
                Street = x.Street
            , City = x.City
            , Province = x.Province
            , Country = x.Country
            }
            ;


        /// <summary>
        /// Copies the lower diameter limit with its deduction value. A default input gives null.
        /// </summary>
        public static BarkDeductionType To(this IBarkDeductionType x)
            => IsDefault(x)
            ? null
            : new BarkDeductionType
            {
                lowerDiameterLimit = x.lowerDiameterLimit
            , Value = x.Value
            }
            ;


        public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Keeps both lower limits, for the DBH class and the distance class, next to the value, so
        /// each entry stays tied to its pair of limits.
        /// </summary>
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
            => IsDefault(x)
            ? null
            : new BarkDeductionDistanceType
            {
                dBHClassLowerLimit = x.dBHClassLowerLimit
            , distanceClassLowerLimit = x.distanceClassLowerLimit
            , Value = x.Value
            }
            ;


        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Entry point for a bark function of any supported version. It routes the input to the
        /// matching version-specific converter. Anything unmatched, including null, yields null.
        /// </summary>
        public static BarkFunctionType To(this StanForD2010.IBarkFunctionType x)
        {
            // Cases are tested top to bottom and the first matching type pattern wins. An object
            // that implements more than one of these interfaces is therefore converted by the
            // earliest case that fits.
            switch (x)
            {
                // This version's interface is tested first, so input already in this shape keeps
                // its own user ID, name and default flag instead of having them filled from the
                // category.
                case IBarkFunctionType y:
                    return y.To();

                case V3p0.IBarkFunctionType y:
                    return y.To();

                // Tested before V2p1.IBarkFunctionType. Its converter also carries
                // modificationRestricted, which the plain V2p1 converter leaves unset.
                case V2p1.IBarkFunctionSpeciesGroupInstructionType y:
                    return y.To();

                case V2p1.IBarkFunctionType y:
                    return y.To();

                default:
                    return null;
            }
        }


        /// <summary>
        /// The V2p1 source supplies no user ID or name. Both are filled from the category's
        /// ToString text, and the function is marked as the default. modificationRestricted keeps
        /// its type default. The item is converted together with the category, so an unrecognised
        /// item can be replaced by an empty one of the matching shape.
        /// </summary>
        public static BarkFunctionType To(
            this V2p1.IBarkFunctionType x)
            => IsDefault(x)
            ? null
            : new BarkFunctionType
            {
                BarkFunctionUserID =
                    x.barkFunctionCategory.ToString()

            ,
                BarkFunctionName = x.barkFunctionCategory.ToString()
            , barkFunctionCategory = x.barkFunctionCategory.To()
            , Item = x.Item.To(
                    x.barkFunctionCategory)

            ,
                barkFunctionDefault = true
            }


                ;


        /// <summary>
        /// Copies identity, key, info and version as they are. Only the category and the item go
        /// through their own converters.
        /// </summary>
        public static BarkFunctionWithKeyType To(
            this IBarkFunctionWithKeyType x)
            => IsDefault(x)
            ? null
            : new BarkFunctionWithKeyType
            {
                BarkFunctionUserID = x.BarkFunctionUserID
            , BarkFunctionName = x.BarkFunctionName
            , barkFunctionCategory = x.barkFunctionCategory.To()
            , Item = x.Item.To(
                    x.barkFunctionCategory)
            , modificationRestricted = x.modificationRestricted
            , barkFunctionDefault = x.barkFunctionDefault
            , BarkFunctionInfo = x.BarkFunctionInfo
            , BarkFunctionKey = x.BarkFunctionKey
            , BarkFunctionVersion = x.BarkFunctionVersion
            }


            ;


        public static BarkFunctionWithKeyType[] To(
            this IBarkFunctionWithKeyType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Uses the same category-derived ID and name and the same forced default flag as the V2p1
        /// converter, and also keeps modificationRestricted.
        /// </summary>
        public static BarkFunctionType To(
            this V2p1.IBarkFunctionSpeciesGroupInstructionType x)
            => IsDefault(x)
            ? null
            : new BarkFunctionType
            {
                BarkFunctionUserID =
                    x.barkFunctionCategory.ToString()

            ,
                BarkFunctionName = x.barkFunctionCategory.ToString()
            , barkFunctionCategory = x.barkFunctionCategory.To()
            , Item = x.Item.To(
                    x.barkFunctionCategory)
            , modificationRestricted = x.modificationRestricted
            , barkFunctionDefault = true
            }


            ;


        /// <summary>
        /// Built the same way as the V2p1 species-group conversion: ID and name come from the
        /// category text, barkFunctionDefault is forced to true, and modificationRestricted is
        /// kept.
        /// </summary>
        public static BarkFunctionType To(
            this V3p0.IBarkFunctionType x)
            => IsDefault(x)
            ? null
            : new BarkFunctionType
            {
                BarkFunctionUserID =
                    x.barkFunctionCategory.ToString()

            ,
                BarkFunctionName = x.barkFunctionCategory.ToString()
            , barkFunctionCategory = x.barkFunctionCategory.To()
            , Item = x.Item.To(
                    x.barkFunctionCategory)
            , modificationRestricted = x.modificationRestricted
            , barkFunctionDefault = true
            }


                ;


        /// <summary>
        /// Copies this version's own identification fields unchanged and converts only the category
        /// and the item. No key is set on this type; WithKey adds one.
        /// </summary>
        public static BarkFunctionType To(
            this IBarkFunctionType x)
            => IsDefault(x)
            ? null
            : new BarkFunctionType
            {
                BarkFunctionUserID = x.BarkFunctionUserID
            , barkFunctionCategory = x.barkFunctionCategory.To()
            , BarkFunctionName = x.BarkFunctionName
            , BarkFunctionInfo = x.BarkFunctionInfo
            , BarkFunctionVersion = x.BarkFunctionVersion
            , Item = x.Item.To(x.barkFunctionCategory)
            , modificationRestricted = x.modificationRestricted
            , barkFunctionDefault = x.barkFunctionDefault
            }


            ;


        /// <summary>
        /// Each element goes through the dispatching converter, so one array may hold bark
        /// functions of mixed versions.
        /// </summary>
        public static BarkFunctionType[] To(
            this StanForD2010.IBarkFunctionType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Wraps an already converted bark function in the keyed type and adds BarkFunctionKey,
        /// which is 1 unless given. Fields are assigned, not converted again, so the result refers
        /// to the same Item object as the input. A default input gives null.
        /// </summary>
        public static BarkFunctionWithKeyType WithKey(
            this BarkFunctionType x
            , ulong barkFunctionKey = 1uL)
            => IsDefault(x)
            ? null
            : new BarkFunctionWithKeyType
            {
                BarkFunctionUserID = x.BarkFunctionUserID
            , barkFunctionCategory = x.barkFunctionCategory
            , BarkFunctionName = x.BarkFunctionName
            , BarkFunctionInfo = x.BarkFunctionInfo
            , BarkFunctionVersion = x.BarkFunctionVersion
            , Item = x.Item
            , modificationRestricted = x.modificationRestricted
            , barkFunctionDefault = x.barkFunctionDefault
            , BarkFunctionKey = barkFunctionKey
            }


            ;


        /// <summary>
        /// Converts a bark function item according to its runtime type, sending each recognised
        /// kind to its own converter. Null matches no type pattern, so a null item and any
        /// unrecognised kind both fall to CreateDefaultBarkFunctionItem. In those cases the
        /// category alone decides the result.
        /// </summary>
        public static object To(
            this IBarkFunctionItemType x
            , IBarkFunctionCategoryType category)
            => x switch
            {
                IConsolidatedFunctionType
                y => y.To()
            , IMatrixDiameterType
                y => y.To()
            , IMatrixDistanceDBHType
                y => y.To()
            , INonLinearLatitudeType
                y => y.To()
            , ILogisticDistanceDiameterType
                y => y.To()
            , ISwedishZaccoType
                y => y.To()
            , IGermanType
                y => y.To()
            , IGermanDistanceType
                y => y.To()
            , StanForD2010.ISkogforsk2004ScotsPineType
                y => y.To()
            , ILogisticTypeBarkModelType
                y => y.To()
            , _ => CreateDefaultBarkFunctionItem(category)
            }


                ;


        /// <summary>
        /// Maps a category to the Empty() item of the shape that category uses. Each named category
        /// shares a shape with a generic one: SwedishZacco and Consolidated both give
        /// ConsolidatedFunctionType, and German and MatrixDiameter both give MatrixDiameterType.
        /// Skogforsk2004Norwayspruce is the one case that returns filled coefficients. Any other
        /// category yields null.
        /// </summary>
        public static object CreateDefaultBarkFunctionItem(
            IBarkFunctionCategoryType category)
            => category switch
            {
                IBarkFunctionCategoryType.SwedishZacco or
                IBarkFunctionCategoryType.Consolidated
                => ConsolidatedFunctionType.Empty()

            , IBarkFunctionCategoryType.German or
                IBarkFunctionCategoryType.MatrixDiameter
                => MatrixDiameterType.Empty()

            , IBarkFunctionCategoryType.GermanDistanceBased or
                IBarkFunctionCategoryType.MatrixDistanceDBH
                => MatrixDistanceDBHType.Empty()

            , IBarkFunctionCategoryType.Skogforsk2004Scotspine or
                IBarkFunctionCategoryType.NonLinearLatitude
                => NonLinearLatitudeType.Empty()

            , IBarkFunctionCategoryType.Skogforsk2004Norwayspruce
                => ToSkogforsk2004NorwayspruceType()

            , IBarkFunctionCategoryType.LogisticTypeBarkModel
                => LogisticDistanceDiameterType.Empty()

            , _ => null

            }


            ;


        /// <summary>
        /// Copies one parameter's name and value.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionParameterType To(
            this IButtEndProfileExtrapolationFunctionParameterType x)
            => IsDefault(x)
            ? null
            : new ButtEndProfileExtrapolationFunctionParameterType
            {
                ParameterName = x.ParameterName
            , ParameterValue = x.ParameterValue
            }
            ;


        public static ButtEndProfileExtrapolationFunctionParameterType[] To(
            this IButtEndProfileExtrapolationFunctionParameterType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Only the parameter list is carried over, converted element by element.
        /// </summary>
        public static ButtEndProfileExtrapolationFunctionType To(
            this IButtEndProfileExtrapolationFunctionType x)
            => IsDefault(x)
            ? null
            : new ButtEndProfileExtrapolationFunctionType
            {
                Parameter = x.Parameter.To()
            }
            ;


        /// <summary>
        /// Dispatches butt-end extrapolation settings by version. V3p0 is tried first, then the
        /// V2p1 species-group type before the plain V2p1 type. Any other implementation, and null,
        /// gives null.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(
            this IButtEndProfileExtrapolationType x)
            => x switch
            {
                V3p0.IButtEndProfileExtrapolationType y => y.To()
            , V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType
                y => y.To()
            , V2p1.IButtEndProfileExtrapolationType y => y.To()
            , _ => null
            }


                ;


        /// <summary>
        /// Converts the table, the function and the method through their own To overloads.
        /// modificationRestricted is not set here and keeps its type default, unlike the two
        /// converters below.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(
            this V2p1.IButtEndProfileExtrapolationType x)
            => IsDefault(x)
            ? null
            : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight


            , ButtEndProfileExtrapolationTable
                = x.ButtEndProfileExtrapolationTable
                    .To()

            , ButtEndProfileExtrapolationFunction
                = x.ButtEndProfileExtrapolationFunction
                    .To()

            ,
                buttEndProfileExtrapolationMethod =
                    x.buttEndProfileExtrapolationMethod.To()
            }


                ;


        /// <summary>
        /// Same mapping as the plain V2p1 converter, with modificationRestricted added.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(
            this V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
            => IsDefault(x)
            ? null
            : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight


            , ButtEndProfileExtrapolationTable
                = x.ButtEndProfileExtrapolationTable
                    .To()

            , ButtEndProfileExtrapolationFunction
                = x.ButtEndProfileExtrapolationFunction
                    .To()

            ,
                buttEndProfileExtrapolationMethod =
                    x.buttEndProfileExtrapolationMethod.To()

            ,
                modificationRestricted = x.modificationRestricted
            }


                ;


        /// <summary>
        /// Sets the same fields as the V2p1 species-group conversion, reading them from the V3p0
        /// interface.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(
            this V3p0.IButtEndProfileExtrapolationType x)
            => IsDefault(x)
            ? null
            : new ButtEndProfileExtrapolationType
            {
                ReferenceHeight = x.ReferenceHeight


            , ButtEndProfileExtrapolationTable
                = x.ButtEndProfileExtrapolationTable
                    .To()

            , ButtEndProfileExtrapolationFunction
                = x.ButtEndProfileExtrapolationFunction
                    .To()


            , buttEndProfileExtrapolationMethod =
                x.buttEndProfileExtrapolationMethod.To()

            ,
                modificationRestricted = x.modificationRestricted
            }


            ;


        /// <summary>
        /// Copies the column ID, name and order, the cell ID and the value unchanged.
        /// </summary>
        public static ColumnDataType To(this IColumnDataType x)
            => IsDefault(x)
            ? null
            : new ColumnDataType
            {
                columnID = x.columnID
            , columnName = x.columnName
            , columnOrder = x.columnOrder
            , cellID = x.cellID
            , Value = x.Value
            }
            ;


        public static ColumnDataType[] To(this IColumnDataType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// A default input returns ConsolidatedFunctionType.Empty() instead of null. This matches
        /// the fallback used for the Consolidated category, so callers get an item object either
        /// way.
        /// </summary>
        public static ConsolidatedFunctionType To(
            this IConsolidatedFunctionType x)
            => IsDefault(x)
            ? ConsolidatedFunctionType.Empty()
            : new ConsolidatedFunctionType
            {
                a0 = x.a0
            , b0 = x.b0
            , c0 = x.c0
            , d0 = x.d0
            , b1 = x.b1
            , c1 = x.c1
            , d1 = x.d1
            }
            ;


        /// <summary>
        /// Takes no input. It builds the Skogforsk2004Norwayspruce coefficients from the static a0,
        /// b0 and c0 members of ISkogforsk2004NorwayspruceType. d0, b1, c1 and d1 keep their type
        /// defaults.
        /// </summary>
        public static ConsolidatedFunctionType
            ToSkogforsk2004NorwayspruceType()
            => new ConsolidatedFunctionType
            {
                a0 = ISkogforsk2004NorwayspruceType.a0
            , b0 = ISkogforsk2004NorwayspruceType.b0
            , c0 = ISkogforsk2004NorwayspruceType.c0
            }
            ;


        /// <summary>
        /// The two Swedish Zacco parameters are placed in the consolidated shape: ConstantA becomes
        /// a0 and FactorB becomes b0, and the other coefficients stay unset.
        /// CreateDefaultBarkFunctionItem likewise uses the consolidated type for SwedishZacco.
        /// </summary>
        public static ConsolidatedFunctionType To(
            this ISwedishZaccoType x)
            => IsDefault(x)
            ? ConsolidatedFunctionType.Empty()
            : new ConsolidatedFunctionType
            {
                a0 = x.ConstantA
            , b0 = x.FactorB
            }
            ;


        /// <summary>
        /// With required set, a default input gives an empty ContactInformationType instead of
        /// null, for places where the element must exist. The array overload calls this with
        /// required left false, so default entries there become null.
        /// </summary>
        public static ContactInformationType To(
            this IContactInformationType x
            , bool required = false)
            => IsDefault(x)
            ? (required
            ? new ContactInformationType() : null)
            : new ContactInformationType
            {
                FirstName = x.FirstName
            , LastName = x.LastName
            , Address = x.Address.To()
            , Phone = x.Phone
            , Fax = x.Fax
            , Email = x.Email

            , BusinessName = x.BusinessName
            , BusinessID = x.BusinessID
            }


            ;


        public static ContactInformationType[] To(
            this IContactInformationType[] xs)
            => xs.To(
                x => x.To());


        public static ContractNumberType To(
            this IContractNumberType x)
            => IsDefault(x)
            ? null
            : new ContractNumberType
            {
                ContractCategory = x.ContractCategory
            , Value = x.Value
            }
            ;


        /// <summary>
        /// Tries this version's country code before the V3p4 one. Both converters copy only Value,
        /// and unmatched input gives null.
        /// </summary>
        public static CountryCodeType To(
            this StanForD2010.ICountryCodeType x)
            => x switch
            {
                ICountryCodeType y => y.To()
            , V3p4.ICountryCodeType y => y.To()
            , _ => null
            }


                ;


        public static CountryCodeType To(
            this V3p4.ICountryCodeType x)
            => IsDefault(x)
            ? null
            : new CountryCodeType
            {
                Value = x.Value
            }
            ;


        public static CountryCodeType To(
            this ICountryCodeType x)
            => IsDefault(x)
            ? null
            : new CountryCodeType
            {
                Value = x.Value
            }
            ;


        /// <summary>
        /// A default input gives CuttingCategoryType.GetDefault() rather than null. Otherwise only
        /// CuttingReason is converted.
        /// </summary>
        public static CuttingCategoryType To(
            this ICuttingCategoryType x)
            => IsDefault(x)
            ? CuttingCategoryType.GetDefault()

            : new CuttingCategoryType
            {
                CuttingReason = x.CuttingReason.To()
            }
            ;


        /// <summary>
        /// Copies both length limits and the modification flag. A default input gives null.
        /// </summary>
        public static CuttingWindowDefinitionType To(
            this ICuttingWindowDefinitionType x)
            => IsDefault(x)
            ? null
            : new CuttingWindowDefinitionType
            {
                LowerLengthLimit = x.LowerLengthLimit
            , UpperLengthLimit = x.UpperLengthLimit
            , modificationRestricted = x.modificationRestricted
            }
            ;


        /// <summary>
        /// Rows go through their own To overload, then the table ID and name are copied.
        /// </summary>
        public static DataTableType To(this IDataTableType x)
            => IsDefault(x)
            ? null
            : new DataTableType
            {
                Row = x.Row.To()
            , tableID = x.tableID
            , tableName = x.tableName
            }
            ;


        public static DataTableType[] To(this IDataTableType[] xs)
            => xs.To(
                x => x.To());


        public static DBHHeightType To(this IDBHHeightType x)
            => IsDefault(x)
            ? null
            : new DBHHeightType
            {
                modificationRestricted = x.modificationRestricted
            , Value = x.Value
            }
            ;


        /// <summary>
        /// A default input gives a new DeliveryEstimationType with nothing set instead of null.
        /// Otherwise both the method and the unit are converted.
        /// </summary>
        public static DeliveryEstimationType To(
            this IDeliveryEstimationType x)
            => IsDefault(x)
            ? new DeliveryEstimationType()
            : new DeliveryEstimationType
            {
                DeliveryEstimationMethod = x.DeliveryEstimationMethod.To()
            , DeliveryEstimationUnit = x.DeliveryEstimationUnit.To()
            }
            ;


        /// <summary>
        /// Parses a string into Ex with the converter stored for typeof(Ex) in _stringTranformers.
        /// Blank or whitespace-only text gives default(Ex) without a lookup. A converter result
        /// that is not an Ex also gives default. If no converter is registered for the type, the
        /// method throws NotImplementedException naming that type. For example, with Ex = ulong,
        /// the text "  " yields 0.
        /// </summary>
        public static Ex To<Ex>(this string x)
            => string.IsNullOrWhiteSpace(x)
            ? default
            : _stringTranformers.TryGetValue(
            typeof(Ex), out var func)
            ? func(x) is Ex t ? t : default
            : throw new NotImplementedException(typeof(Ex).FullName);


        /// <summary>
        /// Returns the value together with whether one was given. For example, "0" gives (0, true)
        /// while blank text gives (0, false). Text that ulong.TryParse rejects, such as "-1" or
        /// "12a", also gives (0, false), so a bad value reads as unspecified instead of throwing.
        /// </summary>
        public static (ulong result, bool specified)
            ToULongSpecified(this string x)
            => string.IsNullOrWhiteSpace(x) ? (0uL, false)
            : ulong.TryParse(x, out var t) ? (t, true)
            : (0uL, false);


        /// <summary>
        /// Converts each string with To&lt;Ex&gt;, so the blank-text and missing-converter rules
        /// apply per element.
        /// </summary>
        public static Ex[] To<Ex>(this string[] xs)
            => xs.To(
                x => x.To<Ex>());


        /// <summary>
        /// A default input gives DiameterClassesType.GetDefault(). Otherwise the classes,
        /// adjustment and category are converted, and the MAX and under-bark values are copied.
        /// </summary>
        public static DiameterClassesType To(
            this IDiameterClassesType x)
            => IsDefault(x)
            ? DiameterClassesType.GetDefault()
            : new DiameterClassesType
            {
                DiameterClass = x.DiameterClass.To()
            , DiameterClassMAX = x.DiameterClassMAX
            , DiameterClassAdjustment = x.DiameterClassAdjustment.To()
            , DiameterUnderBark = x.DiameterUnderBark
            , diameterClassCategory = x.diameterClassCategory.To()
            }
            ;


        /// <summary>
        /// A default input gives DiameterClassType.GetDefault() rather than null.
        /// </summary>
        public static DiameterClassType To(this IDiameterClassType x)
            => IsDefault(x)
            ? DiameterClassType.GetDefault()
            : new DiameterClassType
            {
                DiameterClassLowerLimit = x.DiameterClassLowerLimit
            , DiameterClassName = x.DiameterClassName
            }
            ;


        /// <summary>
        /// Unlike the other array overloads, this one passes DiameterClassType.GetDefault() to the
        /// array helper as a second argument next to the converter.
        /// </summary>
        public static DiameterClassType[] To(
            this IDiameterClassType[] xs)
            => xs.To(
                x => x.To()

            , DiameterClassType.GetDefault())

                ;


        /// <summary>
        /// A default input gives DiameterDefinitionType.GetDefault(). The nested classes go through
        /// the converter above, which supplies its own default.
        /// </summary>
        public static DiameterDefinitionType To(
            this IDiameterDefinitionType x)
            => IsDefault(x)
            ? DiameterDefinitionType.GetDefault()
            : new DiameterDefinitionType
            {
                DiameterClasses = x.DiameterClasses.To()
            , DiameterMINTop = x.DiameterMINTop
            , DiameterMAXButt = x.DiameterMAXButt
            , DiameterTopPosition = x.DiameterTopPosition
            , modificationRestricted = x.modificationRestricted
            }
            ;


        /// <summary>
        /// Tries this version's interface before the V2p1 one. Unmatched or null input gives null.
        /// </summary>
        public static DiameterSectionProductionType To(
            this StanForD2010.IDiameterSectionProductionType x)
            => x switch
            {
                IDiameterSectionProductionType y => y.To()
            , V2p1.IDiameterSectionProductionType y => y.To()
            , _ => null
            }


                ;


        /// <summary>
        /// The V2p1 key is text and is parsed with To&lt;ulong&gt;. A blank key becomes 0, and the
        /// call throws NotImplementedException if no ulong converter is registered.
        /// </summary>
        public static DiameterSectionProductionType To(
            this V2p1.IDiameterSectionProductionType x)
            => IsDefault(x)
            ? null
            : new DiameterSectionProductionType
            {
                DiameterSectionKey = x.DiameterSectionKey.To<ulong>()


            , DiameterSectionVolume = x.DiameterSectionVolume
            , DiameterSectionLimitPosition
                = x.DiameterSectionLimitPosition
            }


            ;


        /// <summary>
        /// The key is already numeric in this version and is copied directly.
        /// </summary>
        public static DiameterSectionProductionType To(
            this IDiameterSectionProductionType x)
            => IsDefault(x)
            ? null
            : new DiameterSectionProductionType
            {
                DiameterSectionKey = x.DiameterSectionKey


            , DiameterSectionVolume = x.DiameterSectionVolume
            , DiameterSectionLimitPosition
                = x.DiameterSectionLimitPosition
            }


            ;


        /// <summary>
        /// The null is cast to StanForD2010.IModificationDateType so the compiler picks the To
        /// overload whose second parameter takes that type. No modification date is passed.
        /// </summary>
        public static DiameterSectionDefinitionsHarvestedProductionType To(
            this IDiameterSectionDefinitionsHarvestedProductionType x)
            => IsDefault(x)
            ? null
            : new DiameterSectionDefinitionsHarvestedProductionType
            {
                DiameterSectionDefinition = x.DiameterSectionDefinition.To((StanForD2010.IModificationDateType)null)
            , modificationRestricted = x.modificationRestricted
            }


            ;


        public static DiameterSectionProductionType[] To(
            this StanForD2010.IDiameterSectionProductionType[] xs)
            => xs.To(
                x => x.To());


        /// <summary>
        /// Dispatches by version, checking this version first, then V3p3, then V2p1. Anything else
        /// gives null.
        /// </summary>
        public static DiameterValueType To(
            this StanForD2010.IDiameterValueType x)
            => x switch
            {
                IDiameterValueType y => y.To()
            , V3p3.IDiameterValueType y => y.To()
            , V2p1.IDiameterValueType y => y.To()
            , _ => null
            }


                ;


        /// <summary>
        /// diameterPosition is carried into POS. This source has no raw value, so RAW stays unset.
        /// </summary>
        public static DiameterValueType To(
            this V2p1.IDiameterValueType x)
            => IsDefault(x)
            ? null
            : new DiameterValueType
            {
                POS = x.diameterPosition

            , Value = x.Value
            }
            ;


        /// <summary>
        /// Same as the V2p1 conversion, and also carries diameterRaw into RAW.
        /// </summary>
        public static DiameterValueType To(
            this V3p3.IDiameterValueType x)
            => IsDefault(x)
            ? null
            : new DiameterValueType
            {
                POS = x.diameterPosition
            , Value = x.Value
            , RAW = x.diameterRaw
            }
            ;
    }
}
