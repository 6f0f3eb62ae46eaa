using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Holds the most recently loaded version 3.1 operational monitoring report; it is null until a
    /// load succeeds.
    /// </summary>
    public class OperationalMonitoringInterface_v3p1
    {
        private OperationalMonitoringType m_OperationalMonitoringType;

        /// <summary>
        /// Load an OperationalMonitoring xml-file and save to object-properties
        /// </summary>
        /// <param name="filename">valid filepath and filename to an xml OperationalMonitoring-file</param>
        public void LoadOperationalMonitoring(string filename)
        {
            try
            {
                // The field is reset before reading, so after a failed load it holds an empty
                // report rather than the previous one.
                m_OperationalMonitoringType = new OperationalMonitoringType();
                XmlReaderSettings settings = new XmlReaderSettings
                {
                    ConformanceLevel = System.Xml.ConformanceLevel.Auto,
                    IgnoreComments = true,
                    IgnoreWhitespace = true
                };
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filename, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(m_OperationalMonitoringType.GetType());
                    m_OperationalMonitoringType = (OperationalMonitoringType)serializer.Deserialize(reader);
                }
            }
            catch
            {
                // Any failure, whether a missing file or malformed XML, is replaced by one generic
                // exception and the original cause is not kept.
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Load an OperationalMonitoring xml-file and save to object-properties
        /// </summary>
        /// <param name="data">valid stream of data (containing xml data of the OperationalMonitoring)</param>
        /// <param name="filename">explicit filename (string). is needed to determine if file is compressed or not.</param>
        public void LoadOperationalMonitoring(Stream data, string filename)
        {
            // Only the extension decides compression: ".momz" is read as compressed, and anything
            // else is read as plain. The check ignores case.
            if (Path.GetExtension(filename).ToLower().StartsWith(".momz"))
            {
                m_OperationalMonitoringType = StanForD2010Helpers.LoadStanForD2010File<OperationalMonitoringType>(data, true);
            }
            else
            {
                m_OperationalMonitoringType = StanForD2010Helpers.LoadStanForD2010File<OperationalMonitoringType>(data, false);
            }
        }


        /// <summary>
        /// Returnerar senast laddat (eller inte laddat overhuvudtaget) operationella uppmätningen.
        /// </summary>
        public OperationalMonitoringType OperationalMonitoring
        {
            get { return m_OperationalMonitoringType; }
        }


    }
}
