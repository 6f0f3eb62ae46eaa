/*
 * Copies a reference diameter's height and value into the V4p1 ReferenceDiameterType, returning
 * default when the source is in its default state.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IReferenceDiameterType.To"/>
        public static ReferenceDiameterType To(this IReferenceDiameterType x)
        {
            if (x.IsDefault()) return default;
            return new()
            {
                referenceDiameterHeight = x.referenceDiameterHeight,
                Value = x.Value,
            };
        }
    }
}
