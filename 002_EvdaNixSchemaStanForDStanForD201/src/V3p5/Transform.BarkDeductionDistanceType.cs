/*
 * Copies a bark deduction distance entry from its interface into the concrete V3p5 class,
 * returning null when StanForD2010.Transform.IsDefault reports the input as default; the array
 * overload applies the same mapping to each element.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new BarkDeductionDistanceType
                {
                    dBHClassLowerLimit = x.dBHClassLowerLimit,
                    distanceClassLowerLimit = x.distanceClassLowerLimit,
                    Value = x.Value
                }
                : null;
        }

        public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs) => StanForD2010.Transform.To(xs, To);
    }
}
