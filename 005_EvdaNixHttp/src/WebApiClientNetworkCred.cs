using System.Net.Http;

namespace EvdaNix.Http
{
    /// <summary>
    /// 网络凭据认证方式的WebApi客户端
    /// </summary>
    public class WebApiClientNetworkCred : WebApiClient
    {
        /// <summary>
        /// 网络凭据认证方式的WebApi客户端
        /// </summary>
        /// <param name="param">参数</param>
        public WebApiClientNetworkCred(WebApiClientNetworkCredParam param) :
            base(new WebApiClientParam
            {
                AuthType = WebApiClientAuthTypeEnum.NetworkCredentials,
                BaseAdress = param.BaseAdress,
                UserName = param.UserName,
                Password = param.Password,
                Domain = param.Domain,
            })
        {

        }
    }

    /// <summary>
    /// 网络凭据认证方式的WebApi客户端参数
    /// </summary>
    public class WebApiClientNetworkCredParam
    {
        /// <summary>
        /// 服务端地址
        /// </summary>
        public string BaseAdress { get; set; }
        /// <summary>
        /// 域名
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
    }
}
