using System;
using System.Net.Http;

namespace EvdaNix.Http
{
    /// <summary>
    /// http异常
    /// </summary>
    [Serializable]
    public class HttpException : Exception
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="message"></param>
        public HttpException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="message"></param>
        public HttpException(string message, HttpResponseMessage response)
            : base(message)
        {
            // Only this constructor sets Response. The other two leave it null, so a catch block
            // must check for null before reading the server's reply.
            Response = response;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public HttpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// http响应报文
        /// </summary>
        public HttpResponseMessage Response { get; set; }
    }
}
