/*
 * Copies the DBH height value and its modificationRestricted flag into the V3p5 DBHHeightType,
 * returning null for a default input.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static DBHHeightType To(this IDBHHeightType x)
        => !StanForD2010.Transform.IsDefault(x)
                ? new DBHHeightType
                {
                    modificationRestricted = x.modificationRestricted,
                    Value = x.Value
                }
                : null;
    }
}
