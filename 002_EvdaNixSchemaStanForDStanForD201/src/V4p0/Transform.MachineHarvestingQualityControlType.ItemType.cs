/*
 * Turns each machine item into its V4p0 object and passes the modification date only to control
 * value items.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Calibration values are converted without the date. Any other item kind, or null, becomes
        /// null.
        /// </summary>
        public static object To( this IMachineHarvestingQualityControlItemType x, StanForD2010.IModificationDateType modificationDate )
            => x is ICalibrationValuesType calibrationValuesType ? calibrationValuesType.To()
                 : x is IControlValuesType controlValuesType ? controlValuesType.To( modificationDate )
                 : default( object );

        /// <summary>
        /// modificationDate is null when the caller omits it.
        /// </summary>
        public static object[] To( this IMachineHarvestingQualityControlItemType[] xs, StanForD2010.IModificationDateType modificationDate = null )
            => xs.To( x => x.To( modificationDate ) );
    }
}
