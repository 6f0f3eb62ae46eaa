/*
 * Converts product definition items for harvesting quality control into V4p0 objects. An item is
 * first sorted as classified or unclassified. A classified item then goes through a second
 * dispatcher that picks the V2p1, V3p0, V3p1 or current overload by runtime type. Each classified
 * overload builds the same concrete classified type, copying scalars and converting nested values,
 * and newer versions fill more of its fields. Results are typed as object because the item slot
 * can hold either variant.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Anything that is neither classified nor unclassified, null included, becomes null.
        /// </summary>
        public static object To( this IProductDefinitionMachineHarvestingQualityControlItemType x )
            => x is StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType y ? y.To() :
               x is StanForD2010.IUnclassifiedProductDefinitionMachineType z ? z.To() :
               default( object );

        /// <summary>
        /// Versions are tested oldest first here, the reverse of the machine dispatcher, so an
        /// object that matches several interfaces is mapped by the oldest overload it matches. No
        /// match yields null.
        /// </summary>
        public static object To( this StanForD2010.IClassifiedProductDefinitionMachineHarvestingQualityControlType x )
            => x is StanForD2010.V2p1.IClassifiedProductDefinitionMachineType v21 ? v21.To() :
               x is StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType v30 ? v30.To() :
               x is StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType v31 ? v31.To() :
               x is IClassifiedProductDefinitionMachineHarvestingQualityControlType z ? z.To() :
               default( object );

        /// <summary>
        /// V2p1 has no presentation order, description or class, so those fields stay unset.
        /// ProductUserID is unwrapped with ?.Value and SpeciesGroupKey is converted to ulong.
        /// ProductInfo and ProductVersion are converted with explicit target types InfoType and
        /// VersionType. ProductBuyer is converted with false, whereas the machine owner and logging
        /// contractor are converted with true.
        /// </summary>
        public static object To( this StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x )
            => !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To( false ),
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
                ProductVersion = x.ProductVersion.To<VersionType>()
            } : default( object );

        /// <summary>
        /// V3p0 adds ProductPresentationOrder and ProductDescription, and converts ProductInfo and
        /// ProductVersion with overloads that take no type argument.
        /// </summary>
        public static object To( this StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To( false ),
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
                ProductDescription = x.ProductDescription
            } : default( object );

        /// <summary>
        /// V3p1 fills the same fields as V3p0 and also copies ProductClass.
        /// </summary>
        public static object To( this StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To( false ),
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
                ProductClass = x.ProductClass
            } : default( object );

        /// <summary>
        /// Current version: ProductUserID and SpeciesGroupKey are already in target form and are
        /// copied directly. The other nested values still pass through To.
        /// </summary>
        public static object To( this IClassifiedProductDefinitionMachineHarvestingQualityControlType x )
            => !x.IsDefault() ? new ClassifiedProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To( false ),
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
                ProductClass = x.ProductClass
            } : default( object );

        /// <summary>
        /// Each element goes through the product definition dispatcher, which converts the key and
        /// the item.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To( this StanForD2010.IProductDefinitionMachineHarvestingQualityControlType[] xs )
            => xs.To( x => x.To() );
    }
}
