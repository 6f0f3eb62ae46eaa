using System;
using System.Net;
using System.Security.Authentication;
using System.Threading;

namespace EvdaNix.Http
{
    /// <summary>
    /// Settings holder with no checks, so every string may stay null. SslProtocols and TimeOut are
    /// nullable so that an unset value can be told apart from a chosen one. CancellationToken
    /// starts as None, which never signals, so requests cannot be cancelled until a real token is
    /// assigned.
    /// </summary>
    public class WebApiClientParam
    {
        /// <summary>
        /// 验证类型
        /// </summary>
        public WebApiClientAuthTypeEnum AuthType { get; set; }

        /// <summary>
        /// 请求数据接口
        /// </summary>
        public string BaseAdress { get; set; }

        /// <summary>
        /// Windows验证域名
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// web api 用户名
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// web api 密码
        /// </summary>
        public string ClientSecret { get; set; }

        /// <summary>
        /// 网关请求token的接口
        /// </summary>
        public string TokenAdress { get; set; }

        /// <summary>
        /// 是否需要token
        /// </summary>
        public bool UseTokenAuth { get; set; }

        /// <summary>
        /// 代理
        /// </summary>
        public IWebProxy Proxy { get; set; }

        /// <summary>
        /// 代理凭据
        /// </summary>
        public ICredentials ProxyCredentials { get; set; }

        /// <summary>
        /// SSL协议
        /// </summary>
        public SslProtocols? SslProtocols { get; set; }

        /// <summary>
        /// 超时
        /// </summary>
        public TimeSpan? TimeOut { get; set; }

        /// <summary>
        /// 取消令牌
        /// </summary>
        public CancellationToken CancellationToken { get; set; } = CancellationToken.None;
    }
}
