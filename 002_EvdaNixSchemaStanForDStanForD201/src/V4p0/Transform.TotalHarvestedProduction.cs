/*
 * Converts total harvested production data from the V2p1, V3p0 and V3p1 StanForD 2010 interfaces,
 * and from the V4p0 interfaces, into new V4p0 objects. Dispatch overloads take a version-neutral
 * interface and test it against the version interfaces from newest to oldest. They then forward to
 * the mapper for the first match. Each mapper returns null when IsDefault() is true for its input;
 * otherwise it builds a new object and converts nested members through further To overloads. Older
 * versions carry keys such as SpeciesGroupKey as strings converted with To<ulong>(), while V4p0
 * values are copied straight across. Array overloads pass a per-element lambda to the shared
 * StanForD2010.Transform.To helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

using IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType;
using IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType;
using IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType;


namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// The casts are tried newest first, V4p0 then V3p1, V3p0 and V2p1, so an object
        /// implementing several of these interfaces goes to the richest mapper. A null argument
        /// fails every `as` cast, and so does an object of any other type, so both give null.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            var itmType = x as IClassifiedProductDefinitionMachineTotalHarvestedProductionType;
            if (itmType != null) { return To(itmType); }
            var classWithClass = x as IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p1;
            if (classWithClass != null) { return To(classWithClass); }
            var classWithClass0 = x as IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p0;
            if (classWithClass0 != null) { return To(classWithClass0); }
            var withoutClass = x as IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V2p1;
            if (withoutClass != null)
            {
                // The V2p1 mapper has its own name rather than another To overload, and is called
                // by that name here.
                return ToClassifiedProductDefinitionMachineTotalHarvestedProductionType( withoutClass);
            }
            return null;
        }

        /// <summary>
        /// Copies the fields shared with later versions. ProductPresentationOrder,
        /// ProductDescription and ProductClass are not assigned, so they keep the defaults of the
        /// new object. ProductUserID is unwrapped through ?.Value, so a missing wrapper gives null.
        /// ProductInfo and ProductVersion go through To&lt;InfoType&gt;() and
        /// To&lt;VersionType&gt;(), and SpeciesGroupKey goes through To&lt;ulong&gt;().
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V2p1 x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID?.Value,
                    SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                    ProductInfo = x.ProductInfo.To<InfoType>(),
                    ProductVersion = x.ProductVersion.To<VersionType>()
                };
            }
            return null;
        }

        /// <summary>
        /// Same mapping as the V2p1 version, plus ProductPresentationOrder and ProductDescription.
        /// ProductInfo and ProductVersion use the parameterless To() overloads.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p0 x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID?.Value,
                    SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription
                };
            }
            return null;
        }

        /// <summary>
        /// Same as the V3p0 mapping, plus ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType_V3p1 x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID?.Value,
                    SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
            }
            return null;
        }

        /// <summary>
        /// For input that is already V4p0, ProductUserID and SpeciesGroupKey are copied directly
        /// with no unwrapping or parsing. Nested objects are still rebuilt through their To
        /// overloads, so the result does not share those instances with the input.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            if (!x.IsDefault())
            {
                return new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
                {
                    ProductName = x.ProductName,
                    ModificationDate = x.ModificationDate.To(),
                    ProductBuyer = x.ProductBuyer.To(false),
                    LoggingOrganisation = x.LoggingOrganisation.To(),
                    ProductDestination = x.ProductDestination.To(),
                    ProductGroupName = x.ProductGroupName,
                    StemTypeCode = x.StemTypeCode,
                    Extension = x.Extension.To(),
                    DiameterDefinition = x.DiameterDefinition.To(),
                    LengthDefinition = x.LengthDefinition.To(),
                    PriceDefinition = x.PriceDefinition.To(),
                    ProductUserID = x.ProductUserID,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    ProductInfo = x.ProductInfo.To(),
                    ProductVersion = x.ProductVersion.To(),
                    ProductPresentationOrder = x.ProductPresentationOrder,
                    ProductDescription = x.ProductDescription,
                    ProductClass = x.ProductClass
                };
            }
            return null;
        }

        /// <summary>
        /// The header's ModificationDate is passed to the machine conversion. The `?.` means a null
        /// header passes null instead of throwing. The header itself is converted separately in the
        /// line before.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x)
        {
            if (!x.IsDefault())
            {
                return new TotalHarvestedProductionType
                {
                    TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To(),
                    Machine = x.Machine.To(x.TotalHarvestedProductionHeader?.ModificationDate),
                    Extension = x.Extension.To()
                };
            }
            return null;
        }

        /// <summary>
        /// Checks the V4p0 interface first, then V2p1. Null input, or input matching neither
        /// interface, returns null.
        /// </summary>
        public static TotalType To(this StanForD2010.ITotalType x)
        {
            var itmType = x as ITotalType;
            if (itmType != null) { return To(itmType); }
            var withoutClass = x as V2p1.ITotalType;
            if (withoutClass != null)
            {
                return To( withoutClass);
            }
            return null;
        }

        /// <summary>
        /// Same two-step dispatch as for TotalType: V4p0 first, then V2p1, and null otherwise.
        /// </summary>
        public static TotalLogsType To(this StanForD2010.ITotalLogsType x)
        {
            var itmType = x as ITotalLogsType;
            if (itmType != null) { return To(itmType); }
            var withoutClass = x as V2p1.ITotalLogsType;
            if (withoutClass != null)
            {
                return To(withoutClass);
            }
            return null;
        }

        /// <summary>
        /// ProductKey is a string in this version and is turned into ulong through
        /// To&lt;ulong&gt;(). The counts and TotalLogLength are assigned directly. Only
        /// TotalProductVolume and Extension need their own conversions.
        /// </summary>
        public static TotalLogsType To(this V2p1.ITotalLogsType x)
        {
            if (!x.IsDefault())
            {
                return new TotalLogsType
                {
                    ProductKey = x.ProductKey.To<ulong>(),
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                };
            }
            return null;
        }
        /// <summary>
        /// V4p0 copy. ProductKey is already numeric, and only TotalProductVolume and Extension are
        /// rebuilt.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            if (!x.IsDefault())
            {
                return new TotalLogsType
                {
                    ProductKey = x.ProductKey,
                    TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                    TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                    TotalProductVolume = x.TotalProductVolume.To(),
                    TotalLogLength = x.TotalLogLength,
                    Extension = x.Extension.To()
                };
            }
            return null;
        }
        /// <summary>
        /// Because the element type is the version-neutral interface, x.To() resolves to the
        /// dispatch overload. Each element therefore goes to the V4p0 or V2p1 mapper according to
        /// its own runtime type.
        /// </summary>
        public static TotalLogsType[] To(this StanForD2010.ITotalLogsType[] xs) =>
        StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// The category is converted through its own To overload, and Value is copied as is.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x)
        {
            if (!x.IsDefault())
            {
                return new TotalStemVolumeType
                {
                    totalStemVolumeCategory = x.totalStemVolumeCategory.To(),
                    Value = x.Value
                };
            }
            return null;
        }
        /// <summary>
        /// Applies the single-item conversion above to each element through the shared array
        /// helper.
        /// </summary>
        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) =>
        StanForD2010.Transform.To(xs, x => x.To());

        public static TotalProductVolumeType To(this ITotalProductVolumeType x)
        {
            if (!x.IsDefault())
            {
                return new TotalProductVolumeType
                {
                    totalProductVolumeCategory = x.totalProductVolumeCategory.To(),
                    Value = x.Value
                };
            }
            return null;
        }
        /// <summary>
        /// Same element-wise pattern for product volumes.
        /// </summary>
        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) =>
        StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// The four keys arrive as strings and are each converted with To&lt;ulong&gt;(). TotalLogs
        /// goes through the array overload, which dispatches every log entry separately.
        /// </summary>
        public static TotalType To(this V2p1.ITotalType x)
        {
            if (!x.IsDefault())
            {
                var result =  new TotalType
                {
                    ObjectKey = x.ObjectKey.To<ulong>(),
                    SubObjectKey = x.SubObjectKey.To<ulong>(),
                    OperatorKey = x.OperatorKey.To<ulong>(),
                    SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                };


                // Whether the sub-object key counts as present depends only on whether the
                // original string parses as UInt64. For example, "7" gives true, while null, "" or
                // "abc" give false. In those cases the key is flagged as not specified instead of
                // being treated as a real value. The parsed number itself is discarded;
                // SubObjectKey was already set above.
                result.SubObjectKeySpecified = UInt64.TryParse(x.SubObjectKey, out var subObjK); ;


                return result;
            }
            return null;

        }
        /// <summary>
        /// The V4p0 source already carries SubObjectKeySpecified, so the flag is copied rather than
        /// recomputed from the key.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            if (!x.IsDefault())
            {
                return new TotalType
                {
                    ObjectKey = x.ObjectKey,
                    SubObjectKey = x.SubObjectKey,
                    SubObjectKeySpecified = x.SubObjectKeySpecified,
                    OperatorKey = x.OperatorKey,
                    SpeciesGroupKey = x.SpeciesGroupKey,
                    TotalNumberOfStems = x.TotalNumberOfStems,
                    TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                    TotalStemVolume = x.TotalStemVolume.To(),
                    ProcessingCategory = x.ProcessingCategory.To(),
                    TotalLogs = x.TotalLogs.To(),
                    Extension = x.Extension.To()
                };
            }
            return null;
        }
        /// <summary>
        /// Array form of the TotalType dispatch, applied per element through the shared helper.
        /// </summary>
        public static TotalType[] To(this StanForD2010.ITotalType[] xs) =>
        StanForD2010.Transform.To(xs, x => x.To());






        /// <summary>
        /// Maps a target type to a function that builds a value of that type from a string. The
        /// wrapper types (InfoType, VersionType, CountryCodeType, MachineBearingType) put the
        /// string into Value. ulong parsing falls back to 0, so "12" gives 12 and "abc" gives 0.
        /// Decimal parsing uses NumberStyles.Any with the invariant culture, so "1.5" gives 1.5
        /// under any machine culture; a failed parse gives Decimal.Zero. The
        /// StemCodeHarvestedProductionType[] entry wraps the string in a one-element array.
        /// </summary>
        private static readonly Dictionary<Type, Func<string, object>> _stringTranformers =
            new Dictionary<Type, Func<string, object>>()
            {
                { typeof(InfoType), (x) => new InfoType { Value = x } },
                { typeof(VersionType),  (x) => new VersionType { Value = x } },
                 { typeof(CountryCodeType),  (x) => new CountryCodeType { Value = x } },
                { typeof(ulong),  (x) => UInt64.TryParse(x, out var value) ? (ulong) value : (ulong)0 },
                { typeof(MachineBearingType),  (x) => new MachineBearingType { Value = x } },
                { typeof(Decimal), (x)=>Decimal.TryParse(x,System.Globalization.NumberStyles.Any,CultureInfo.InvariantCulture,out var value)?value:Decimal.Zero},
                { typeof(StemCodeHarvestedProductionType[]), (x)=>new StemCodeHarvestedProductionType[]{ new StemCodeHarvestedProductionType{Value=x}}},
            };


    }
}
