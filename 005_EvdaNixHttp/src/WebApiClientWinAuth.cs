namespace EvdaNix.Http
{
    /// <summary>
    /// 集成认证方式的WebApi客户端
    /// </summary>
    public sealed class WebApiClientWinAuth : WebApiClient
    {
        /// <summary>
        /// 集成认证方式的WebApi客户端
        /// </summary>
        /// <param name="baseAddress">服务端地址</param>
        public WebApiClientWinAuth(string baseAddress) :
            base(new WebApiClientParam
            {
                AuthType = WebApiClientAuthTypeEnum.WindowsAuthentication,
                BaseAdress = baseAddress
            })
        {

        }
    }
}
