/*
 * Converts log diameters to the V4p1 type by copying the value and converting the category.
 * Default inputs give null, and arrays go through the shared helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static LogDiameterType To(this ILogDiameterType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new LogDiameterType
            {
                logDiameterCategory = x.logDiameterCategory.To(),
                Value = x.Value
            }
            : null;

        public static LogDiameterType[] To(this ILogDiameterType[] xs) =>
          StanForD2010.Transform.To(xs, x => x.To());
    }
}
