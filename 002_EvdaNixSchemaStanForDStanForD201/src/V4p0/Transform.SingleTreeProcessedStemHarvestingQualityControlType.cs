/*
 * Converts a current-version single-tree processed stem into its concrete V4p0 type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// DBH is copied as is, while the diameters, grade and logs go through their own To
        /// overloads. A source that IsDefault reports as default yields default.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To( this ISingleTreeProcessedStemHarvestingQualityControlType x )
            => !x.IsDefault() ? new SingleTreeProcessedStemHarvestingQualityControlType()
            {
                DBH = x.DBH,
                ReferenceDiameter = x.ReferenceDiameter.To(),
                StemGrade = x.StemGrade.To(),
                StemDiameters = x.StemDiameters.To(),
                Log = x.Log.To()
            } : default( SingleTreeProcessedStemHarvestingQualityControlType );
    }
}
