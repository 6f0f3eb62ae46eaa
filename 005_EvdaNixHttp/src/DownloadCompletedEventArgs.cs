/*
 * Holds a download's outcome and byte counts; Success starts true unless something sets it false.
 */
namespace EvdaNix.Http
{
    public class DownloadCompletedEventArgs
    {
        public bool Success { get; set; } = true;
        public System.Exception Error { get; set; }
        public long BytesReceived { get; set; }
        public long TotalBytesToReceive { get; set; }
    }
}
