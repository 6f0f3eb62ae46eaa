namespace SilviA.ViewModel
{
    /// <summary>
    /// Language sources shared by several views.
    /// </summary>
    public static class DataSources
    {
        public const string UserControls = "UserControls";
    }
}
