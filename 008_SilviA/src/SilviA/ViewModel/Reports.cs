namespace SilviA.ViewModel
{
    /// <summary>
    /// Language source (C) and keys of the bark deduction names.
    /// </summary>
    public static class Reports
    {
        public const string C = "Reports";

        public const string Kramlund = "Kramlund";
        public const string StaendeTraed = "StaendeTraed";
        public const string Faldtrae = "Faldtrae";
        public const string StakkeVedOpmaalingPaaBark = "StakkeVedOpmaalingPaaBark";
        public const string StakkeVedOpmaalingPaaBunken = "StakkeVedOpmaalingPaaBunken";
    }
}
