namespace SilviA.ViewModel
{
    /// <summary>
    /// Language sources of the texts shared with the libraries.
    /// </summary>
    public static class Const
    {
        public const string EvdaNix = "EvdaNix";
        public const string Shared = "Shared";
    }
}
