/*
 * Holds the default diameter class maximum as a string constant.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default
{
    public static class DiameterClassesType
    {
        public const string DiameterClassMAX = "999";
    }
}
