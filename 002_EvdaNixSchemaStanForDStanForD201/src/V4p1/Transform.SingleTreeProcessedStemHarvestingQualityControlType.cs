/*
 * Copies a single-tree processed stem into the V4p1 type. DBH passes through unchanged, and the
 * reference diameter, stem grade, stem diameters and logs are converted. Inputs that the shared
 * IsDefault check flags give null.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new SingleTreeProcessedStemHarvestingQualityControlType()
				{
					DBH = x.DBH,
					ReferenceDiameter = x.ReferenceDiameter.To(),
					StemGrade = x.StemGrade.To(),
					StemDiameters = x.StemDiameters.To(),
					Log = x.Log.To(),
				};
			}
			else
				return null;
		}
	}
}
