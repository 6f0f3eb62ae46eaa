/*
 * Converts stem grades to V4p1, using StemGradeType.GetDefault() instead of default for a default
 * source. The same instance is passed to the array helper as its default value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IStemGradeType.To"/>
        public static StemGradeType To(this IStemGradeType x)
        {
            if (x.IsDefault()) return StemGradeType.GetDefault();
            return new()
            {
                GradeValue = x.GradeValue.To(),
            };
        }

        /// <inheritdoc cref="IStemGradeType.To"/>
        public static StemGradeType[] To(this IStemGradeType[] xs)
            => xs.To(x => x.To(), StemGradeType.GetDefault());
    }
}
