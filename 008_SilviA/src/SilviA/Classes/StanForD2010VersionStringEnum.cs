namespace SilviA.Classes
{
    /// <summary>
    /// The version texts that GetEnumForVersion looks for in a file's version string.
    /// </summary>
    public static class StanForD2010VersionStringEnum
    {
        public const string StanForD_10 = "2.1";
        public const string StanForD_11 = "3.0";
        public const string StanForD_12 = "3.1";
        public const string StanForD_13 = "3.2";
        public const string StanForD_14 = "3.3";
        public const string StanForD_15 = "3.4";
        public const string StanForD_16 = "3.5";
        public const string StanForD_17 = "3.6";
    }
}
