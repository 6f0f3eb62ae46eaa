/*
 * Builds a V3p5 DiameterDefinitionType by converting the nested diameter classes and copying the
 * top, butt and position limits plus modificationRestricted; a default input yields
 * DiameterDefinitionType.GetDefault() instead of null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DiameterDefinitionType To(this IDiameterDefinitionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DiameterDefinitionType
                {
                    DiameterClasses = To(x.DiameterClasses),
                    DiameterMINTop = x.DiameterMINTop,
                    DiameterMAXButt = x.DiameterMAXButt,
                    DiameterTopPosition = x.DiameterTopPosition,
                    modificationRestricted = x.modificationRestricted
                }
                : DiameterDefinitionType.GetDefault();
    }
}
