/*
 * Converts harvested logs from V2p1 or V4p0 into the V4p1 type. The interface overload picks the
 * version with a type switch. Both version overloads map the same fields, and nested volume,
 * cutting category, diameter section, extension and measurement data go through their own To
 * overloads. They differ only in the product key: V2p1 converts it with To<ulong>(), while V4p0
 * copies it.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static LogHarvestedProductionType To(this ILogHarvestedProductionType x)
        {
            // Unlike the neighbouring dispatchers, this one checks V2p1 before V4p0, so an object
            // implementing both takes the V2p1 mapping. Unmatched types and null return null.
            switch (x)
            {
                case V2p1.ILogHarvestedProductionType v:
                    return v.To();
                case V4p0.ILogHarvestedProductionType v:
                    return v.To();
            }
            return null;
        }

        /// <summary>
        /// Each *Specified flag is copied alongside its value, so optional fields keep their
        /// presence markers in the output.
        /// </summary>
        public static LogHarvestedProductionType To(this V2p1.ILogHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new LogHarvestedProductionType
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey.To<ulong>(),
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To()
            }
            : null;

        /// <summary>
        /// Matches the V2p1 mapping field for field, except that ProductKey is copied directly.
        /// </summary>
        public static LogHarvestedProductionType To(this V4p0.ILogHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new LogHarvestedProductionType
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey,
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To()
            }
            : null;

        /// <summary>
        /// The shared helper converts each element through the dispatcher above.
        /// </summary>
        public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs) =>
          StanForD2010.Transform.To(xs, x => x.To());
    }
}
