namespace EvdaNix.Http
{
    /// <summary>
    /// 下载进度参数
    /// </summary>
    public class DownloadProgressEventArgs
    {
        /// <summary>
        /// 已接收的字节数
        /// </summary>
        public long BytesReceived { get; set; }
        /// <summary>
        /// 需接收的总字节数
        /// </summary>
        public long TotalBytesToReceive { get; set; }
    }

    /// <summary>
    /// 上传进度参数
    /// </summary>
    public class UploadProgressEventArgs
    {
        /// <summary>
        /// 已发送的字节数
        /// </summary>
        public long BytesSent { get; set; }
        /// <summary>
        /// 需发送的总字节数
        /// </summary>
        public long TotalBytesToSend { get; set; }
    }
}
