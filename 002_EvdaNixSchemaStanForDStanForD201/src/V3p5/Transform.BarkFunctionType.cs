/*
 * Converts bark function definitions from the V2p1, V3p0 and V4p0 schema interfaces into the V3p5
 * BarkFunctionType. The general To dispatches on the runtime type, and each version overload
 * converts the category and item. Default or unmatched inputs get BarkFunctionType.GetDefault()
 * instead of null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static BarkFunctionType To(this IBarkFunctionType x)
        {
            var x0 = x;

             // Checks run from V4p0 down to V2p1, with the species-group instruction interface
             // tested before the plain V2p1 one, so an object implementing several of these
             // interfaces takes the earliest listed branch.
             if (x0 is V4p0.IBarkFunctionType x1)
            {
                return x1.To();
            }
            else if (x0 is V3p0.IBarkFunctionType x2)
            {
                return x2.To();
            }
            else if (x0 is V2p1.IBarkFunctionSpeciesGroupInstructionType x3)
            {
                return x3.To();
            }
            else if (x0 is V2p1.IBarkFunctionType x4)
            {
                return x4.To();
            }
            else
            {
                return BarkFunctionType.GetDefault();
            }
        }

        /// <summary>
        /// The plain V2p1 form does not copy modificationRestricted, so that property keeps the
        /// class default.
        /// </summary>
        public static BarkFunctionType To(this V2p1.IBarkFunctionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BarkFunctionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory),
                    Item = To(x.Item)
                }
                : BarkFunctionType.GetDefault();

        public static BarkFunctionType To(this V2p1.IBarkFunctionSpeciesGroupInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BarkFunctionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                }
                : BarkFunctionType.GetDefault();

        public static BarkFunctionType To(this V3p0.IBarkFunctionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BarkFunctionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                }
                : BarkFunctionType.GetDefault();

        public static BarkFunctionType To(this V4p0.IBarkFunctionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new BarkFunctionType
                {
                    barkFunctionCategory = To(x.barkFunctionCategory, x.Item),
                    Item = To(x.Item),
                    modificationRestricted = x.modificationRestricted
                }
                : BarkFunctionType.GetDefault();

        /// <summary>
        /// Supplies BarkFunctionType.GetDefault() to the shared array helper, which matches the
        /// non-null fallback used by the single-item overloads.
        /// </summary>
        public static BarkFunctionType[] To(this IBarkFunctionType[] xs) => StanForD2010.Transform.To(xs, To, BarkFunctionType.GetDefault());
    }
}
