namespace SilviA.Classes
{
    /// <summary>
    /// A logging form (final felling, thinning ...) that object instructions can name: its code
    /// and text.
    /// </summary>
    public class LoggingForm
    {
        public string LoggingFormCode { get; set; }

        public string LoggingFormDescription { get; set; }
    }
}
