/*
 * Maps a general StanForD2010 stem record to the V4p0 stem type according to its runtime version.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// The newest version is tested first, so the first matching interface wins. Null or
        /// unmatched input yields default.
        /// </summary>
        public static StemHarvestingQualityControlType To( this StanForD2010.IStemHarvestingQualityControlType x )
            => x is IStemHarvestingQualityControlType z ? z.To()
                 : x is StanForD2010.V3p2.IStemHarvestingQualityControlType _32 ? _32.To()
                 : x is StanForD2010.V3p0.IStemHarvestingQualityControlType _30 ? _30.To()
                 : x is StanForD2010.V2p1.IStemHarvestingQualityControlType _21 ? _21.To()
                 : default( StemHarvestingQualityControlType );
    }
}
