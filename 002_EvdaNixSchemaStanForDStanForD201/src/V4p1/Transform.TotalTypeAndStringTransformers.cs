/*
 * Converts version 4.0 total records into version 4.1 ones and holds a table that turns raw
 * strings into typed values. Scalar fields copy straight across, and nested members go through
 * their own To overloads.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Serialization;


    public static partial class Transform {
        /// <summary>
        /// When IsDefault reports true the result is null, not an empty TotalType, so callers must
        /// handle a missing total.
        /// </summary>
        public static TotalType To(this V4p0.ITotalType x) => x.IsDefault() switch {
            false => new TotalType {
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
            }, _ => null
        };
        public static TotalType[] To(this ITotalType[] xs) => xs.To(x => x.To());
        /// <summary>
        /// Keyed by target type; each entry builds that type from a string. Text that will not
        /// parse never throws: "abc" gives 0 for both UInt64 and decimal. Decimals parse with the
        /// invariant culture, so "1.5" reads the same under every locale. A stem code string
        /// becomes a one-element array.
        /// </summary>
        static readonly Dictionary<Type, Func<string, object>> _stringTranformers = new() {
            { typeof(InfoType), x => new InfoType() { Value = x } },
            { typeof(VersionType), x => new VersionType() { Value = x } },
            { typeof(CountryCodeType), x => new CountryCodeType() { Value = x } },
            { typeof(UInt64), x => UInt64.TryParse(x, out var y) ? y : 0UL },
            { typeof(MachineBearingType), x => new MachineBearingType() { Value = x.To<decimal>() } },
            { typeof(decimal), x => Decimal.TryParse(x, NumberStyles.Any, CultureInfo.InvariantCulture, out var Value) ? Value : decimal.Zero },
            { typeof(StemCodeHarvestedProductionType[]), x => new StemCodeHarvestedProductionType[] { new StemCodeHarvestedProductionType() { Value = x } } },
        };
    }
}
