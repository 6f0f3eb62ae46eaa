namespace SilviA.Classes
{
    /// <summary>
    /// Language keys of the delivery viewer.
    /// </summary>
    public static class GfXML
    {
        public const string CaptionKey = "CaptionKey";
    }
}
