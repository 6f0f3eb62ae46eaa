/*
 * Converts harvested stem records for quality control into V4p1 from V2p1, V3p0, V3p2 or V4p0. The
 * interface-typed To dispatches on the version, and each overload copies or converts fields into a
 * new StemHarvestingQualityControlType. Inputs that the shared IsDefault check flags give null.
 * Versions before V4p0 hold their keys in a form converted to ulong and carry no sub-object flag,
 * so the flag is derived from the raw key, while V4p0 copies keys and flag directly. Later
 * versions add stem codes, stump treatment and boom positioning.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x)
		{

            switch (x)
            {
                // The first matching case wins, with the newest version first, and any other
                // implementation returns null.
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemHarvestingQualityControlType y: return y.To();
            }

            return null;
        }

		/// <summary>
		/// V2p1 has no stem code, stump treatment or boom positioning, so those target fields keep
		/// their defaults.
		/// </summary>
		public static StemHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				var y = new StemHarvestingQualityControlType()
				{
					StemKey = x.StemKey.To<ulong>(),
					ObjectKey = x.ObjectKey.To<ulong>(),
					SubObjectKey = x.SubObjectKey.To<ulong>(),
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					SubObjectKeySpecified = UInt64.TryParse(x.SubObjectKey, out ulong subObjectKey),
					OperatorKey = x.OperatorKey.To<ulong>(),
					HarvestDate = x.HarvestDate,
					HarvestDateSpecified = x.HarvestDateSpecified,
					BioEnergyAdaption = x.BioEnergyAdaption.To(),
					BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
					StemNumber = x.StemNumber,
					ProcessingCategory = x.ProcessingCategory.To(),
					StemCoordinates = x.StemCoordinates.To(),
					Extension = x.Extension.To(),
					Item = x.Item.To(),
					ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
					ControlStemInfo = x.ControlStemInfo.To(),
				};

				return y;
			}
			else
				return null;
		}

		/// <summary>
		/// V3p0 adds stem codes, converted to an array of StemCodeHarvestedProductionType, and
		/// stump treatment with its specified flag.
		/// </summary>
		public static StemHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				var y = new StemHarvestingQualityControlType()
				{
					StemKey = x.StemKey.To<ulong>(),
					ObjectKey = x.ObjectKey.To<ulong>(),
					SubObjectKey = x.SubObjectKey.To<ulong>(),
					SubObjectKeySpecified = UInt64.TryParse(x.SubObjectKey, out ulong subObjectKey),
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					OperatorKey = x.OperatorKey.To<ulong>(),
					HarvestDate = x.HarvestDate,
					HarvestDateSpecified = x.HarvestDateSpecified,
					BioEnergyAdaption = x.BioEnergyAdaption.To(),
					BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
					StemNumber = x.StemNumber,
					ProcessingCategory = x.ProcessingCategory.To(),
					StemCoordinates = x.StemCoordinates.To(),
					Extension = x.Extension.To(),
					Item = x.Item.To(),
					StemCode = x.StemCode.To<StemCodeHarvestedProductionType[]>(),
					StumpTreatment = x.StumpTreatment,
					StumpTreatmentSpecified = x.StumpTreatmentSpecified,
					ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
					ControlStemInfo = x.ControlStemInfo.To(),
				};

				return y;
			}
			else
				return null;
		}

		/// <summary>
		/// V3p2 adds boom positioning to the V3p0 fields.
		/// </summary>
		public static StemHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				var y = new StemHarvestingQualityControlType()
				{
					StemKey = x.StemKey.To<ulong>(),
					ObjectKey = x.ObjectKey.To<ulong>(),
					SubObjectKey = x.SubObjectKey.To<ulong>(),
					SubObjectKeySpecified = UInt64.TryParse(x.SubObjectKey, out ulong subObjectKey),
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					OperatorKey = x.OperatorKey.To<ulong>(),
					HarvestDate = x.HarvestDate,
					HarvestDateSpecified = x.HarvestDateSpecified,
					BioEnergyAdaption = x.BioEnergyAdaption.To(),
					BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
					StemNumber = x.StemNumber,
					ProcessingCategory = x.ProcessingCategory.To(),
					StemCoordinates = x.StemCoordinates.To(),
					Extension = x.Extension.To(),
					Item = x.Item.To(),
					StemCode = x.StemCode.To<StemCodeHarvestedProductionType[]>(),
					StumpTreatment = x.StumpTreatment,
					StumpTreatmentSpecified = x.StumpTreatmentSpecified,
					BoomPositioning = x.BoomPositioning.To(),
					ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
					ControlStemInfo = x.ControlStemInfo.To(),
				};

				return y;
			}
			else
				return null;
		}

		/// <summary>
		/// V4p0 already stores keys as target values and carries its own SubObjectKeySpecified, so
		/// nothing is parsed, and its stem codes use the plain conversion.
		/// </summary>
		public static StemHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				var y = new StemHarvestingQualityControlType()
				{
					StemKey = x.StemKey,
					ObjectKey = x.ObjectKey,
					SubObjectKey = x.SubObjectKey,
					SubObjectKeySpecified = x.SubObjectKeySpecified,
					SpeciesGroupKey = x.SpeciesGroupKey,
					OperatorKey = x.OperatorKey,
					HarvestDate = x.HarvestDate,
					HarvestDateSpecified = x.HarvestDateSpecified,
					BioEnergyAdaption = x.BioEnergyAdaption.To(),
					BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
					StemNumber = x.StemNumber,
					ProcessingCategory = x.ProcessingCategory.To(),
					StemCoordinates = x.StemCoordinates.To(),
					Extension = x.Extension.To(),
					Item = x.Item.To(),
					StemCode = x.StemCode.To(),
					StumpTreatment = x.StumpTreatment,
					StumpTreatmentSpecified = x.StumpTreatmentSpecified,
					BoomPositioning = x.BoomPositioning.To(),
					ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
					ControlStemInfo = x.ControlStemInfo.To(),
				};

				return y;
			}
			else
				return null;
		}

		/// <summary>
		/// Each element is routed through the version dispatcher above.
		/// </summary>
		public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To<IStemHarvestingQualityControlType, StemHarvestingQualityControlType>(x => x.To());
	}
}
