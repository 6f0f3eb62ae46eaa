/*
 * Assigns the source's Any content to a new V3p5 ExtensionType, or returns null when the input
 * counts as default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ExtensionType To(this IExtensionType x)
        => !StanForD2010.Transform.IsDefault(x)
                ? new ExtensionType
                {
                    Any = x.Any
                }
                : null;
    }
}
