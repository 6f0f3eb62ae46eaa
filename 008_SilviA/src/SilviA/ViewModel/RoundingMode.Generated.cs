/*
 * Rounding choices with values 0, 1 and 3; no member equals 2.
 */
namespace SilviA.ViewModel
{
    public enum RoundingMode
    {
        NoRounding,
        SingleDecimal = 1,
        VolumeRounding = 3,
    }
}
