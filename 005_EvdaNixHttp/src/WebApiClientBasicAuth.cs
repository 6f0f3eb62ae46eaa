using System;

namespace EvdaNix.Http
{
    /// <summary>
    /// 基础认证方式的WebApi客户端
    /// </summary>
    public class WebApiClientBasicAuth : WebApiClient
    {
        /// <summary>
        /// 基础认证方式的WebApi客户端
        /// </summary>
        /// <param name="param">参数</param>
        public WebApiClientBasicAuth(WebApiClientBasicAuthParam param) :
            base(new WebApiClientParam
            {
                AuthType = WebApiClientAuthTypeEnum.BasicAuth,
                BaseAdress = param.BaseAdress,
                UserName = param.UserName,
                Password = param.Password,
                TimeOut = param.TimeOut
            })
        {

        }
    }

    /// <summary>
    /// 基础认证方式的WebApi客户端参数
    /// </summary>
    public class WebApiClientBasicAuthParam
    {
        /// <summary>
        /// 服务端地址
        /// </summary>
        public string BaseAdress { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 连接超时时间
        /// </summary>
        public TimeSpan? TimeOut { get; set; }
    }
}
