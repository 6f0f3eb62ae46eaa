/*
 * Round-trips three text fields through an element in an extension's Any array. Serialize writes
 * this object into a new XmlDocument and returns its root element. TryGet deserializes the first
 * Any element whose local name matches the class name.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Linq;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Carries the frequency fields of an older short down time, which 4.0 has no element for,
    /// inside the Extension of an individual short down time.
    /// </summary>
    [XmlRoot("FrequencyShortDownTimesExtension")]
    public class FrequencyShortDownTimesExtension {
        
        public string LowerTimeLimit { get; set; }
        
        public string UpperTimeLimit { get; set; }
        
        public string NoOfShortDownTimes { get; set; }
        
        public System.Xml.XmlElement Serialize() {
            var document = new System.Xml.XmlDocument();
            using (var writer = document.CreateNavigator().AppendChild()) {
                new XmlSerializer(typeof(FrequencyShortDownTimesExtension)).Serialize(writer, this);
            }
            // The using block must close before DocumentElement is read, because disposing the
            // writer completes the appended content.
            return document.DocumentElement;
        }
        
        public static bool TryGet(IExtensionType extension, out FrequencyShortDownTimesExtension value) {
            // A null extension, a null Any or no match leaves value null and returns false. Null
            // entries in Any are skipped.
            var element = extension?.Any?.FirstOrDefault(x => x != null && x.LocalName == nameof(FrequencyShortDownTimesExtension));
            value = element == null ? null : (FrequencyShortDownTimesExtension)new XmlSerializer(typeof(FrequencyShortDownTimesExtension)).Deserialize(new System.Xml.XmlNodeReader(element));
            return value != null;
        }
    }
}
