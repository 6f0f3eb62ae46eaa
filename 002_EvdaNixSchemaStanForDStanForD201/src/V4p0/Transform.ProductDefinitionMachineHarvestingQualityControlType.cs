/*
 * Converts a product definition, made of a product key and one item, from V2p1 or the current
 * interface into the V4p0 product definition type.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// The current version is tested first. Null or other types yield default.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To( this StanForD2010.IProductDefinitionMachineHarvestingQualityControlType x )
            => x is IProductDefinitionMachineHarvestingQualityControlType z ? z.To()
                 : x is StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType v21 ? v21.To()
                 : default( ProductDefinitionMachineHarvestingQualityControlType );

        /// <summary>
        /// ProductKey is converted to ulong. Item goes through an item To overload, which returns a
        /// classified or unclassified object.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To( this StanForD2010.V2p1.IProductDefinitionMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new ProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductKey = x.ProductKey.To<ulong>(),
                Item = x.Item.To()
            } : default( ProductDefinitionMachineHarvestingQualityControlType );

        /// <summary>
        /// ProductKey is copied without conversion, and Item is converted as in the V2p1 overload.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To( this IProductDefinitionMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new ProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            } : default( ProductDefinitionMachineHarvestingQualityControlType );
    }
}
