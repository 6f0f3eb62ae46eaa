namespace SilviA.ViewModel
{
    /// <summary>
    /// The envelope handler that the product instruction import starts with. The import reads the
    /// object instruction it is given, not an envelope, so the handler holds nothing; an envelope
    /// file's documents are listed by EnvelopeFilesHandler.
    /// </summary>
    internal class StanForDEnvelopeHandler
    {
    }
}
