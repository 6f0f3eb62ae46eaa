/*
 * Copies a cutting window's lower and upper length limits and its modificationRestricted flag into
 * the V3p5 class, or returns null when the input counts as default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new CuttingWindowDefinitionType
                {
                    LowerLengthLimit = x.LowerLengthLimit,
                    UpperLengthLimit = x.UpperLengthLimit,
                    modificationRestricted = x.modificationRestricted
                }
                : null;
    }
}
