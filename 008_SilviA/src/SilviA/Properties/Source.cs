namespace SilviA.Properties
{
    /// <summary>
    /// Language sources of the row price views.
    /// </summary>
    internal static class Source
    {
        internal const string Products = "RowPriceAddPriceUserControl";
        internal const string SelectProduct = "RowPriceProductSelectorUserControl";
    }
}
