/*
 * Copies a butt-end profile extrapolation function parameter, both its name and its value, into
 * the V3p5 class, giving null for a default input; the array overload converts a whole parameter
 * list the same way.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ButtEndProfileExtrapolationFunctionParameterType
                {
                    ParameterName = x.ParameterName,
                    ParameterValue = x.ParameterValue
                }
                : null;

        public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
            => StanForD2010.Transform.To(xs, To);
    }
}
