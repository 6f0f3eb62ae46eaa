/*
 * Holds the default length class maximum as a string constant.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default
{
    public static class LengthDefinitionType
    {
        public const string LengthClassMAX = "600";
    }
}
