using In2 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using In3 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using In4 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using In5 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;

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
            In2::IUnclassifiedProductDefinitionMachineType y => y.To(),
            In3::IUnclassifiedProductDefinitionMachineType y => y.To(),
            In4::IUnclassifiedProductDefinitionMachineType y => y.To(),
            In5::IUnclassifiedProductDefinitionMachineType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="In5::IUnclassifiedProductDefinitionMachineType.To"/>
        public static UnclassifiedProductDefinitionMachineType To(this In5::IUnclassifiedProductDefinitionMachineType x)
        {
            // An empty source product yields default.
            if (x.IsDefault()) return default;
            // Info and Version use the generic To<T>() with explicit target types. Names copy
            // unchanged, while the modification date and extension go through their own
            // conversions.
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
