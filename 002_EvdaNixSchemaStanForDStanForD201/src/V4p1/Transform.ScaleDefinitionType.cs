/*
 * Converts scale definitions from V4p0 or V2p1 into the V4p1 ScaleDefinitionType, picking the
 * mapping by runtime version interface and giving default for any other type. ScaleID, ScaleModel
 * and ScaleApplicationVersion pass through IsRequired, while category and certificate go through
 * their own conversions. The array overload maps each element through the same dispatch.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IScaleDefinitionType.To"/>
        public static ScaleDefinitionType To(this IScaleDefinitionType x) => x switch
        {
            V4p0.IScaleDefinitionType y => y.To(),
            V2p1.IScaleDefinitionType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="V2p1.IScaleDefinitionType.To"/>
        public static ScaleDefinitionType To(this V2p1.IScaleDefinitionType x)
        {
            if (x.IsDefault()) return default;
            // The V2p1 scale key is converted with To<ulong>, whereas the V4p0 mapping below
            // assigns its key directly; every other field is handled the same way in both.
            return new()
            {
                ScaleKey = x.ScaleKey.To<ulong>(),
                ScaleID = x.ScaleID.IsRequired(),
                ScaleModel = x.ScaleModel.IsRequired(),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                ScaleCertificate = x.ScaleCertificate.To(),
            };
        }

        /// <inheritdoc cref="V4p0.IScaleDefinitionType.To"/>
        public static ScaleDefinitionType To(this V4p0.IScaleDefinitionType x)
        {
            if (x.IsDefault()) return default;
            // Same layout as the V2p1 mapping, apart from the key.
            return new()
            {
                ScaleKey = x.ScaleKey,
                ScaleID = x.ScaleID.IsRequired(),
                ScaleModel = x.ScaleModel.IsRequired(),
                ScaleCategory = x.ScaleCategory.To(),
                ScaleApplicationVersion = x.ScaleApplicationVersion.IsRequired(),
                ScaleCertificate = x.ScaleCertificate.To(),
            };
        }

        /// <inheritdoc cref="IScaleDefinitionType.To"/>
        public static ScaleDefinitionType[] To(this IScaleDefinitionType[] xs)
            => xs.To(x => x.To());
    }
}
