using Newtonsoft.Json;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace EvdaNix.Extensions
{
    /// <summary>
    /// Utökningsmetoder för att läsa svar från webbtjänster
    /// </summary>
    public static class HttpContentExtensions
    {
        /// <summary>
        /// Läser innehållet som JSON till typen T
        /// </summary>
        public static async Task<T> ReadAsJsonAsync<T>(this HttpContent content)
        {
            var json = await content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Läser innehållet som XML till typen T
        /// </summary>
        public static async Task<T> ReadAsXmlAsync<T>(this HttpContent content)
        {
            using (var stream = await content.ReadAsStreamAsync())
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Läser innehållet som en bild
        /// </summary>
        public static async Task<Image> ReadAsImageAsync(this HttpContent content)
        {
            var bytes = await content.ReadAsByteArrayAsync();
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
