/*
 * Holds one process-wide Web API client using basic authentication, built from the address and
 * credentials passed to Initialize and handed out through Client.
 */
using EvdaNix.Http;

namespace App.Threading
{
    class WebApiSession
    {
        private static WebApiClientBasicAuth webApiClient;
        private static string serviceAddress;
        private static string servicePassword;
        private static string serviceUserName;
        /// <summary>
        /// The private constructor leaves the static members as the only way to use the type.
        /// </summary>
        private WebApiSession()
        {
        }

        /// <summary>
        /// Has to run before Client is read; calling it again replaces the shared client, so later
        /// reads of Client return the new one.
        /// </summary>
        public static void Initialize(string baseAddress , string userName , string password)
        {
            serviceAddress = baseAddress ;
            serviceUserName = userName;
            servicePassword = password;

            webApiClient = new WebApiClientBasicAuth(
                new WebApiClientBasicAuthParam()
                {
                    BaseAdress = serviceAddress,
                    Password = servicePassword,
                    UserName = serviceUserName,
                }
                );
        }

        public static WebApiClientBasicAuth Client
        {
            get
            {
                if (webApiClient == null)
                {
                    throw new System.Exception(Strings.GetString(159732));
                }

                return webApiClient;
            }
        }
    }
}
