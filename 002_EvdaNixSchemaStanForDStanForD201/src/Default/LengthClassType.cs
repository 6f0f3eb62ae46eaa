/*
 * Provides string defaults for the length class lower limit and the length class margin.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default
{
    public static class LengthClassType
    {
        public const string LengthClassLowerLimit = "300";

        public const string LengthClassMargin = "0";
    }
}
