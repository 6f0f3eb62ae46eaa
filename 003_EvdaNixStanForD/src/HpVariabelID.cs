namespace EvdaNix.StanForD
{
    /// <summary>
    /// Variable numbers of the production file read through StanfordVariabelInitierad.
    /// </summary>
    public static class HpVariabelID
    {
        public const int AntalForare = 211;
        public const int ForaresNamn = 212;
    }
}
