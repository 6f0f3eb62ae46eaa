/*
 * Maps density entries into V3p5 DensityType by converting the category and copying the value,
 * with null for default inputs; arrays are converted element by element.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DensityType To(this IDensityType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new DensityType
                {
                    densityCategory = To(x.densityCategory),
                    Value = x.Value
                }
                : null;

        public static DensityType[] To(this IDensityType[] xs) => StanForD2010.Transform.To(xs, To);

        /// <summary>
        /// Wraps a bare decimal in a one-element array and derives its density category from the
        /// given load volume category.
        /// </summary>
        public static DensityType[] ToDensity(this decimal density, ILoadVolumeCategoryType category) => new DensityType[]
        {
            new DensityType(){ Value = density, densityCategory = To(StanForD2010.Transform.ToDensityCategoryType(category))}
        };
    }
}
