using EvdaNix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace EvdaNix.Http
{
   /// <summary>
   /// Anrop med REST API mot webserver
   /// </summary>
    public class WebApiClient : IDisposable
    {
        /// <summary>
        /// Egenskaper för webbtjänst
        /// </summary>
        private HttpClientHandler m_HttpClientHandler;

        /// <summary>
        /// Klass för anrop mot REST API
        /// </summary>
        private HttpClient m_HttpClient;

        /// <summary>
        /// Klassvariabel för webbtjänstes adress
        /// </summary>
        private string m_BaseAdress;

        /// <summary>
        /// Klassvariabel för webbtjänstes token adress
        /// </summary>
        private string m_TokenAdress;

        /// <summary>
        /// Klassvariabel med applikationens klient ID
        /// </summary>
        private string m_ClientId;

        /// <summary>
        /// Klassvariabel med applikationens klient hemlighet
        /// </summary>
        private string m_ClientSecret;

        /// <summary>
        /// Klassvariabel som anger om klienten ska använda ArcGIS Server Token autentisering
        /// </summary>
        private bool m_UseTokenAuth;

        /// <summary>
        /// Klassvariabel med användarnamn
        /// </summary>
        private string m_Username;

        /// <summary>
        /// Klassvariabel med lösenord
        /// </summary>
        private string m_Password;

        /// <summary>
        /// Namespace klass för hantering av JsonWebToken
        /// </summary>
        internal class JwtToken
        {
            /// <summary>
            /// Klassvariabel för expires in i sekunder
            /// </summary>
            private int m_expires_in;

            /// <summary>
            /// Property för access_token
            /// </summary>
            public string access_token { get; set; }

            /// <summary>
            /// Property för expires_in i sekunder
            /// </summary>
            public int expires_in
            {
                get { return m_expires_in; }
                // Setting expires_in, which happens when the token JSON is deserialized, also
                // stamps Expires and Received from the local clock at that moment. For example,
                // expires_in 3600 parsed at 10:00 gives Expires 11:00. Any delay before parsing
                // makes the stored expiry later than the server's real one.
                set { m_expires_in = value; Expires = DateTime.Now.AddSeconds(value); Received = DateTime.Now; }
            }

            /// <summary>
            /// Property för token_type
            /// </summary>
            public string token_type { get; set; }

            /// <summary>
            /// Property för expires
            /// </summary>
            public DateTime Expires { get; set; }

            /// <summary>
            /// Property för Received
            /// </summary>
            public DateTime Received { get; set; }
        }

        /// <summary>
        /// Namespace klass för JwtToken
        /// </summary>
        private JwtToken m_JwtToken;


        /// <summary>
        /// Namespace klass för ArcGISServerToken
        /// </summary>
        internal class ArcGISServerToken
        {
            /// <summary>
            /// Property för token
            /// </summary>
            public string token { get; set; }

            /// <summary>
            /// Property för expires
            /// </summary>
            public string expires { get; set; }

        }

        /// <summary>
        /// Namespace klass för ArcGISServerError
        /// </summary>
        internal class ArcGISServerError
        {
            /// <summary>
            /// Namespace klass för ArcGISServerErrorerror
            /// </summary>
            internal class ArcGISServerErrorerror
            {

                /// <summary>
                /// Property för code
                /// </summary>
                public string code { get; set; }

                /// <summary>
                /// Property för message
                /// </summary>
                public string message { get; set; }

                /// <summary>
                /// Property för details
                /// </summary>
                public string details { get; set; }
            }

            /// <summary>
            /// Property för error
            /// </summary>
            public ArcGISServerErrorerror error { get; set; }
        }

        /// <summary>
        /// Klassvariabel för ArcGISServerToken
        /// </summary>
        private ArcGISServerToken m_ArcGISServerToken;

        /// <summary>
        /// Egenskaper för autentisering som begärs från klienten
        /// </summary>
        private WebApiClientAuthTypeEnum m_WebApiClientAuthTypeEnum;

        #region NetUtils.DownloadWithProgress är implementerad här
        /// <summary>
        /// Returnera true om progress ska rapporteras
        /// </summary>
        private bool DownloadWithProgress
        {
            // Download progress is used only while at least one handler is attached. Attaching a
            // handler switches every GET or POST with a JSON or byte result to the fully buffered
            // progress path.
            get { return (DownloadProgressChanged != null || DownloadCompleted != null); }
        }

        /// <summary>
        /// Event som inträffar när nerladdning pågår 
        /// </summary>
        public EventHandler<DownloadProgressEventArgs> DownloadProgressChanged;

        /// <summary>
        /// Event som inträffar när nerladdning är klar (success innehåller en bool som är true om det gick bra)
        /// </summary>
        public EventHandler<DownloadCompletedEventArgs> DownloadCompleted;
        #endregion

        #region Upload med progress
        /// <summary>
        /// Returnera true om progress ska rapporteras
        /// </summary>
        private bool UploadWithProgress
        {
            // Likewise, attaching an upload handler switches JSON posts and puts to the
            // Newtonsoft-serialized, progress-wrapped path instead of PostAsJsonAsync or
            // PutAsJsonAsync.
            get { return (UploadProgressChanged != null || UploadCompleted != null); }
        }

        /// <summary>
        /// Event som inträffar när uppladdning pågår 
        /// </summary>
        public EventHandler<UploadProgressEventArgs> UploadProgressChanged;

        /// <summary>
        /// Event som inträffar när uppladdning är klar (success innehåller en bool som är true om det gick bra)
        /// </summary>
        public EventHandler<UploadCompletedEventArgs> UploadCompleted;
        #endregion

        /// <summary>
        /// Konstruktor med en parameter som initierar klassen
        /// </summary>
        /// <param name="param">Parametrar för klassen</param>
        public WebApiClient(WebApiClientParam param)
        {
            // In map-server mode no base address is required, and m_BaseAdress stays null, because
            // GetContentAsImageAsync takes a complete URL. Methods that use GetUri would then
            // build the address from "/" plus the route.
            if (param.AuthType != WebApiClientAuthTypeEnum.ArcGISServerAuth)
            {
                if (param.BaseAdress.IsEmptyOrWhiteSpace())
                {
                    throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.BaseAdress)}] måste anges!");
                }
                m_BaseAdress = param.BaseAdress.TrimEnd('/');
            }

            // One cancellation token is stored for the lifetime of the client. Once it is
            // cancelled, every later call that passes it fails immediately.
            m_CancellationToken = param.CancellationToken;

            m_HttpClientHandler = new HttpClientHandler();

            m_WebApiClientAuthTypeEnum = param.AuthType;

            if (param.AuthType == WebApiClientAuthTypeEnum.WindowsAuthentication)
            {
                // The handler sends the credentials of the process identity.
                m_HttpClientHandler.UseDefaultCredentials = true;
            }
            else if (param.AuthType == WebApiClientAuthTypeEnum.NetworkCredentials)
            {
                var credentials = new NetworkCredential();

                // A domain is set only when one is given, so blank domains do not override the
                // default.
                if (param.Domain.IsNotEmptyOrWhiteSpace())
                {
                    credentials.Domain = param.Domain;
                }

                // User name and password are not validated here. Null or empty values are handed
                // to the handler as they are.
                credentials.UserName = param.UserName;
                credentials.Password = param.Password;

                m_HttpClientHandler.Credentials = credentials;
            }
            else if (param.AuthType == WebApiClientAuthTypeEnum.OAuth2)
            {
                if (param.ClientId.IsEmptyOrWhiteSpace())
                {
                    throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.ClientId)}] måste anges!");
                }

                if (param.ClientSecret.IsEmptyOrWhiteSpace())
                {
                    throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.ClientSecret)}] måste anges!");
                }

                if (param.TokenAdress.IsEmptyOrWhiteSpace())
                {
                    throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.TokenAdress)}] måste anges!");
                }

                m_ClientId = param.ClientId;
                m_ClientSecret = param.ClientSecret;
                // The token endpoint address is stored without a trailing slash.
                m_TokenAdress = param.TokenAdress.TrimEnd('/');

                if (param.Proxy.IsNotNull())
                {
                    m_HttpClientHandler.Proxy = param.Proxy;
                    if (param.ProxyCredentials.IsNotNull())
                    {
                        // The credentials are set on the caller's proxy object itself, so they
                        // apply wherever that same proxy instance is used.
                        m_HttpClientHandler.Proxy.Credentials = param.ProxyCredentials;
                    }
                }
            }
            else if (param.AuthType == WebApiClientAuthTypeEnum.ArcGISServerAuth)
            {
                // When token auth is off, no user or token address is required, and image requests
                // are sent without a token.
                m_UseTokenAuth = param.UseTokenAuth;
                if (m_UseTokenAuth)
                {
                    if (param.UserName.IsEmptyOrWhiteSpace())
                    {
                        throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.UserName)}] måste anges!");
                    }

                    if (param.Password.IsEmptyOrWhiteSpace())
                    {
                        throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.Password)}] måste anges!");

                    }

                    if (param.TokenAdress.IsEmptyOrWhiteSpace())
                    {
                        throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.TokenAdress)}] måste anges!");

                    }

                    m_Username = param.UserName;
                    m_Password = param.Password;
                    m_TokenAdress = param.TokenAdress;
                }

                if (param.Proxy.IsNotNull())
                {
                    m_HttpClientHandler.Proxy = param.Proxy;
                    if (param.ProxyCredentials.IsNotNull())
                    {
                        m_HttpClientHandler.Proxy.Credentials = param.ProxyCredentials;
                    }
                }

            }

            // TLS protocols are overridden only when specified. Otherwise the handler's platform
            // default applies.
            if (param.SslProtocols != null)
            {
                m_HttpClientHandler.SslProtocols = param.SslProtocols.Value;
            }

            // Skapa klass för anrop till webbtjänst
            m_HttpClient = new HttpClient(m_HttpClientHandler);

            // Lägg till web api autentisering med BasicAuth autentisering
            if (param.AuthType == WebApiClientAuthTypeEnum.BasicAuth)
            {
                // Skapa en web api header med autentisering med credentials till web api som ska anropas
                string info = $@"{param.UserName}:{param.Password}";
                // The Basic header is computed once and sent with every request. The credentials
                // are username:password as UTF-8, then Base64; for example, "a:b" becomes "Basic
                // YTpi".
                var credentials = Encoding.UTF8.GetBytes(info.ToCharArray());
                m_HttpClient.DefaultRequestHeaders.Add("Authorization", $@"Basic {Convert.ToBase64String(credentials)}");
            }

            // Lägg till timeout
            if (param.TimeOut != null)
            {
                // The timeout must be set before the first request is sent, since HttpClient
                // rejects changes after that. This is why it is applied here in the constructor.
                m_HttpClient.Timeout = param.TimeOut.Value;
            }
        }

        /// <summary>
        /// Funktion för hämta Uri i WebServerClient
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>System.Uri</returns>
        private Uri GetUri(string route)
        {
            // Leading slashes on the route are dropped so that exactly one separator joins it to
            // the base address. The result must be an absolute URI, or the Uri constructor throws.
            return new Uri(m_BaseAdress + "/" + route.TrimStart('/'));
        }

        /// <summary>
        /// Metod för skapa felmeddelande
        /// </summary>
        /// <param name="response">HttpResponseMessage</param>
        /// <returns>string</returns>
        private string CreateErrorMessage(HttpResponseMessage response)
        {
            var errorMessage = "HttpStatusCode: " +
                               response.StatusCode.ToString() +
                               " (" +
                               ((int)response.StatusCode).ToString() +
                               ")";

            // The body is read synchronously so the message can include it. An empty body yields
            // only the status, for example "HttpStatusCode: NotFound (404)".
            var content = response.Content.ReadAsStringAsync().Result;
            if (content.Length > 0)
            {
                return $"{errorMessage}{Environment.NewLine}{content}";
            }
            else
            {
                return errorMessage;
            }
        }

        /// <summary>
        /// Låsobjekt för uppdatering av jwt token
        /// </summary>
        private readonly object m_JwtTokenLockObject = new object();

        /// <summary>
        /// Uppdatera token automatiskt vid anrop om det behövs
        /// </summary>
        private void UpdateJwtTokenIfNeeded()
        {
            // Only OAuth2 clients refresh tokens, so the other authentication modes return at once
            // without taking the lock.
            if (m_WebApiClientAuthTypeEnum != WebApiClientAuthTypeEnum.OAuth2)
            {
                return;
            }

            // The lock ensures that concurrent callers seeing an expired token run only one
            // refresh. The second caller re-tests the condition inside the lock and finds the new
            // token.
            lock (m_JwtTokenLockObject)
            {
                // The token is refreshed five minutes before it expires, so a request is not sent
                // with a token that lapses on the way. With Expires at 11:00, every call from
                // 10:55 on fetches a new token. If expires_in is 300 seconds or less, every call
                // refreshes, because the margin already covers the whole lifetime.
                if (m_JwtToken.IsNull()
                    || (m_JwtToken.Expires.AddMinutes(-5) < DateTime.Now))
                {
                    // The async refresh runs on a pool thread and is waited on synchronously. This
                    // lets the caller block until the Authorization header is set without
                    // capturing its synchronization context. Any error thrown by the refresh
                    // arrives here wrapped in an AggregateException.
                    Task.Run(async () =>
                    {
                        await UpdateToken();

                    }).Wait();
                }
            }

        }

        /// <summary>
        /// Generera ArcGIS Serverokenbaserad token om det behövs
        /// </summary>
        /// <returns></returns>
        private async Task GenerateArcGisServerToken()
        {
            // Kontrollera att inloggningsuppgifter finns angivna
            if (m_Username.IsEmptyOrWhiteSpace())
            {
                // These checks repeat the constructor's rules so that the token request never
                // posts empty credentials.
                throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.UserName)}] måste anges!");
            }

            if (m_Password.IsEmptyOrWhiteSpace())
            {
                throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.Password)}] måste anges!");
            }

            if (m_TokenAdress.IsEmptyOrWhiteSpace())
            {
                throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.TokenAdress)}] måste anges!");
            }

            // The form is URL-encoded by FormUrlEncodedContent and then copied into a
            // StringContent. Because StringContent defaults to text/plain, the content type is
            // reset on the next line.
            StringContent requestData = new StringContent(await new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("username",m_Username),
                    new KeyValuePair<string, string>("password",m_Password),
                    new KeyValuePair<string, string>("f","JSON")
                }).ReadAsStringAsync()
            );

            // Without this form content type, the token service would not parse username, password
            // and f from the body.
            requestData.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

            // Hämta token med post anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.PostAsync(
                new Uri(m_TokenAdress),
                requestData);

            // The token service can report failure in a JSON "error" object even with a success
            // status code, so the body is checked for an error object as well as the status. The
            // body is read again below, which relies on PostAsync buffering the whole response by
            // default.
            var arcGISServerError = await response.Content.ReadAsJsonAsync<ArcGISServerError>();

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode
                && arcGISServerError.error == null)
            {
                var result = await response.Content.ReadAsStringAsync();

                m_ArcGISServerToken = await response.Content.ReadAsJsonAsync<ArcGISServerToken>();
            }
            else
            {
                if (arcGISServerError.error != null)
                {
                    throw new HttpException($@"{arcGISServerError.error.message} [{arcGISServerError.error.details}]");
                }
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }

        /// <summary>
        /// Uppdatera token
        /// </summary>
        private async Task UpdateToken()
        {
            // The token address is required for every refresh. It can only be missing if the
            // client is not in OAuth2 mode.
            if (m_TokenAdress.IsEmptyOrWhiteSpace())
            {
                throw new ArgumentNullException($@"[{nameof(WebApiClientParam)}.{nameof(WebApiClientParam.TokenAdress)}] måste anges!");
            }

            // Skapa typat formdata för tokenanrop 
            StringContent requestData = new StringContent(await new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("grant_type", "client_credentials"),
                        new KeyValuePair<string, string>("client_id", m_ClientId),
                        new KeyValuePair<string, string>("client_secret", m_ClientSecret),
                        new KeyValuePair<string, string>("scope","api")
                }).ReadAsStringAsync()
            );            

            // This is needed for the same reason: the token endpoint expects an urlencoded form,
            // not the text/plain default of StringContent.
            requestData.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

            // Hämta token med post anrop till webbtjänsten ....
            HttpResponseMessage response = await m_HttpClient.PostAsync(
                new Uri(m_TokenAdress),
                requestData);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // The access token is placed in DefaultRequestHeaders, so every later request from
                // this client carries it until the next refresh replaces it.
                m_JwtToken = await response.Content.ReadAsJsonAsync<JwtToken>();

                // Uppdatera klientens header med accesstoken
                m_HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(m_JwtToken.token_type, m_JwtToken.access_token);
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }

        /// <summary>
        /// Metod som lägger till headerparameter med värde i web api klienten 
        /// </summary>
        /// <param name="name">Namnet på headerparametern som ska läggas till</param>
        /// <param name="value">Värdet som headerparametern ska ha</param>
        public void AddRequestHeaderParameter(string name, string value)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            // Om namnet på headerparametern redan finns
            if (m_HttpClient.DefaultRequestHeaders.Contains(name))
            {
                // Ta bort namnet på headerparametern först
                m_HttpClient.DefaultRequestHeaders.Remove(name);
            }
            // Aktuellt förfragningsmeddelandes header lägg till headerparameter med värde i web api klienten
            m_HttpClient.DefaultRequestHeaders.Add(name, value);
        }

        /// <summary>
        /// Metod som hämtar headerparameterns första värde från web api klienten 
        /// </summary>
        /// <param name="name">Namnet på headerparametern som ska hämtas värdet från</param>
        /// <returns>Headerparameterns första värde eller null</returns>
        public string GetRequestHeaderParameterValue(string name)
        {
            // Om namnet på headerparametern finns
            if (m_HttpClient.DefaultRequestHeaders.Contains(name))
            {
                // Hämta den angivna headerparameterns första värde
                return m_HttpClient.DefaultRequestHeaders.GetValues(name)
                    .FirstOrDefault();
            }
            // A header name that is not present gives null rather than an exception.
            return null;
        }

        #region GetAsync
        /// <summary>
        /// Hämta data med async som typat objekt med get anrop mot REST webbtjänst
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Parametern T</returns>
        public async Task<T> GetAsync<T>(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med get anrop till webbtjänsten
            var response = await m_HttpClient.GetAsync(GetUri(route), HttpCompletionOption.ResponseHeadersRead, m_CancellationToken);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                if (DownloadWithProgress)
                {
                    var bytes = await DownloadContentWithProgress(response.Content);
                    // The body is always decoded as UTF-8, whatever charset the response declares.
                    var json = Encoding.UTF8.GetString(bytes);

                    return JsonConvert.DeserializeObject<T>(json);
                }
                else
                {
                    // Returnera data som typat objekt
                    return await response.Content.ReadAsJsonAsync<T>();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion GetAsync

        #region GetContentAsStringAsync
        /// <summary>
        /// Hämta data med async som sträng med get anrop via webbtjänstens api
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>string</returns>
        public async Task<string> GetContentAsStringAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta data med get anrop till webbtjänsten
            var response = await m_HttpClient.GetAsync(GetUri(route), HttpCompletionOption.ResponseHeadersRead, m_CancellationToken);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {                                                              
                if (DownloadWithProgress)
                {
                    var bytes = await DownloadContentWithProgress(response.Content);
                    // With progress enabled, the whole body is buffered as bytes first and then
                    // decoded as UTF-8.
                    return Encoding.UTF8.GetString(bytes);
                }
                else
                {
                    // Returnera resultat som sträng 
                    return await response.Content.ReadAsStringAsync();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetContentAsStreamAsync
        /// <summary>
        /// Hämta data med async som ström med get anrop via webbtjänstens api
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Stream</returns>
        public async Task<Stream> GetContentAsStreamAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta data med get anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.GetAsync(GetUri(route),HttpCompletionOption.ResponseHeadersRead, m_CancellationToken);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera resultat som ström 
                return await response.Content.ReadAsStreamAsync();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion GetContentAsStreamAsync

        #region GetContentAsImageAsync
        /// <summary>
        /// Hämta data med async som image med get anrop via webbtjänstens api
        /// </summary>
        /// <param name="exportURL">Export URL to ArcGIS Server URL with parameters</param>
        /// <returns>Image</returns>
        public async Task<Image> GetContentAsImageAsync(string exportURL)
        {
            if (m_WebApiClientAuthTypeEnum == WebApiClientAuthTypeEnum.ArcGISServerAuth
                && m_UseTokenAuth)
            {
                // A new map-server token is requested on every image call. m_ArcGISServerToken is
                // overwritten each time and is not reused between calls.
                await GenerateArcGisServerToken();

                if (m_ArcGISServerToken.token.IsNullOrEmpty())
                {
                    throw new ArgumentNullException($"[ArcGISServerToken.token] saknas och måste hämtas!");
                }

                // Lägg till token till exportURL
                exportURL = $"{exportURL}&token={m_ArcGISServerToken.token}";
            }

            // Hämta data med get anrop till ArcGIS Server ImageServer token
            HttpResponseMessage response = await m_HttpClient.GetAsync(exportURL);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode
                && response.Content.Headers.ContentType.MediaType.StartsWith("image"))
            {
                // Läs svaret som image
                return await response.Content.ReadAsImageAsync();
            }
            else if (!response.Content.Headers.ContentType.MediaType.StartsWith("image"))
            {
                var arcGISServerError = await response.Content.ReadAsJsonAsync<ArcGISServerError>();
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException($@"{arcGISServerError.error.message} [{arcGISServerError.error.details}]");
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion GetContentAsImageAsync

        #region GetContentAsByteArrayAsync
        /// <summary>
        /// Hämta data med async som byte[] med get anrop via webbtjänstens api
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>byte[]</returns>
        public async Task<byte[]> GetContentAsByteArrayAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta data med get anrop till webbtjänsten
            var response = await m_HttpClient.GetAsync(GetUri(route), HttpCompletionOption.ResponseHeadersRead, m_CancellationToken);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)                
            {

                if (DownloadWithProgress)
                {
                    // The buffered bytes are returned directly, and the completion event has
                    // already fired.
                    return await DownloadContentWithProgress(response.Content);
                }
                else
                {
                    // Returnera resultat som byte[]                
                    return await response.Content.ReadAsByteArrayAsync();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetDataAsPostAsync
        /// <summary>
        /// Skicka data med async som typat requestobjekt och få svar från webbtjänsten som ett typat responsobjekt med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> GetDataAsPostAsync<TRequest, TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med post anrop till webbtjänsten
            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                // The body is serialized with Newtonsoft.Json as UTF-8 JSON and wrapped so that
                // bytes sent are reported as the request streams.
                response = await m_HttpClient.PostAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                response = await m_HttpClient.PostAsJsonAsync(GetUri(route).ToString(), requestData);
            }

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                if (DownloadWithProgress)
                {
                    var bytes = await DownloadContentWithProgress(response.Content);
                    var json = Encoding.UTF8.GetString(bytes);

                    return JsonConvert.DeserializeObject<TResponse>(json);
                }
                else
                {
                    // Returnera data som typat objekt
                    return await response.Content.ReadAsJsonAsync<TResponse>();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region PostDataAsync
        /// <summary>
        /// Skicka data till webbtjänsten med async som typat requestobjekt med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> PostDataAsync<TRequest, TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med post anrop till webbtjänsten
            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                response = await m_HttpClient.PostAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                response = await m_HttpClient.PostAsJsonAsync(GetUri(route).ToString(), requestData);
            }

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                if (DownloadWithProgress)
                {
                    var bytes = await DownloadContentWithProgress(response.Content);
                    var json = Encoding.UTF8.GetString(bytes);

                    return JsonConvert.DeserializeObject<TResponse>(json);
                }
                else
                {
                    // Returnera data som typat objekt
                    return await response.Content.ReadAsJsonAsync<TResponse>();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }

        /// <summary>
        /// Skicka data med async som typat requestobjekt och posta ner mot webbtjänsten med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        public async Task PostDataAsync<TRequest>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med post anrop till webbtjänsten
            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                response = await m_HttpClient.PostAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                response = await m_HttpClient.PostAsJsonAsync(GetUri(route).ToString(), requestData);
            }

            // Om svaret INTE är korrekt
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region PutDataAsync
        /// <summary>
        /// Uppdatera data med async som typat requestobjekt och få svar från webbtjänsten som ett typat responsobjekt med put anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> PutDataAsync<TRequest, TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med put anrop till webbtjänsten
            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                response = await m_HttpClient.PutAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                response = await m_HttpClient.PutAsJsonAsync(GetUri(route).ToString(), requestData);
            }

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                if (DownloadWithProgress)
                {
                    var bytes = await DownloadContentWithProgress(response.Content);
                    var json = Encoding.UTF8.GetString(bytes);

                    return JsonConvert.DeserializeObject<TResponse>(json);
                }
                else
                {
                    // Returnera data som typat objekt
                    return await response.Content.ReadAsJsonAsync<TResponse>();
                }
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }

        /// <summary>
        /// Uppdatera data med async som typat requestobjekt och uppdatera data på webbtjänsten med put anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        public async Task PutDataAsync<TRequest>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med put anrop till webbtjänsten
            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                response = await m_HttpClient.PutAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                response = await m_HttpClient.PutAsJsonAsync(GetUri(route).ToString(), requestData);
            }

            // Om svaret är INTE korrekt
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetStreamAsPostAsync
        /// <summary>
        /// Skicka data med async som typat requestobjekt och hämta ström som kommer som svar från webbtjänsten med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata</param>
        /// <returns>Returnera obehandlad ström som responsen som svar från webbtjänsten</returns>
        public async Task<Stream> GetStreamAsPost<TRequest>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                StringContent postdata = new StringContent(JsonConvert.SerializeObject(requestData), Encoding.UTF8, "application/json");
                response = await m_HttpClient.PostAsync(GetUri(route).ToString(), MakeUlContentReportProgress(postdata), m_CancellationToken);
            }
            else
            {
                // Hämta response med post anrop till webbtjänsten
                response = await m_HttpClient.PostAsJsonAsync(GetUri(route).ToString(), requestData);
            }
            

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret obehandlat som ström
                return await response.Content.ReadAsStreamAsync();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region PostAsync
        /// <summary>
        /// Skapa anrop till webbtjänsten med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="content">En MultipartFormDataContent med innehåll som ska skickas med anrop till webbtjänsten med post anrop</param>
        public async Task PostAsync(string route, HttpContent content)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            HttpResponseMessage response;

            if (UploadWithProgress)
            {
                // The caller's content is wrapped as it is, so its own headers and length are used
                // for the upload totals.
                response = await m_HttpClient.PostAsync(GetUri(route).ToString(), MakeUlContentReportProgress(content), m_CancellationToken);
            }
            else
            {
                // Hämta response med post anrop till webbtjänsten
                response =  await m_HttpClient.PostAsync(GetUri(route).ToString(), content, m_CancellationToken);
            }

            // Om svaret är inte korrekt
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetStringAsync
        /// <summary>
        /// Hämta data med async i texttyp med get anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Resultatet som sträng från webbtjänsten med get anrop</returns>
        public async Task<string> GetStringAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med get anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.GetAsync(GetUri(route));

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Hämta resultat som sträng
                return await response.Content.ReadAsStringAsync();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region DeleteAsync
        /// <summary>
        /// Radera resurs med async som möjligen raderar en resurs i webbtjänsten med angiven route (som möjligen innehåller id på resurs för metoden Delete måste finnas i webbtjänsten)
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        public async Task DeleteAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med delete anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.DeleteAsync(GetUri(route));

            // Om svaret är INTE korrekt
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetStringAsDeleteAsync
        /// <summary>
        /// Hämta data med async i typen string med delete anrop (om det kommit fram en sträng vid delete anrop möjligen kommit fram som returvärde i webbtjänsten och som ska läsas i från webbtjänsten)
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Resultatet som sträng från webbtjänsten med delete anrop</returns>
        public async Task<string> GetStringAsDeleteAsync(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med delete anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.DeleteAsync(GetUri(route));

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Hämta resultat som string
                return await response.Content.ReadAsStringAsync();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetXmlAsDeleteAsync
        /// <summary>
        /// Hämta data med xml async som typat objekt med delete anrop (om det kommit fram en typat resultat vid delete möjligen kommit fram som returvärde i webbtjänsten och som ska läsas i från webbtjänsten)
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Resultat som typat objekt med data från delete anrop i webbtjänsten</returns>
        public async Task<TResponse> GetXmlAsDeleteAsync<TResponse>(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med delete anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.DeleteAsync(GetUri(route));

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret som ett typat objekt med responsdata
                return await response.Content.ReadAsXmlAsync<TResponse>();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetXmlAsync
        /// <summary>
        /// Hämta data med xml som är typat resultatobjekt async med get anrop
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <returns>Resultatet som TResponse som typat objekt med get anrop mot webbtjänsten</returns>
        public async Task<TResponse> GetXmlAsync<TResponse>(string route)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med get anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.GetAsync(GetUri(route));

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret som ett typat objekt med responsdata
                return await response.Content.ReadAsXmlAsync<TResponse>();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetXmlAsPutAsync
        /// <summary>
        /// Uppdatera data i webbtjänsten med async som typat requestobjekt och svar som typat responsobjekt med put anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata i XML format</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> GetXmlAsPutAsync<TRequest, TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med put anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.PutAsXmlAsync(GetUri(route).ToString(), requestData);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret som ett typat objekt med responsdata
                return await response.Content.ReadAsXmlAsync<TResponse>();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetXmlAsPostAsync
        /// <summary>
        /// Uppdatera data i webbtjänsten med async som typat requestobjekt och svar som typat responsobjekt med post anrop 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata i XML format</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> GetXmlAsPostAsync<TRequest,TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med post anrop till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.PostAsXmlAsync(GetUri(route).ToString(), requestData);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret som ett typat objekt med responsdata
                return await response.Content.ReadAsXmlAsync<TResponse>();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region PutXmlAsync
        /// <summary>
        /// Skicka data med async som typat requestobjekt som en Xml sträng med put anrop till webbtjänsten 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Typat requestobjekt som innehåller de egenskaper som ska skickas XML data med put anrop till webbtjänsten (om ingen data ska returneras från webbtjänsten</param>
        public async Task PutXmlAsync<TRequest>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Skicka data till som XML data till webbtjänsten
            HttpResponseMessage response = await m_HttpClient.PutAsXmlAsync(GetUri(route).ToString(), requestData);

            // Om något gick fel
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region PostXmlAsync
        /// <summary>
        /// Skicka data med async som typat requestobjekt som en Xml sträng med post anrop till webbtjänsten 
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Typat requestobjekt som innehåller de egenskaper som ska skickas XML data med post anrop till webbtjänsten (om ingen data ska returneras från webbtjänsten</param>
        public async Task PostXmlAsync<TRequest>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Skicka data till som XML data till webbtjänsten med post anrop
            HttpResponseMessage response = await m_HttpClient.PostAsXmlAsync(GetUri(route).ToString(), requestData);

            // Om något gick fel
            if (!response.IsSuccessStatusCode)
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        #region GetXmlDataAsPostAsync
        /// <summary>
        /// Skicka data med async som typat requestobjekt via en Xml sträng med post anrop till webbtjänsten och svara tillbaaks med data som typat responseobjekt
        /// </summary>
        /// <param name="route">Route/request till REST API</param>
        /// <param name="requestData">Data som ska skickas till webbtjänsten som typat objekt med requestdata i XML format</param>
        /// <returns>Responsen som ett typat objekt med TResponse</returns>
        public async Task<TResponse> GetXmlDataAsPostAsync<TRequest, TResponse>(string route, TRequest requestData)
        {
            // Kontrolllera om token ska uppdateras
            UpdateJwtTokenIfNeeded();

            // Hämta response med post anrop till webbtjänsten (skicka data som XML med namespace och dataklass)
            var response = await m_HttpClient.PostAsXmlAsync(GetUri(route).ToString(), requestData);

            // Om svaret är korrekt
            if (response.IsSuccessStatusCode)
            {
                // Returnera svaret som ett typat objekt med responsdata
                return await response.Content.ReadAsXmlAsync<TResponse>();
            }
            else
            {
                // Något gick fel, returnera exception med felmeddelande
                throw new HttpException(CreateErrorMessage(response), response);
            }
        }
        #endregion

        /// <summary>
        /// Frigör använda resurser
        /// </summary>
        public void Dispose()
        {
            // The client is disposed before the handler it was built on. Both fields are then set
            // to null, so a second call to Dispose does nothing.
            if (m_HttpClient.IsNotNull())
            {
                try
                {
                    // Exceptions thrown during disposal are discarded, so that Dispose itself
                    // never throws.
                    m_HttpClient.Dispose();
                }
                catch { }
                m_HttpClient = null;
            }

            if (m_HttpClientHandler.IsNotNull())
            {
                try
                {
                    // The handler is disposed separately, in the same way, after the client.
                    m_HttpClientHandler.Dispose();
                }
                catch { }
                m_HttpClientHandler = null;
            }
        }

        #region
        #region Lägg till NetUtils funktionalitet
        private async Task<byte[]> DownloadContentWithProgress(HttpContent content)
        {
            // device for progress
            long bytesReceived = default(Int64);
            // Both counters start at zero, so a failure before the headers are read reports zero
            // bytes received.
            long totalBytesToReceive = default(Int64);

            try
            {

                // A missing Content-Length is passed to the handlers as -1, meaning the total is
                // unknown. Handlers must not divide by it or use it as a percentage base.
                totalBytesToReceive = content.Headers.ContentLength.HasValue ? content.Headers.ContentLength.Value : -1;

                // download from the url to stream
                using (var dlStream = await content.ReadAsStreamAsync())
                {
                    // create temp buffer
                    using (var ms = new MemoryStream())
                    {
                        using (var sw = new BinaryWriter(ms))
                        {
                            // like Stream.CopyTo
                            var buffer = new byte[4096];
                            int length;
                            // The read is cancellable through the stored token. A read that
                            // returns 0 marks the end of the stream and ends the loop.
                            while ((length = await dlStream.ReadAsync(buffer, 0, buffer.Length, m_CancellationToken)) > 0)
                            {
                                sw.Write(buffer, 0, length);

                                // The byte counter is advanced by the actual read length, which
                                // may be less than 4096 on any pass.
                                bytesReceived += length;

                                // Kasta exception med felmeddelande om det har gjorts anrop med CancellationTokenSource.Cancel()
                                m_CancellationToken.ThrowIfCancellationRequested();

                                if (DownloadProgressChanged != null)
                                {
                                    // Progress is raised once per chunk read. For a 10,000-byte
                                    // body, subscribers typically see 4096, 8192 and 10000, but
                                    // chunk sizes depend on the stream.
                                    DownloadProgressChanged(this, new DownloadProgressEventArgs { BytesReceived = bytesReceived, TotalBytesToReceive = totalBytesToReceive });
                                }
                            }

                        }

                        // BinaryWriter has already closed the MemoryStream at this point. ToArray
                        // still works on a closed MemoryStream, so the buffered bytes are returned
                        // intact.
                        if (DownloadCompleted != null)
                        {
                            DownloadCompleted(this, new DownloadCompletedEventArgs { BytesReceived = bytesReceived, TotalBytesToReceive = totalBytesToReceive });
                        }

                        // Returnera svaret som ett byte[]
                        return ms.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // Trigga event vid fel!
                if (DownloadCompleted != null)
                {
                    // The completion event fires with Success false and the exception before it is
                    // rethrown, so a subscriber always gets exactly one completion, whether the
                    // download succeeds or fails. The rethrow keeps the original stack trace.
                    DownloadCompleted(this, new DownloadCompletedEventArgs { Success = false, Error = ex, BytesReceived = bytesReceived, TotalBytesToReceive = totalBytesToReceive });
                }

                throw;
            }
        }

        #region Upload med progress 
        /// <summary>
        /// Metoden MakeUlContentReportProgress anropas för genomföra uppladdning med progress
        /// </summary>
        /// <param name="content">Innehållet som skickas i HttpContent innehåller metadata med innehållets längd</param>
        /// <returns>Returnera ProgressableStreamContent med content som observerbar</returns>
        private ProgressableStreamContent MakeUlContentReportProgress(HttpContent content)
        {
            // The wrapper calls the first delegate for each block sent and the second once at the
            // end. Success is true only when no exception was passed in.
            return new ProgressableStreamContent(content,
                (long sent, long total) =>
                {
                    if (UploadProgressChanged != null)
                    {
                        UploadProgressChanged(this, new UploadProgressEventArgs { BytesSent = sent, TotalBytesToSend = total });
                    }
                },
                (long sent, long total, Exception ex) =>
                {
                    if (UploadCompleted != null)
                    {
                        // Handlers are read again at the moment of the callback, so a subscription
                        // made during the upload takes effect for the remaining events.
                        UploadCompleted(this, new UploadCompletedEventArgs { Success = (ex == null), Error = ex, BytesSent = sent, TotalBytesToSend = total });
                    }
                },

                // Cancel
                m_CancellationToken
                );
        }
        #endregion

        /// <summary>
        /// Klassvariabel för objekt med token som används för avbryta vid anrop
        /// </summary>
        System.Threading.CancellationToken m_CancellationToken = System.Threading.CancellationToken.None;
        #endregion
        #endregion
    }
}
