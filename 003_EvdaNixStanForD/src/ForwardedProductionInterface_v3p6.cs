/*
 * Holds a version 3.6 forwarded production document in the ForwardedProduction property. The
 * document is filled from a path or a stream and written as UTF-8 XML by SaveForwardedProduction.
 * Saving stamps that same object's version fields before serializing, so a document must first be
 * set by a load or by assignment.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using EvdaNix.Schema.StanForD.StanForD2010.V3p6;


namespace EvdaNix.StanForD
{
	public class ForwardedProductionInterface_v3p6
	{
        public ForwardedProductionType ForwardedProduction { get; set; }

		public void LoadForwardedProductionFile_v3p6(String filename)
		{
            String ext = Path.GetExtension(filename);
            // Only .fpr, in any case, is read. Other names leave the property as it was.
            if (ext != null && ext.ToLower() == ".fpr")
			{
                ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardedProductionType>(filename);
            }
		}

        public void LoadForwardedProductionFile_v3p6(System.IO.Stream data, string filename)
        {
            // The flag given to the helper is true when the extension starts with ".fprz" and
            // false otherwise.
            if (Path.GetExtension(filename).ToLower().StartsWith(".fprz"))
            {
                ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardedProductionType>(data, true);
            }
            else
            {
                ForwardedProduction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardedProductionType>(data, false);
            }
        }

        public String SaveForwardedProduction(String filename)
        {
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }

            if (Path.GetExtension(filename).ToLower() != ".fpr")
            {
                filename = Path.ChangeExtension(filename, ".fpr");
            }

            // An empty directory part means a bare file name, written relative to the current
            // directory, so no folder is created.
            String directory = Path.GetDirectoryName(filename);
            if (!String.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            
            // Version must be set first, because the next line derives versionDate from it through
            // the helper.
            ForwardedProduction.version = "3.6";
            ForwardedProduction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(ForwardedProduction.version);

            XmlSerializer writer = new XmlSerializer(ForwardedProduction.GetType());
            StreamWriter file = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            try
            {
                writer.Serialize(file, ForwardedProduction, ns);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            finally
            {
                file.Close();
            }
            // On success this returns the possibly renamed path followed by " skapad.". On failure
            // the catch returns the exception text instead.
            return filename + " skapad.";
        }
       
	}
}
