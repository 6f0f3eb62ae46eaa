/*
 * Copies a diameter class's lower limit and name into the V3p5 DiameterClassType, using
 * DiameterClassType.GetDefault() for default inputs; the array overload passes the same default to
 * the shared helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DiameterClassType To(this IDiameterClassType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DiameterClassType
                {
                    DiameterClassLowerLimit = x.DiameterClassLowerLimit,
                    DiameterClassName = x.DiameterClassName
                }
                : DiameterClassType.GetDefault();

        public static DiameterClassType[] To(this IDiameterClassType[] xs) => StanForD2010.Transform.To(xs, To, DiameterClassType.GetDefault());
    }
}
