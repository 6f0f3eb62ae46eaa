using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace App.Threading
{
    /// <summary>
    /// The species group instruction library: the species groups of every SPI file in
    /// Settings.SpiFilePath, in the order they stand there.
    /// </summary>
    public class SpeciesGroupInstructionListHandler
    {
        public SpeciesGroupInstructionListHandler()
        {
            ListOfSpecieInstructions = new List<SpeciesGroupInstructionInfo>();
            Reset();
        }

        public List<SpeciesGroupInstructionInfo> ListOfSpecieInstructions { get; }

        /// <summary>
        /// Reads the library again. A file that is not readable XML is left out.
        /// </summary>
        public void Reset()
        {
            ListOfSpecieInstructions.Clear();

            string folder = ProductInstructionListHandler.GetLibraryFolder(SilviA.Properties.Settings.Default.SpiFilePath);
            if (folder == null || !Directory.Exists(folder))
            {
                return;
            }

            foreach (string file in Directory.GetFiles(folder, "*.spi").OrderBy(f => f))
            {
                XDocument document;
                try
                {
                    document = XDocument.Load(file);
                }
                catch (XmlException)
                {
                    continue;
                }

                StanForD2010VersionEnum version = StanForD2010Helpers.GetStanForD2010FileVersionEnum(file);
                foreach (XElement speciesGroupDefinition in document.Root.Elements().Where(e => e.Name.LocalName == "SpeciesGroupDefinition"))
                {
                    ListOfSpecieInstructions.Add(new SpeciesGroupInstructionInfo
                    {
                        SpeciesGroupUserID = ProductInstructionListHandler.ChildValue(speciesGroupDefinition, "SpeciesGroupUserID"),
                        SpeciesGroupName = ProductInstructionListHandler.ChildValue(speciesGroupDefinition, "SpeciesGroupName"),
                        SpeciesGroupVersion = ProductInstructionListHandler.ChildValue(speciesGroupDefinition, "SpeciesGroupVersion"),
                        FreeTextInfo = ProductInstructionListHandler.ChildValue(speciesGroupDefinition, "SpeciesGroupInfo"),
                        Path = file,
                        StanForD2010VersionEnum = version,
                        SortOrder = ListOfSpecieInstructions.Count
                    });
                }
            }
        }
    }
}
