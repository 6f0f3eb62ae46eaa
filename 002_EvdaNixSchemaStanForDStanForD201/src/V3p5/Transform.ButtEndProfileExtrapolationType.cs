/*
 * Converts butt-end profile extrapolation settings from the V2p1 and V3p0 interfaces into the V3p5
 * class. The dispatcher tests V3p0 first, then the V2p1 species-group instruction form, then the
 * plain V2p1 form, and returns null if none of them match. Each version overload copies the
 * reference height and converts the table, function and method through the other To overloads.
 * Each one returns null for a default input.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
        {
            var x0 = x;

            // When an object implements more than one of these interfaces, the first matching
            // branch wins; only the V3p0 and species-group branches copy modificationRestricted,
            // so the order decides whether that flag is carried over.
            if (x0 is V3p0.IButtEndProfileExtrapolationType x1)
            {
                return x1.To();
            }
            else if (x0 is V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x2)
            {
                return x2.To();
            }
            else if (x0 is V2p1.IButtEndProfileExtrapolationType x3)
            {
                return x3.To();
            }
            else return null;
        }

        /// <summary>
        /// The plain V2p1 form does not copy modificationRestricted, so the result leaves that flag
        /// at its default.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this V2p1.IButtEndProfileExtrapolationType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ButtEndProfileExtrapolationType
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                    ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                    buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod)
                }
                : null;

        /// <summary>
        /// Performs the same mapping as the plain V2p1 form and adds the modificationRestricted
        /// flag from the species-group instruction.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ButtEndProfileExtrapolationType
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                    ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                    buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                    modificationRestricted = x.modificationRestricted
                }
                : null;

        /// <summary>
        /// Copies the same five properties as the species-group overload; the two differ only in
        /// the interface they read from.
        /// </summary>
        public static ButtEndProfileExtrapolationType To(this V3p0.IButtEndProfileExtrapolationType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ButtEndProfileExtrapolationType
                {
                    ReferenceHeight = x.ReferenceHeight,
                    ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
                    ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
                    buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod),
                    modificationRestricted = x.modificationRestricted
                }
                : null;
    }
}
