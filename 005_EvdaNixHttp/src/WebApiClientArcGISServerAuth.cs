/*
 * Builds a WebApiClient for ArcGIS Server authentication. The constructor copies the token
 * address, username, password, token flag, proxy and proxy credentials from a
 * WebApiClientArcGISServerAuthParam into a new WebApiClientParam. It fixes AuthType to
 * ArcGISServerAuth and passes these settings to the base constructor. BaseAdress is not set here,
 * and a null param throws before the base constructor runs.
 */
using System.Net;

namespace EvdaNix.Http
{
    /// <summary>
    /// 基于ArcGIS Server的认证方式的WebApi客户端
    /// </summary>
    public class WebApiClientArcGISServerAuth : WebApiClient
    {
        /// <summary>
        /// 基于ArcGIS Server的认证方式的WebApi客户端
        /// </summary>
        /// <param name="param">参数</param>
        public WebApiClientArcGISServerAuth(WebApiClientArcGISServerAuthParam param) :
            base(new WebApiClientParam
            {
                AuthType = WebApiClientAuthTypeEnum.ArcGISServerAuth,
                TokenAdress = param.TokenAdress,
                UserName = param.Username,
                Password = param.Password,
                Proxy = param.Proxy,
                UseTokenAuth = param.UseTokenAuth,
                ProxyCredentials = param.ProxyCredentials
            })
        {

        }
    }

    /// <summary>
    /// 基于ArcGIS Server的认证方式的WebApi客户端参数
    /// </summary>
    public class WebApiClientArcGISServerAuthParam
    {
        /// <summary>
        /// Passed unchanged to the base parameters' UseTokenAuth; as a plain bool it stays false
        /// unless the caller sets it.
        /// </summary>
        public bool UseTokenAuth { get; set; }

        /// <summary>
        ///  令牌地址
        /// </summary>
        public string TokenAdress { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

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
