/*
 * Wraps one version 3.1 forwarded production document. The load overloads replace it from a path
 * or a stream, and SaveForwardedProductionV2 stamps and serializes that same object to UTF-8 XML.
 * Saving needs the document set beforehand by a load or by the ForwardedProduction setter.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.IO.Compression;

using EvdaNix.Schema.StanForD.StanForD2010.V3p1;


namespace EvdaNix.StanForD
{
	public class ForwardedProductionInterface_v3p1
	{
        private ForwardedProductionType m_ForwardedProduction;

        public ForwardedProductionType ForwardedProduction
        {
            get { return m_ForwardedProduction; }
            set { m_ForwardedProduction = value; }
        }

		public void LoadForwardedProductionFile_v3p1(String filename)
		{
            String ext = Path.GetExtension(filename);
            // The guard accepts only .fpr in any case. A path with another extension, or with
            // none, leaves the held document untouched.
            if (ext != null && ext.ToLower() == ".fpr")
			{
                m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p1.ForwardedProductionType>(filename);
            }
		}

        public void LoadForwardedProductionFile_v3p1(System.IO.Stream data, string filename)
        {
            // ".fprz" is tested with StartsWith on the lower-cased extension, so the helper flag
            // is true for "x.FPRZ" and false for "x.fpr".
            if (Path.GetExtension(filename).ToLower().StartsWith(".fprz"))
            {
                m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p1.ForwardedProductionType>(data, true);
            }
            else
            {
                m_ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p1.ForwardedProductionType>(data, false);
            }
        }

        public String SaveForwardedProductionV2(String filename)
        {
            // A blank or whitespace-only name returns a fixed message and writes nothing.
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }

            // Case is ignored here, so "x.FPR" is kept while "x.xml" becomes "x.fpr".
            if (Path.GetExtension(filename).ToLower() != ".fpr")
            {
                filename = Path.ChangeExtension(filename, ".fpr");
            }

            // Missing parent folders are created first. A bare file name has no directory part and
            // is written relative to the current directory.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Version and date are fixed here, replacing any values the loaded document held.
            m_ForwardedProduction.versionDate = new DateTime(2015, 02, 06);
            m_ForwardedProduction.version = "3.1";

            XmlSerializer writer = new XmlSerializer(m_ForwardedProduction.GetType());
            StreamWriter file = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            try
            {
                writer.Serialize(file, m_ForwardedProduction, ns);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            finally
            {
                file.Close();
            }
            return filename + " skapad.";
        }
       
	}
}
