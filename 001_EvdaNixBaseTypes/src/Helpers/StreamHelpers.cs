using System.IO;
using System.IO.Compression;

namespace EvdaNix.Helpers
{
    /// <summary>
    /// Hjälpmetoder för strömmar
    /// </summary>
    public static class StreamHelpers
    {
        /// <summary>
        /// Returnerar true om strömmen börjar med gzip-huvudet (1F 8B). Positionen återställs efter läsningen.
        /// </summary>
        public static bool IsGZipCompressed(this Stream stream)
        {
            var position = stream.Position;
            var header = new byte[2];
            var read = stream.Read(header, 0, 2);
            stream.Position = position;
            return read == 2 && header[0] == 0x1F && header[1] == 0x8B;
        }

        /// <summary>
        /// Packar upp gzip-strömmen till en ny ström som står i början
        /// </summary>
        public static Stream GZipDecompress(this Stream stream)
        {
            var result = new MemoryStream();
            using (var gzip = new GZipStream(stream, CompressionMode.Decompress, true))
            {
                gzip.CopyTo(result);
            }
            result.Position = 0;
            return result;
        }
    }
}
