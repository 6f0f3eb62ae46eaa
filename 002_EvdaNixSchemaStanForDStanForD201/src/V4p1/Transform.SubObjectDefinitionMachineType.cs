/*
 * Converts machine sub-object definitions from V4p0 or V2p1 into the V4p1 type, picking the
 * mapping by runtime version interface and giving default for any other type. Both mappings copy
 * name, area and its Specified flag, and convert logging form and extension the same way. They
 * differ only in how the IDs and the key are read. The array overload maps each element through
 * this dispatch.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="ISubObjectDefinitionMachineType.To"/>
        public static SubObjectDefinitionMachineType To(this ISubObjectDefinitionMachineType x) => x switch
        {
            V4p0.ISubObjectDefinitionMachineType y => y.To(),
            V2p1.ISubObjectDefinitionMachineType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="V2p1.ISubObjectDefinitionMachineType.To"/>
        public static SubObjectDefinitionMachineType To(this V2p1.ISubObjectDefinitionMachineType x)
        {
            if (x.IsDefault()) return default;
            // In V2p1 the user ID and the real estate ID are wrappers, so their Value is taken and
            // a null wrapper becomes null. The sub-object key is converted with To<ulong>.
            return new()
            {
                SubObjectUserID = x.SubObjectUserID?.Value,
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject?.Value,
                Extension = x.Extension.To(),
                SubObjectKey = x.SubObjectKey.To<ulong>(),
            };
        }

        /// <inheritdoc cref="V4p0.ISubObjectDefinitionMachineType.To"/>
        public static SubObjectDefinitionMachineType To(this V4p0.ISubObjectDefinitionMachineType x)
        {
            if (x.IsDefault()) return default;
            // V4p0 IDs go through their own To conversions, and the key is copied as it is.
            return new()
            {
                SubObjectUserID = x.SubObjectUserID.To(),
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject.To(),
                Extension = x.Extension.To(),
                SubObjectKey = x.SubObjectKey,
            };
        }

        /// <inheritdoc cref="ISubObjectDefinitionMachineType.To"/>
        public static SubObjectDefinitionMachineType[] To(this ISubObjectDefinitionMachineType[] xs)
            => xs.To(x => x.To());
    }
}
