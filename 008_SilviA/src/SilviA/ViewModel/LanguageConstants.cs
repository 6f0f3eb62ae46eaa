namespace SilviA.ViewModel
{
    /// <summary>
    /// Language sources shared by several lists.
    /// </summary>
    public static class LanguageConstants
    {
        public const string ID_Backningsmoment = "ID_Backningsmoment";
    }
}
