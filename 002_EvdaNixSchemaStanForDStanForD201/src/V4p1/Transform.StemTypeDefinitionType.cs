/*
 * Converts stem type definitions to V4p1, returning default for a default source and passing code
 * and name through IsRequired. The array overload applies this mapping to each element through the
 * shared To helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IStemTypeDefinitionType.To"/>
        public static StemTypeDefinitionType To(this IStemTypeDefinitionType x)
        {
            if (x.IsDefault()) return default;
            return new()
            {
                StemTypeCode = x.StemTypeCode.IsRequired(),
                StemTypeName = x.StemTypeName.IsRequired(),
            };
        }

        /// <inheritdoc cref="IStemTypeDefinitionType.To"/>
        public static StemTypeDefinitionType[] To(this IStemTypeDefinitionType[] xs)
            => xs.To(x => x.To());
    }
}
