using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace EvdaNix.Helpers
{
    /// <summary>
    /// Hjälpmetoder för xml
    /// </summary>
    public static class XmlHelpers
    {
        /// <summary>
        /// Deserialiserar xml-strängen till typen T
        /// </summary>
        public static T Deserialize<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Returnerar applikationens titel och version
        /// </summary>
        public static string GetAppTitle()
        {
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            var title = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? assembly.GetName().Name;
            return title + " " + assembly.GetName().Version;
        }
    }
}
