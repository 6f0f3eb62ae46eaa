/*
 * Converts the delivery estimation method and unit into a V3p5 DeliveryEstimationType; a default
 * input gives a freshly constructed empty instance instead of null, so the caller always receives
 * an object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DeliveryEstimationType To(this IDeliveryEstimationType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DeliveryEstimationType
                {
                    DeliveryEstimationMethod = To(x.DeliveryEstimationMethod),
                    DeliveryEstimationUnit = To(x.DeliveryEstimationUnit)
                }
                : new DeliveryEstimationType();
    }
}
