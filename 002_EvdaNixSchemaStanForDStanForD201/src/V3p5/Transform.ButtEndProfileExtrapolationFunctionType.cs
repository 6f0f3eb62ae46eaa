/*
 * Wraps the converted parameter array in a V3p5 butt-end extrapolation function, or returns null
 * when the input counts as default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ButtEndProfileExtrapolationFunctionType
                {
                    Parameter = To(x.Parameter)
                }
                : null;
    }
}
