namespace SilviA.Dialogs.Interfaces
{
    /// <summary>
    /// Keys of the texts that the dialogs show; the member name is the key.
    /// </summary>
    public static class DialogTexts
    {
        public const string FileNotExist = "FileNotExist";

        public const string SpecifyFilepathCaption = "SpecifyFilepathCaption";
    }
}
