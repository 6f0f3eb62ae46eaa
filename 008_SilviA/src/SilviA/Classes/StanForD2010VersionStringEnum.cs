namespace SilviA.Classes
{
    /// <summary>
    /// The version texts that GetEnumForVersion looks for in a file's version string.
    /// </summary>
    public static class StanForD2010VersionStringEnum
    {
        public const string StanForD_10 = "0.1";
        public const string StanForD_11 = "0.2";
        public const string StanForD_12 = "0.3";
        public const string StanForD_13 = "0.4";
        public const string StanForD_14 = "0.5";
        public const string StanForD_15 = "0.6";
        public const string StanForD_16 = "0.7";
        public const string StanForD_17 = "0.8";
    }
}
