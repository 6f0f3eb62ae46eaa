/*
 * Converts product definitions for harvesting quality control into V4p1 from V2p1 or V4p0, and
 * converts their classified items from four source versions. A product definition is dispatched on
 * its version and keeps its key. Its Item goes to a second dispatcher that separates classified
 * from unclassified products, and classified products are dispatched again by version into a
 * single ClassifiedProductDefinitionMachineHarvestingQualityControlType. Each per-version overload
 * returns null for inputs that the shared IsDefault check flags. The item converters return object
 * because the target Item property can hold either kind.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
	public static partial class Transform
	{
		public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
		{

            // The first matching interface wins, so newer versions are listed first, and an
            // unmatched type returns null.
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType y: return y.To();
            }

            return null;
        }

		public static ProductDefinitionMachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductKey = x.ProductKey.To<ulong>(),
					Item = x.Item.To(),
				};
			}
			else
				return null;
		}

		public static ProductDefinitionMachineHarvestingQualityControlType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductKey = x.ProductKey,
					Item = x.Item.To(),
				};
			}
			else
				return null;
		}

		public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
		{

            switch (x)
            {
                // Classified and unclassified products take separate conversions, and any other
                // item type gives null.
                case IClassifiedProductDefinitionMachineHarvestingQualityControlType y: return y.To();
                case IUnclassifiedProductDefinitionMachineType y: return y.To();
            }

            return null;
        }

		public static object To(this IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
		{

            switch (x)
            {
                // The V2p1 classified product interface has a different name from the later
                // versions but produces the same target type.
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType y: return y.To();
            }

            return null;
        }

		/// <summary>
		/// All four classified overloads share a common field set. Names, buyer, organisation,
		/// destination, group, stem type, extension, and the diameter, length and price definitions
		/// are copied or converted the same way. The versions differ only in the fields noted on
		/// each overload.
		/// </summary>
		public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductName = x.ProductName,
					ModificationDate = x.ModificationDate.To(),
					ProductBuyer = x.ProductBuyer.To(false),
					LoggingOrganisation = x.LoggingOrganisation.To(),
					ProductDestination = x.ProductDestination.To(),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = x.Extension.To(),
					DiameterDefinition = x.DiameterDefinition.To(),
					LengthDefinition = x.LengthDefinition.To(),
					PriceDefinition = x.PriceDefinition.To(),
					ProductUserID = x.ProductUserID?.Value,
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					ProductInfo = x.ProductInfo.To<InfoType>(),
					ProductVersion = x.ProductVersion.To<VersionType>(),
				};
			}
			else
				return null;
		}

		/// <summary>
		/// V3p0 adds the presentation order and the description to the V2p1 field set.
		/// </summary>
		public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductName = x.ProductName,
					ModificationDate = x.ModificationDate.To(),
					ProductBuyer = x.ProductBuyer.To(false),
					LoggingOrganisation = x.LoggingOrganisation.To(),
					ProductDestination = x.ProductDestination.To(),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = x.Extension.To(),
					DiameterDefinition = x.DiameterDefinition.To(),
					LengthDefinition = x.LengthDefinition.To(),
					PriceDefinition = x.PriceDefinition.To(),
					ProductUserID = x.ProductUserID?.Value,
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					ProductInfo = x.ProductInfo.To(),
					ProductVersion = x.ProductVersion.To(),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// V3p1 adds ProductClass on top of the V3p0 fields.
		/// </summary>
		public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductName = x.ProductName,
					ModificationDate = x.ModificationDate.To(),
					ProductBuyer = x.ProductBuyer.To(false),
					LoggingOrganisation = x.LoggingOrganisation.To(),
					ProductDestination = x.ProductDestination.To(),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = x.Extension.To(),
					DiameterDefinition = x.DiameterDefinition.To(),
					LengthDefinition = x.LengthDefinition.To(),
					PriceDefinition = x.PriceDefinition.To(),
					ProductUserID = x.ProductUserID?.Value,
					SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
					ProductInfo = x.ProductInfo.To(),
					ProductVersion = x.ProductVersion.To(),
					ProductDescription = x.ProductDescription,
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductClass = x.ProductClass,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// V4p0 has the V3p1 fields and already stores the user ID and species group key in target
		/// form, so both are copied without conversion.
		/// </summary>
		public static object To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x)
		{

			if (!EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
			{
				return new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
				{
					ProductName = x.ProductName,
					ModificationDate = x.ModificationDate.To(),
					ProductBuyer = x.ProductBuyer.To(false),
					LoggingOrganisation = x.LoggingOrganisation.To(),
					ProductDestination = x.ProductDestination.To(),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = x.Extension.To(),
					DiameterDefinition = x.DiameterDefinition.To(),
					LengthDefinition = x.LengthDefinition.To(),
					PriceDefinition = x.PriceDefinition.To(),
					ProductUserID = x.ProductUserID,
					SpeciesGroupKey = x.SpeciesGroupKey,
					ProductInfo = x.ProductInfo.To(),
					ProductVersion = x.ProductVersion.To(),
					ProductDescription = x.ProductDescription,
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductClass = x.ProductClass,
				};
			}
			else
				return null;
		}

		/// <summary>
		/// Each element goes through the interface-typed dispatcher above.
		/// </summary>
		public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To<IProductDefinitionMachineHarvestingQualityControlType, ProductDefinitionMachineHarvestingQualityControlType>(x => x.To());
	}
}
