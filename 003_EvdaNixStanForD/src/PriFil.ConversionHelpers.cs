/*
 * Fills in volume entries on harvested logs and builds an XML element that carries a conversion
 * note. The element comes from serializing a ConversionExtension into memory and reading the
 * result back as an XmlDocument.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    public partial class PriFil : StanForDFil
    {
        private static void AddVolumeToLog(LogHarvestedProductionType newLog, LogVolumeType newVolume)
        {
            var logvolume = newLog.LogVolume;
            // A log volume is matched on both the measurement category and the volume category. A
            // match gets its Value overwritten, and anything else is appended.
            if (logvolume != null && logvolume.Any(x => x.logMeasurementCategory == newVolume.logMeasurementCategory && x.logVolumeCategory == newVolume.logVolumeCategory))
            {
                logvolume.First(x => x.logMeasurementCategory == newVolume.logMeasurementCategory && x.logVolumeCategory == newVolume.logVolumeCategory).Value = newVolume.Value;
            }
            else
            {
                // Arrays have a fixed size, so the entries are copied into a list, extended and
                // stored back. A null LogVolume starts as an empty list.
                var l = newLog.LogVolume?.ToList() ?? new List<LogVolumeType>();
                l.Add(newVolume);
                newLog.LogVolume = l.ToArray();
            }
        }

        private static XmlElement GetConversionElement()
        {
            XmlDocument doc = new XmlDocument();
            var ce = new ConversionExtension();
            ce.CGI_Conversion = "Pri2Hpr by StanForDNET";
            XmlSerializer serializer = new XmlSerializer(typeof(ConversionExtension));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, ce);
                // The stream must be rewound before loading, or the load would start at the end of
                // the written data.
                stream.Position = 0;
                doc.Load(stream);
                // Only the root's first child, the CGI_Conversion element, is returned, not the
                // ConversionExtension root itself.
                if (doc.DocumentElement != null)
                    return (XmlElement)doc.DocumentElement.ChildNodes[0];
            }

            return null;
        }
    }
}
