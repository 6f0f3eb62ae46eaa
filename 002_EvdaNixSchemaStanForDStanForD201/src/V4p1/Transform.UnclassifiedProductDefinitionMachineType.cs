/*
 * Converts unclassified machine product definitions into V4p1 by dispatching on the runtime
 * version interface. The versions are tried in order V4p0, V3p2, V3p0, V2p1, the first match wins,
 * and default is returned when none match.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="IUnclassifiedProductDefinitionMachineType.To"/>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x) => x switch
        {
            V4p0.IUnclassifiedProductDefinitionMachineType y => y.To(),
            V3p2.IUnclassifiedProductDefinitionMachineType y => y.To(),
            V3p0.IUnclassifiedProductDefinitionMachineType y => y.To(),
            V2p1.IUnclassifiedProductDefinitionMachineType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="V2p1.IUnclassifiedProductDefinitionMachineType.To"/>
        public static UnclassifiedProductDefinitionMachineType To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
        {
            if (x.IsDefault()) return default;
            // For a non-default V2p1 source, date and extension are converted and To<InfoType> and
            // To<VersionType> give the target info and version types. Product and group names are
            // copied directly.
            return new()
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
            };
        }
    }
}
