/*
 * Holds a default top position string with the same name and type as
 * IVolumeDiameterCategoryBaseType.volumeDiameterTopPosition, so it can be assigned to that
 * property directly.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default
{
    public static class VolumeDiameterCategoryBaseType
    {
        public const string volumeDiameterTopPosition = "10";
    }
}
