/*
 * Holds an upload's outcome and byte counts; Success likewise defaults to true until set false.
 */
namespace EvdaNix.Http
{
    public class UploadCompletedEventArgs
    {
        public bool Success { get; set; } = true;
        public System.Exception Error { get; set; }
        public long BytesSent { get; set; }
        public long TotalBytesToSend { get; set; }
    }
}
