/*
 * Maps a product matrix item interface onto the V4p1 ProductMatrixItemType. Scalar values are
 * copied as they are, while bucking criteria and log color marking go through their own To
 * conversions. The array overload runs this mapping on each element through the shared To helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IProductMatrixItemType.To"/>
        public static ProductMatrixItemType To(this IProductMatrixItemType x)
        {
            // A source in its default state gives default rather than an object filled with empty
            // copied fields.
            if (x.IsDefault()) return default;
            return new()
            {
                Price = x.Price,
                Distribution = x.Distribution,
                Limitation = x.Limitation,
                BuckingCriteria = x.BuckingCriteria.To(),
                BuckingCriteriaSpecified = x.BuckingCriteriaSpecified,
                LogColorMarking = x.LogColorMarking.To(),
                diameterClassLowerLimit = x.diameterClassLowerLimit,
                lengthClassLowerLimit = x.lengthClassLowerLimit,
            };
        }

        /// <inheritdoc cref="IProductMatrixItemType.To"/>
        public static ProductMatrixItemType[] To(this IProductMatrixItemType[] xs)
            => xs.To(x => x.To());
    }
}
