using System.IO;
using System.IO.Compression;
using System.Linq;

namespace EvdaNix.Schema.StanForD
{
    public static class Compression
    {
        /// <summary>
        /// Checks the first bytes of a seekable stream for a gzip or zip header. Compressed input is
        /// unpacked into a new memory stream at position 0 (a zip gives its first entry); the caller
        /// disposes it. Plain or unseekable input gives false and a null stream. The position of
        /// inStream is left as it was.
        /// </summary>
        public static bool TryDecompress(Stream inStream, out Stream decompressed)
        {
            decompressed = null;
            if (inStream == null || !inStream.CanSeek)
                return false;
            var position = inStream.Position;
            var header = new byte[4];
            var read = inStream.Read(header, 0, header.Length);
            inStream.Position = position;
            var isGZip = read >= 2 && header[0] == 0x1f && header[1] == 0x8b;
            var isZip = read == 4 && header[0] == 0x50 && header[1] == 0x4b && header[2] == 0x03 && header[3] == 0x04;
            if (!isGZip && !isZip)
                return false;
            var result = new MemoryStream();
            try
            {
                if (isGZip)
                {
                    using (var gzip = new GZipStream(inStream, CompressionMode.Decompress, true))
                        gzip.CopyTo(result);
                }
                else
                {
                    using (var zip = new ZipArchive(inStream, ZipArchiveMode.Read, true))
                    using (var entry = zip.Entries.First().Open())
                        entry.CopyTo(result);
                }
            }
            finally
            {
                inStream.Position = position;
            }
            result.Position = 0;
            decompressed = result;
            return true;
        }

        /// <summary>
        /// Writes the XML in xml, from its current position, to outStream packed as compression
        /// says; a zip archive gets it as the one entry named entryName.
        /// </summary>
        public static void To(Stream xml, Stream outStream, CompressionMethod compression, string entryName)
        {
            switch (compression)
            {
                case CompressionMethod.GZip:
                    using (var gzip = new GZipStream(outStream, CompressionLevel.Optimal, true))
                        xml.CopyTo(gzip);
                    break;
                case CompressionMethod.Zip:
                    using (var zip = new ZipArchive(outStream, ZipArchiveMode.Create, true))
                    using (var entry = zip.CreateEntry(entryName).Open())
                        xml.CopyTo(entry);
                    break;
                default:
                    xml.CopyTo(outStream);
                    break;
            }
        }
    }
}
