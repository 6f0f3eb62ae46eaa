namespace SilviA
{
    public partial class PopupWindow
    {
        /// <summary>
        /// Language source of the window's button captions.
        /// </summary>
        private const string SILVIA_LANGUAGE_SOURCE = "PopupWindow";
    }
}
