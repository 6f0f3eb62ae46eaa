/*
 * Converts sub-object definitions from V4p0 or V2p1 into V4p1, picking the mapping by runtime
 * version interface and returning default for any other type. The field set matches the machine
 * variant except that there is no sub-object key. The array overload maps each element through the
 * same dispatch.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <inheritdoc cref="ISubObjectDefinitionType.To"/>
        public static SubObjectDefinitionType To(this ISubObjectDefinitionType x) => x switch
        {
            V4p0.ISubObjectDefinitionType y => y.To(),
            V2p1.ISubObjectDefinitionType y => y.To(),
            _ => default
        };

        /// <inheritdoc cref="V2p1.ISubObjectDefinitionType.To"/>
        public static SubObjectDefinitionType To(this V2p1.ISubObjectDefinitionType x)
        {
            if (x.IsDefault()) return default;
            // V2p1 user ID and real estate ID are read through ?.Value, so a missing wrapper
            // leaves the target ID null.
            return new()
            {
                SubObjectUserID = x.SubObjectUserID?.Value,
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject?.Value,
                Extension = x.Extension.To(),
            };
        }

        /// <inheritdoc cref="V4p0.ISubObjectDefinitionType.To"/>
        public static SubObjectDefinitionType To(this V4p0.ISubObjectDefinitionType x)
        {
            if (x.IsDefault()) return default;
            // In V4p0 both IDs are already in target form and are assigned directly, while logging
            // form and extension are still converted.
            return new()
            {
                SubObjectUserID = x.SubObjectUserID,
                SubObjectName = x.SubObjectName,
                SubObjectArea = x.SubObjectArea,
                SubObjectAreaSpecified = x.SubObjectAreaSpecified,
                LoggingForm = x.LoggingForm.To(),
                RealEstateIDSubObject = x.RealEstateIDSubObject,
                Extension = x.Extension.To(),
            };
        }

        /// <inheritdoc cref="ISubObjectDefinitionType.To"/>
        public static SubObjectDefinitionType[] To(this ISubObjectDefinitionType[] xs)
            => xs.To(x => x.To());
    }
}
