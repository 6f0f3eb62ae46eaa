/*
 * Converts diameter section production records from the V4p0 and V2p1 interfaces into the V3p5
 * class. The dispatcher tests V4p0 first and returns null for unmatched types. Each version
 * overload copies the key, volume and limit position, and returns null for a default input. The
 * array overload sends each element through the dispatcher.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
        {
            var x0 = x;

            // An object that implements both interfaces takes the V4p0 path.
            if (x0 is V4p0.IDiameterSectionProductionType x1)
            {
                return x1.To();
            }

            else if (x0 is V2p1.IDiameterSectionProductionType x2)
            {
                return x2.To();
            }
            else
            {
                return null;
            }
        }

        public static DiameterSectionProductionType To(this V2p1.IDiameterSectionProductionType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new DiameterSectionProductionType
                {
                    DiameterSectionKey = x.DiameterSectionKey,
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                }
                : null;
        }

        public static DiameterSectionProductionType To(this V4p0.IDiameterSectionProductionType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new DiameterSectionProductionType
                {
                    DiameterSectionKey = StanForD2010.Transform.ToStr(x.DiameterSectionKey),
                    DiameterSectionVolume = x.DiameterSectionVolume,
                    DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
                }
                : null;
        }

        public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs) => StanForD2010.Transform.To(xs, To);

    }
}
