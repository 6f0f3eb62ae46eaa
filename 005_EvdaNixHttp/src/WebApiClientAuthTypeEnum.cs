namespace EvdaNix.Http
{
    /// <summary>
    /// Api认证方式枚举
    /// </summary>
    public enum WebApiClientAuthTypeEnum
    {
        /// <summary>
        /// 匿名方式，即无认证
        /// </summary>
        AnonymousAuthentication,

        /// <summary>
        /// 基础认证，前缀Basic，将认证参数追加到Header的Authorization添加Base64化的用户名（以:隔开）和密码。如：Authorization
        /// AuthType="Basic  PFVzZXJOYW1lPiA6IDxQYXNzd29yZD4=" Base64化中不能包含&ldquo;:&rdquo;和0-31的空格
        /// </summary>
        BasicAuth,

        /// <summary>
        /// Windows集成认证方式
        /// </summary>
        WindowsAuthentication,

        /// <summary>
        /// 网络凭据方式
        /// </summary>
        NetworkCredentials,

        /// <summary>
        /// OAuth2认证方式
        /// </summary>
        OAuth2,
        /// <summary>
        /// 基于ArcGIS Server服务器的认证方式
        /// </summary>
        ArcGISServerAuth
    }
}
