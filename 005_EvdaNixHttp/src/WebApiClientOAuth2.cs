using System.Net;

namespace EvdaNix.Http
{
    /// <summary>
    /// 基于OAuth2的认证方式的WebApi客户端
    /// </summary>
    public class WebApiClientOAuth2 :WebApiClient
    {
        /// <summary>
        /// 基于OAuth2的认证方式的WebApi客户端
        /// </summary>
        /// <param name="param">参数</param>
        public WebApiClientOAuth2(WebApiClientOAuth2Param param):
            base(new WebApiClientParam
            {
                AuthType=WebApiClientAuthTypeEnum.OAuth2,
                BaseAdress=param.BaseAdress,
                TokenAdress=param.TokenAdress,
                ClientId=param.ClientId, 
                ClientSecret=param.ClientSecret,
                Proxy=param.Proxy,
                ProxyCredentials = param.ProxyCredentials
            })
        {

        }
    }

    /// <summary>
    /// 基于OAuth2的认证方式的WebApi客户端参数
    /// </summary>
    public class WebApiClientOAuth2Param
    {
        /// <summary>
        /// 服务端地址
        /// </summary>
        public string BaseAdress { get; set; }
        /// <summary>
        ///  令牌地址
        /// </summary>
        public string TokenAdress { get; set; }
        /// <summary>
        /// 客户端id
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// 客户端密钥
        /// </summary>
        public string ClientSecret { get; set; }
        /// <summary>
        /// 全局访问代理，若调用方法时单独指定则覆盖此值
        /// </summary>
        public IWebProxy Proxy { get; set; }
        /// <summary>
        /// 访问代理服务器的认证信息，若调用方法时单独指定则覆盖此值
        /// </summary>
        public ICredentials ProxyCredentials { get; set; }
    }
}
