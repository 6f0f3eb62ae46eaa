namespace App.Threading
{
    /// <summary>
    /// One progress report of a download: the total length and the bytes read so far.
    /// </summary>
    public class StreamDownloadProgress
    {
        public StreamDownloadProgress(long contentLength, long bytesRead)
        {
            ContentLength = contentLength;
            BytesRead = bytesRead;
        }

        public long ContentLength { get; }

        public long BytesRead { get; }
    }
}
