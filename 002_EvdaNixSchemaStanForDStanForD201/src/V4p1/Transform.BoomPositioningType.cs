/*
 * Converts boom positioning records into the V4p1 BoomPositioningType, and a null or default input
 * gives null rather than an empty object. The V4p0 source holds the boom angle as text, which is
 * parsed with invariant culture and falls back to zero. The same-version source copies the angle
 * directly, and the array overload sends each element through the shared StanForD2010.Transform.To
 * helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Tries to parse BoomAngle as decimal. If the value cannot be parsed as decimal, decimal zero is assigned.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static BoomPositioningType To(this V4p0.IBoomPositioningType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new BoomPositioningType
            {
                BoomAngle = decimal.TryParse(x.BoomAngle, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var angle) ? angle : 0,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing.To(),
                boomPositioningCategory = x.boomPositioningCategory.To()
            }
            : null;

        /// <summary>
        /// Same-version path: the angle needs no parsing, so it is copied along with the extension,
        /// while the bearing and category go through their own To conversions.
        /// </summary>
        public static BoomPositioningType To(this IBoomPositioningType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new BoomPositioningType
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing.To(),
                boomPositioningCategory = x.boomPositioningCategory.To()
            }
            : null;

        /// <summary>
        /// The shared helper handles the array itself and calls x.To() on each element.
        /// </summary>
        public static BoomPositioningType[] To(this StanForD2010.IBoomPositioningType[] xs) =>
          StanForD2010.Transform.To(xs, x => x.To());
    }
}
