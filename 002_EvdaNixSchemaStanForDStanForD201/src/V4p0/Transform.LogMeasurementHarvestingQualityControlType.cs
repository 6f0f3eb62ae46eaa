/*
 * Converts harvesting quality control log measurements from V2p1 or the current interface into the
 * concrete V4p0 measurement type. A dispatcher chooses the overload by runtime type, and an array
 * overload applies it to each element.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Unlike the log dispatcher, this one tests the current interface before V2p1. Null or
        /// other types yield default.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To( this StanForD2010.ILogMeasurementHarvestingQualityControlType x )
            => x is ILogMeasurementHarvestingQualityControlType z ? z.To()
                 : x is StanForD2010.V2p1.ILogMeasurementHarvestingQualityControlType v21 ? v21.To()
                 : default( LogMeasurementHarvestingQualityControlType );

        /// <summary>
        /// V2p1 has no length flag, so LogLength is converted to decimal and LogLengthSpecified is
        /// set from whether the source value passes IsNonNegativeInteger.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To( this StanForD2010.V2p1.ILogMeasurementHarvestingQualityControlType x )
            => !x.IsDefault() ? new LogMeasurementHarvestingQualityControlType()
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.To<decimal>(),
                LogLengthSpecified = x.LogLength.IsNonNegativeInteger(),
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = x.ControlLogDiameter.To(),
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : default( LogMeasurementHarvestingQualityControlType );

        /// <summary>
        /// Current-version values, including the LogLengthSpecified flag, are copied as they stand.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To( this ILogMeasurementHarvestingQualityControlType x )
            => !x.IsDefault() ? new LogMeasurementHarvestingQualityControlType()
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                LogLengthSpecified = x.LogLengthSpecified,
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = x.ControlLogDiameter.To(),
                logMeasurementCategory = x.logMeasurementCategory.To()
            } : default( LogMeasurementHarvestingQualityControlType );

        public static LogMeasurementHarvestingQualityControlType[] To( this StanForD2010.ILogMeasurementHarvestingQualityControlType[] xs ) => xs.To( x => x.To() );
    }
}
