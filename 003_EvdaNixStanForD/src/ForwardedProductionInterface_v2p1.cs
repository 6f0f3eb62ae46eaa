/*
 * Loads and saves a StanForD 2010 version 2.1 forwarded production message held in one property.
 * The file extension decides how a file is loaded, and .prl files are converted through
 * PrlToFprConverter. Saving writes the message with XmlSerializer directly rather than through the
 * shared helper and reports the outcome as text.
 */
using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD
{
    public class ForwardedProductionInterface_v2p1
    {
        private ForwardedProductionType m_ForwardedProduction;
        public ForwardedProductionType ForwardedProduction
        {
            get { return m_ForwardedProduction; }
            set { m_ForwardedProduction = value; }
        }

        public void LoadForwardedProductionFileV2P1(string filename)
        {
            string extension = Path.GetExtension(filename);
            if (string.IsNullOrEmpty(extension))
                return;
            // Matching ignores case; any extension other than .fpr or .prl, including an empty
            // one, leaves the current message unchanged without error.
            switch (extension.ToLower())
            {
                case ".fpr":
                    m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<ForwardedProductionType>(filename);
                    break;
                case ".prl":
                    PrlToFprConverter loObj = new PrlToFprConverter();
                    m_ForwardedProduction = loObj.ConvertPrl2Fpr_v2p1(filename);
                    break;
            }
        }
        public void LoadForwardedProductionFileV2P1(Stream data, string filename)
        {
            string extension = Path.GetExtension(filename).ToLower();
            // Only the supplied name decides the flag: an extension beginning with .fprz passes
            // true, and any other passes false.
            if (extension.StartsWith(".fprz"))
            {
                m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<ForwardedProductionType>(data, true);
            }
            else
            {
                m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<ForwardedProductionType>(data, false);
            }
        }

        public string SaveForwardedProductionV2(string filename)
        {
            // Blank names return a message instead of throwing, so callers must inspect the
            // returned text to tell success from failure.
            if (filename.Trim() == "")
                return ("Inget filnamn angivet. Operationen avbryts");

            if (Path.GetExtension(filename).ToLower() != ".fpr")
                filename = Path.ChangeExtension(filename, ".fpr");
            string directory = Path.GetDirectoryName(filename);
            if (string.IsNullOrEmpty(directory))
            {
                // Unlike the instruction interfaces, a bare filename such as data.fpr has no
                // directory part and is rejected here.
                throw (new System.Exception("Invalid directory."));
            }
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            // Version fields are overwritten on every save, whatever the loaded message carried.
            m_ForwardedProduction.versionDate = new DateTime(2013, 2, 5);
            m_ForwardedProduction.version = "2.1";

			XmlSerializer serializer = new XmlSerializer(m_ForwardedProduction.GetType());
            // The writer is opened outside the try, so a failure to open the file escapes as an
            // exception rather than a returned message.
            StreamWriter xmlData = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));

            XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
            xsn.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

           
            try
            {
                serializer.Serialize(xmlData, m_ForwardedProduction, xsn);
            }
            catch (System.Exception ex)
            {
                return (ex.ToString());
            }
            finally
            {
                xmlData.Close();
            }
            return (filename + " skapad.");
        }
    }
}
