/*
 * Runs the web API clients against a loopback HttpListener that records every request and answers
 * by path. A background loop serves /token with a fixed bearer token and /api/item with a stored
 * item on GET or an echo on POST. Any other path gets a 404 with a text body. Tests then inspect
 * the recorded method, path, Authorization header and body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvdaNix.Http;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own listener and port, and
    /// Dispose closes it.
    /// </summary>
    public class WebApiClientTests : IDisposable
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// The server loop writes to this list while tests read it, so the loop adds under a lock.
        /// </summary>
        private readonly List<string> seen = new List<string>();
        private readonly string baseAddress;

        public WebApiClientTests()
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped so that
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseAddress = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(baseAddress);
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContextAsync throws once the listener is closed in Dispose, and the loop ends
                // there.
                try { ctx = await listener.GetContextAsync(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                // A missing Authorization header leaves two adjacent spaces, which the token
                // assertion relies on.
                lock (seen) seen.Add($"{ctx.Request.HttpMethod} {ctx.Request.Url.AbsolutePath} {ctx.Request.Headers["Authorization"]} {body}");
                string answer;
                switch (ctx.Request.Url.AbsolutePath)
                {
                    case "/token":
                        answer = "{\"access_token\":\"tok42\",\"expires_in\":3600,\"token_type\":\"Bearer\"}";
                        break;
                    case "/api/item":
                        // POST echoes the request body, so the deserialized result shows what the
                        // client sent.
                        answer = ctx.Request.HttpMethod == "POST" ? body : "{\"Name\":\"stock\",\"Count\":3}";
                        break;
                    default:
                        ctx.Response.StatusCode = 404;
                        answer = "nothing here";
                        break;
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public async Task BasicAuthClientGetsAndPostsJson()
        {
            var client = new WebApiClientBasicAuth(new WebApiClientBasicAuthParam { BaseAdress = baseAddress, UserName = "anna", Password = "hemlig" });

            var got = await client.GetAsync<Item>("api/item");
            // The leading slash here and its absence in the GET both reach /api/item.
            var posted = await client.PostDataAsync<Item, Item>("/api/item", new Item { Name = "log", Count = 7 });

            Assert.Equal("stock", got.Name);
            Assert.Equal(3, got.Count);
            Assert.Equal("log", posted.Name);
            Assert.Equal(7, posted.Count);
            var basic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("anna:hemlig"));
            // The trailing space means the GET had an empty body.
            Assert.Contains($"GET /api/item {basic} ", seen);
            Assert.Contains(seen, s => s.StartsWith($"POST /api/item {basic} ") && s.Contains("\"Count\":7"));
        }

        [Fact]
        public async Task OAuth2ClientFetchesTokenThenSendsBearer()
        {
            var client = new WebApiClientOAuth2(new WebApiClientOAuth2Param { BaseAdress = baseAddress, TokenAdress = baseAddress + "token", ClientId = "silvia", ClientSecret = "s3" });

            var got = await client.GetAsync<Item>("api/item");

            Assert.Equal(3, got.Count);
            // The token request comes first, without an Authorization header, and sends client
            // credentials as a form body.
            Assert.StartsWith("POST /token  grant_type=client_credentials&client_id=silvia&client_secret=s3&scope=api", seen[0]);
            // The access_token from the token answer is sent as the bearer token.
            Assert.Equal("GET /api/item Bearer tok42 ", seen[1]);
        }

        [Fact]
        public async Task NonSuccessAnswerRaisesHttpException()
        {
            var client = new WebApiClientAnonymous(baseAddress);

            // "missing" hits the default route, so the client must raise an HttpException carrying
            // the status and the body.
            var ex = await Assert.ThrowsAsync<HttpException>(() => client.GetStringAsync("missing"));

            Assert.Contains("404", ex.Message);
            Assert.Contains("nothing here", ex.Message);
        }
    }
}
