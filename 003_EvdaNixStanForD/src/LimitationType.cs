/*
 * Names where a limitation applies; NoLimitation is 0, the default.
 */
namespace EvdaNix.StanForD
{
    public enum LimitationType
    {
        NoLimitation,
        Total,
        InDiameterClass,
        InLengthClass,
        PerCell
    }
}
