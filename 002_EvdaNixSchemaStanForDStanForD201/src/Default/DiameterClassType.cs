/*
 * Holds a default diameter class lower limit, stored as a string constant.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default
{
    public static class DiameterClassType
    {
        public const string DiameterClassLowerLimit = "100";
    }
}
