/*
 * Wraps another HttpContent and copies its body to the request stream in fixed-size blocks. After
 * each block it reports the bytes sent so far and the expected total. When the copy ends, whether
 * it succeeded or failed, it reports completion once. The wrapped content's headers and length are
 * passed on, and disposing the wrapper disposes the wrapped content.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EvdaNix.Http
{
    /// <summary>
    /// HttpContent som skickar ett annat innehåll i block och rapporterar hur mycket som har skickats
    /// </summary>
    public class ProgressableStreamContent : HttpContent
    {
        /// <summary>
        /// Progress is reported once per block, so a 10000 byte body gives reports at 4096, 8192
        /// and 10000.
        /// </summary>
        private const int BufferSize = 4096;

        private readonly HttpContent m_Content;
        private readonly Action<long, long> m_Progress;
        private readonly Action<long, long, Exception> m_Completed;
        private readonly CancellationToken m_CancellationToken;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="content">Innehållet som ska skickas</param>
        /// <param name="progress">Anropas efter varje skickat block med (skickat, totalt)</param>
        /// <param name="completed">Anropas en gång när sändningen är klar eller har misslyckats</param>
        /// <param name="cancellationToken">Token för att avbryta sändningen</param>
        public ProgressableStreamContent(HttpContent content, Action<long, long> progress, Action<long, long, Exception> completed, CancellationToken cancellationToken)
        {
            m_Content = content ?? throw new ArgumentNullException(nameof(content));
            m_Progress = progress;
            m_Completed = completed;
            m_CancellationToken = cancellationToken;

            // The headers are copied so that values such as Content-Type go out with the wrapper
            // as they would with the inner content.
            foreach (var header in content.Headers)
            {
                Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }

        /// <inheritdoc/>
        protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            long sent = 0;
            // Total is -1 when the inner content has no Content-Length, and both callbacks then
            // receive -1.
            TryComputeLength(out long total);

            try
            {
                using (var source = await m_Content.ReadAsStreamAsync())
                {
                    var buffer = new byte[BufferSize];
                    int length;
                    while ((length = await source.ReadAsync(buffer, 0, buffer.Length, m_CancellationToken)) > 0)
                    {
                        m_CancellationToken.ThrowIfCancellationRequested();
                        await stream.WriteAsync(buffer, 0, length, m_CancellationToken);
                        sent += length;
                        m_Progress?.Invoke(sent, total);
                    }
                }

                // A null exception marks success; on failure the callback gets the bytes sent so
                // far, and the rethrow still surfaces the error to the caller.
                m_Completed?.Invoke(sent, total, null);
            }
            catch (Exception ex)
            {
                m_Completed?.Invoke(sent, total, ex);
                throw;
            }
        }

        /// <inheritdoc/>
        protected override bool TryComputeLength(out long length)
        {
            var contentLength = m_Content.Headers.ContentLength;
            length = contentLength ?? -1;
            return contentLength.HasValue;
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The wrapper owns the inner content, so it must not be used after this wrapper is
                // disposed.
                m_Content.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
