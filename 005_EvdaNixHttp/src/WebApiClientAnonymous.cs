namespace EvdaNix.Http
{
    /// <summary>
    /// Klass med authenticate=anonymous som används för anonym åtkomst (ej inlogging)
    /// </summary>
    public sealed class WebApiClientAnonymous : WebApiClient
    {
        /// <summary>
        /// Konstruktor med en parameter som initierar klassen
        /// </summary>
        /// <param name="baseAddress">WebApi klientens bas adress</param>
        public WebApiClientAnonymous(string baseAddress) : base(new WebApiClientParam
        {
            AuthType = WebApiClientAuthTypeEnum.AnonymousAuthentication,
            BaseAdress = baseAddress
        })
        {
        }
    }
}
