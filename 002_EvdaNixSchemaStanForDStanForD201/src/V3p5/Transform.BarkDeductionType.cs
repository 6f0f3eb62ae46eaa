/*
 * Maps a bark deduction entry onto the concrete V3p5 BarkDeductionType by copying its lower
 * diameter limit and value, or yields null when the input counts as default; arrays are converted
 * element by element.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static BarkDeductionType To(this IBarkDeductionType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new BarkDeductionType
                {
                    lowerDiameterLimit = x.lowerDiameterLimit,
                    Value = x.Value
                }
                : null;
        }

        public static BarkDeductionType[] To(this IBarkDeductionType[] xs) => StanForD2010.Transform.To(xs, To);
    }
}
