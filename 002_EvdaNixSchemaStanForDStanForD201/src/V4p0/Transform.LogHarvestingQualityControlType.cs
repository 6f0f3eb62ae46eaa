/*
 * Converts harvesting quality control log records from the StanForD2010 V2p1 interface or the
 * current V4p0 interface into the concrete V4p0 log type. A dispatcher checks the runtime type of
 * a general StanForD2010 log and passes it to the matching per-version overload. An array overload
 * runs every element through that dispatcher. Each per-version overload copies scalar fields as
 * they are and sends nested values through their own To overloads.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// V2p1 is tested before the current interface, so an object that implements both is mapped
        /// by the V2p1 overload. A null or unrecognised input matches neither pattern and yields
        /// the default value.
        /// </summary>
        public static LogHarvestingQualityControlType To( this StanForD2010.ILogHarvestingQualityControlType x )
            => x is StanForD2010.V2p1.ILogHarvestingQualityControlType v21 ? v21.To()
                 : x is ILogHarvestingQualityControlType z ? z.To()
                 : default( LogHarvestingQualityControlType );

        /// <summary>
        /// Returns default when IsDefault reports the source as default. Otherwise ProductKey is
        /// converted to ulong, and each Specified flag is copied next to the value it qualifies.
        /// </summary>
        public static LogHarvestingQualityControlType To( this StanForD2010.V2p1.ILogHarvestingQualityControlType x )
            => !x.IsDefault() ? new LogHarvestingQualityControlType()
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
                LogMeasurement = x.LogMeasurement.To(),
                CalibrationUseLog = x.CalibrationUseLog,
                CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                LogLengthClass = x.LogLengthClass,
                LogDiameterClass = x.LogDiameterClass
            } : default( LogHarvestingQualityControlType );

        /// <summary>
        /// Same mapping as the V2p1 overload, except that ProductKey is already in target form and
        /// is copied without conversion.
        /// </summary>
        public static LogHarvestingQualityControlType To( this ILogHarvestingQualityControlType x )
            => !x.IsDefault() ? new LogHarvestingQualityControlType()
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
                LogMeasurement = x.LogMeasurement.To(),
                CalibrationUseLog = x.CalibrationUseLog,
                CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                LogLengthClass = x.LogLengthClass,
                LogDiameterClass = x.LogDiameterClass
            } : default( LogHarvestingQualityControlType );

        /// <summary>
        /// The version is chosen separately for each element, so an array may mix V2p1 and
        /// current-version logs.
        /// </summary>
        public static LogHarvestingQualityControlType[] To( this StanForD2010.ILogHarvestingQualityControlType[] xs ) => xs.To( x => x.To() );
    }
}
