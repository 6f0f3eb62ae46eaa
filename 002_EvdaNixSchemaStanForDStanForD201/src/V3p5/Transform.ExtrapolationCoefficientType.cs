/*
 * Copies an extrapolation coefficient with its diameter class, distance class and value into the
 * V3p5 class, returning null for default inputs; the array overload maps each coefficient the same
 * way.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ExtrapolationCoefficientType
                {
                    diameterClass = x.diameterClass,
                    distanceClass = x.distanceClass,
                    Value = x.Value
                }
                : null;

        public static ExtrapolationCoefficientType[] To(this IExtrapolationCoefficientType[] xs) => StanForD2010.Transform.To(xs, To);
    }
}
