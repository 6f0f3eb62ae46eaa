/*
 * Builds a V3p5 GermanDistanceType from the converted bark deduction table and both class lower
 * limits, which are converted by the shared StanForD2010 helper; default inputs get
 * GermanDistanceType.GetDefault().
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static GermanDistanceType To(this IGermanDistanceType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new GermanDistanceType
                {
                    BarkDeduction = To(x.BarkDeduction),
                    DBHClassLowerLimit = StanForD2010.Transform.To(x.DBHClassLowerLimit),
                    DistanceClassLowerLimit = StanForD2010.Transform.To(x.DistanceClassLowerLimit)
                }
                : GermanDistanceType.GetDefault();
    }
}
