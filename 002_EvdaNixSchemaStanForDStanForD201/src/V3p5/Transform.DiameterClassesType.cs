/*
 * Builds a V3p5 DiameterClassesType from the converted class list and adjustment,
 * DiameterClassMAX, DiameterUnderBark and the converted category, falling back to
 * DiameterClassesType.GetDefault() when the input is default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DiameterClassesType To(this IDiameterClassesType x)
            => !StanForD2010.Transform.IsDefault(x)
                   ? new DiameterClassesType
                   {
                       DiameterClass = To(x.DiameterClass),
                       DiameterClassMAX = x.DiameterClassMAX,
                       DiameterClassAdjustment = To(x.DiameterClassAdjustment),
                       DiameterUnderBark = x.DiameterUnderBark,
                       diameterClassCategory = To(x.diameterClassCategory)
                   }
                   : DiameterClassesType.GetDefault();
    }
}
