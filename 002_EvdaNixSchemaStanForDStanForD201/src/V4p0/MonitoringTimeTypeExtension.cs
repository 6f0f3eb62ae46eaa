namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Linq;
    
    /// <summary>
    /// Marks a monitoring time with the name of the type it was made from, as an element of that
    /// name in its Extension, so that a later transform can tell where it came from.
    /// </summary>
    public static class MonitoringTimeTypeExtension {
        
        public static ExtensionType Add(IExtensionType extension, string name) {
            var element = new System.Xml.XmlDocument().CreateElement(name);
            return new ExtensionType() {
                Any = (extension?.Any ?? new System.Xml.XmlElement[0]).Concat(new[] { element }).ToArray()
            };
        }
        
        public static bool ExtensionContains(this IExtensionType extension, string name) {
            return extension?.Any != null && extension.Any.Any(x => x != null && x.LocalName == name);
        }
        
        public static T Remove<T>(this T extension, string name) where T : IExtensionType {
            if (extension?.Any != null) {
                extension.Any = extension.Any.Where(x => x == null || x.LocalName != name).ToArray();
            }
            return extension;
        }
    }
}
