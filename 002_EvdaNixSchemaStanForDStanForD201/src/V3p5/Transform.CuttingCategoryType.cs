/*
 * Wraps the converted cutting reason in a V3p5 CuttingCategoryType, falling back to
 * CuttingCategoryType.GetDefault() rather than null when the input is default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static CuttingCategoryType To(this ICuttingCategoryType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new CuttingCategoryType
                {
                    CuttingReason = To(x.CuttingReason)
                }
                : CuttingCategoryType.GetDefault();
    }
}
