/*
 * Keeps one shared HttpClient and base URL, both set by Initialize, which must run before any
 * other member is used. DownloadToStreamAsync resolves a path against the base URL with BuildUri
 * and requests it, reading headers first. A failed status becomes an ApplicationException whose
 * text comes from BuildErrorMessage. A response without the length header is also rejected.
 * Otherwise the body is copied in 32 KB chunks into the caller's stream, and after each chunk the
 * expected length and running total are reported.
 */
using EvdaNix.Extensions;
using SilviA.Classes;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
namespace App.Threading
{
    internal class DownloadService
    {
        /// <summary>
        /// Static state shared by every caller; each Initialize call replaces it.
        /// </summary>
        static HttpClient _client;
        static string _baseUrl;

        /// <summary>
        /// The private constructor prevents instances, because every member is static.
        /// </summary>
        DownloadService() { }

        public static HttpClient Client
        {
            get
            {
                // Stays null until Initialize has run, so reading Client earlier throws.
                if (_client == null)
                {
                    throw new System.Exception(Strings.GetString(153655));
                }

                return _client;
            }
        }
        public static void Initialize(string baseUrl, string userName, string password)
        {
            _client = new HttpClient();
            _baseUrl = baseUrl;

            // The credential bytes are the UTF-8 encoding of the user name, a looked-up separator,
            // and the password, in that order.
            var authenticationBytes = Encoding.UTF8.GetBytes((userName + Strings.GetString(100887) + password).ToCharArray());
            // The header is added to DefaultRequestHeaders, so it is sent with every request made
            // through this client.
            _client.DefaultRequestHeaders.Add(Strings.GetString(153762), Strings.GetString(153789) + Convert.ToBase64String(authenticationBytes));
            _client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(Strings.GetString(153802)));
        }
        public static Uri BuildUri(string url)
        {
            return BuildUri(_baseUrl, url);
        }
        public static Uri BuildUri(string baseUrl, string url)
        {
            // Trailing slashes are trimmed from the base and the path is given its prefix before
            // joining, so the two parts are not doubled or run together; the result is then
            // path-encoded, turning a space into %20.
            return new Uri(HttpUtility.UrlPathEncode(baseUrl.TrimEnd(new char[] { '/' }) + url.EnsureStartsWith(Strings.GetString(92221))));
        }
        public static async Task DownloadToStreamAsync(string url, System.IO.Stream destination, CancellationToken cancellation, IProgress<StreamDownloadProgress> progress)
        {
            long contentLength = 0L;
            // ResponseHeadersRead returns as soon as the headers arrive, so the body is streamed
            // rather than buffered whole.
            HttpResponseMessage response = await _client.GetAsync(BuildUri(url), HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(continueOnCapturedContext: true);
            if (!response.IsSuccessStatusCode)
            {
                throw new ApplicationException(BuildErrorMessage(response));
            }


            string headerName = Strings.GetString(164337);
            System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> contentLengthHeader;
            // The header name is matched case-insensitively by upper-casing both sides; if no
            // header matches, an exception is thrown below.
            if (response.Content.Headers.Any((System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header) => header.Key.ToUpper().Equals(headerName.ToUpper())))
            {
                contentLengthHeader = response.Content.Headers.First((System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header) => header.Key.ToUpper().Equals(headerName.ToUpper()));
                // Only the first value is parsed; a non-numeric value makes long.Parse throw.
                contentLength = long.Parse(contentLengthHeader.Value.First());
            }
            else
            {
                throw new ApplicationException(string.Format(Strings.GetString(164366), headerName));
            }

            using (System.IO.Stream responseStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(continueOnCapturedContext: true))
            {
                long totalRead = 0L;
                byte[] buffer = new byte[32768];
                while (true)
                {
                    if (cancellation.IsCancellationRequested)
                    {
                        cancellation.ThrowIfCancellationRequested();
                    }

                    // The final zero-byte read is still written and reported before the loop
                    // breaks. For a 70000-byte body read in full chunks, the totals are 32768,
                    // 65536, 70000, 70000.
                    int read = await responseStream.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(continueOnCapturedContext: true);
                    destination.Write(buffer, 0, read);
                    destination.Flush();
                    totalRead += read;
                    progress.Report(new StreamDownloadProgress(contentLength, totalRead));
                    if (read == 0)
                    {
                        break;
                    }
                }
            }
        }

        static string BuildErrorMessage(HttpResponseMessage response)
        {
            // The message is the status name and its numeric code; the response body is added on a
            // new line only if it is non-empty.
            string text = string.Format(Strings.GetString(153835), response.StatusCode.ToString(), ((int)response.StatusCode).ToString());
            string text2 = response.Content.ReadAsStringAsync().Result;
            if (text2.Length > 0)
            {
                text += Environment.NewLine + text2;
            }

            return text;
        }
    }
}
