namespace SilviA.ViewModel
{
    /// <summary>
    /// Keys of the harvested production messages.
    /// </summary>
    public static class MessageId
    {
        public const string InformationTitle = "InformationTitle";
        public const string FelledStemError = "FelledStemError";
        public const string FelledStemErrorMultipleStems = "FelledStemErrorMultipleStems";
    }
}
