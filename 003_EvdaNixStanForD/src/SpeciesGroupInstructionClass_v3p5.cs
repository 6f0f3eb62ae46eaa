/*
 * Builds, edits, loads and saves one StanForD 2010 version 3.5 species group instruction document,
 * held in a single private field that every method reads or replaces. The constructor fills the
 * header with units, version, dates and country code. Open swaps in a deserialized document, and
 * Save rewrites the version stamp before serializing. The species group definitions live in an
 * array that is resized in place or grown by one entry at a time. Filling from a species list
 * searches .spi files in a directory, opening each with a temporary instance of this same class
 * and copying matches into this one.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v3p5
    {
        #region Private global members
        /// <summary>
        /// The whole document; Open and the property setter replace it outright, so references
        /// taken from it earlier then point at the old document.
        /// </summary>
        private SpeciesGroupInstructionType m_SpeciesGroupInstruction;
        #endregion

        /// <summary>
        /// A new instance always carries a populated header and no species group definitions until
        /// groups are sized or added.
        /// </summary>
        public SpeciesGroupInstructionClass_v3p5()
        {
            m_SpeciesGroupInstruction = new SpeciesGroupInstructionType();
            InitHeader();
        }

        /// <summary>
        /// Public and repeatable. Each call replaces the header with new timestamps and resets the
        /// units and the version to 3.5, overwriting whatever Open loaded.
        /// </summary>
        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = MessageCategoryType.SpeciesGroupInstruction;
            m_SpeciesGroupInstruction.areaUnit = AreaUnitType.m2;
            m_SpeciesGroupInstruction.diameterUnit = DiameterUnitType.cm;
            m_SpeciesGroupInstruction.lengthUnit = LengthUnitType.m;
            m_SpeciesGroupInstruction.weightUnit = WeightUnitType.kg;
            m_SpeciesGroupInstruction.volumeUnit = VolumeUnitType.m3;
            m_SpeciesGroupInstruction.version = "3.5"; // StanForD 2010
            // The version date is derived from the version string, so version must be set first
            // for the lookup to use "3.5".
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);

            MessageHeaderType messageHeader = new MessageHeaderType();
            // CreationDate and ModificationDate each read the local clock separately, so they can
            // differ by a few ticks.
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
            // The numeric value is stored as a string next to the SE category, and the Specified
            // flag is set so the optional category counts as present.
            messageHeader.CountryCode = new CountryCodeType() { Value = 752.ToString(), countryCodeCategory = CountryCodeCategoryType.SE, countryCodeCategorySpecified = true };

            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = messageHeader;
        }

        /// <summary>
        /// The setter accepts any document, including null. After null, every other method fails
        /// with a NullReferenceException when it reaches the field.
        /// </summary>
        public SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        #region Save file
        /// <summary>
        /// A bare file name has an empty directory part, so the directory step is skipped and the
        /// path is resolved against the current directory. Any other missing directory is created
        /// first. The returned text is just the file name with a status suffix.
        /// </summary>
        public string SaveSpeciesGroupInstruction_v3p5(string filename)
        {
            // Create directory if it does not exist
            if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(filename)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filename)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
            }

            // The version and its date are restamped as 3.5 on every save, even when the document
            // came from a file with another version.
            m_SpeciesGroupInstruction.version = "3.5"; // StanForD 2010
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File<SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);

            return filename + " skapad.";
        }
        #endregion

        #region Load file
        /// <summary>
        /// Replaces the current document with the loaded one, header included; InitHeader is not
        /// run afterwards.
        /// </summary>
        public void OpenSpeciesGroupInstruction_v3p5(string filename)
        {
            m_SpeciesGroupInstruction = StanForD2010Helpers.LoadStanForD2010File<SpeciesGroupInstructionType>(filename);
        }
        #endregion
        #region SpeciesGroupInstruction
        #region Number of specie groups
        /// <summary>
        /// A negative count makes the array allocation throw an OverflowException. An equal count
        /// leaves the array untouched, including any null entries.
        /// </summary>
        public void SetNumberOfSpecieGroups(int numberOfSpecieGroups)
        {
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                }
            }
            else
            {
                // Shrinking example: length 5 to 3 keeps entries 0–2, replaces a null among them
                // with a new group, and drops entries 3 and 4.
                if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length > numberOfSpecieGroups)
                {
                    // Decrease number of groups
                    SpeciesGroupDefinitionSpeciesGroupInstructionType[] newA = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                            newA[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        else
                        {
                            newA[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }
                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newA;
                }
                else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length < numberOfSpecieGroups)
                {
                    // Increase number of groups
                    SpeciesGroupDefinitionSpeciesGroupInstructionType[] newA = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (i < m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length && m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                            newA[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        else
                        {
                            newA[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }
                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newA;
                }
            }
        }
        #endregion

        #region Fill from specieList
        /// <summary>
        /// Each ID is looked up separately, and the first .spi file that yields a match supplies
        /// it. Matches are appended in list order, so a repeated ID adds the group twice. An empty
        /// list returns true without touching the directory.
        /// </summary>
        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            foreach (var specieId in specieIdList)
            {
                bool OK = false;
                // The directory is listed again for each ID, and the file order comes from the
                // file system, so with several files holding the same ID the one that wins is not
                // fixed. A missing directory throws outside the try.
                foreach (var spiFile in Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    // A fresh instance per file, so one file's contents never leak into the search
                    // of the next.
                    SpeciesGroupInstructionClass_v3p5 spiClass = new SpeciesGroupInstructionClass_v3p5();
                    try 
                    {
                        // Read spi-file
                        spiClass.OpenSpeciesGroupInstruction_v3p5(spiFile);

                        // Look for specie
                        SpeciesGroupDefinitionSpeciesGroupInstructionType product = spiClass.GetSpeciesGroupInstruction(specieId);
                        // The matched group is appended by reference from the temporary instance,
                        // which is discarded right after.
                        if (product != null)
                        {
                            AddSpeciesGroupInstruction(product);
                            OK = true;
                            break;
                        }

                    }
                    catch { }
                }
                // Throws on the first ID found in no file. Groups already appended for earlier IDs
                // stay in the document.
                if (!OK) { throw new Exception("Product missing"); }
            }

            return true;
        }

        /// <summary>
        /// Appends with no duplicate or null check. Each call copies the array to a list and back,
        /// so adding n groups one by one costs O(n²) copying.
        /// </summary>
        public void AddSpeciesGroupInstruction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[]{speciesGroupInstruction};
            }
            else
            {
                List<SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupList = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList();
                speciesGroupList.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = speciesGroupList.ToArray();
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive match on SpeciesGroupUserID.Value; the first
        /// match wins and no match returns null. A null definitions array, a null entry or a null
        /// SpeciesGroupUserID throws a NullReferenceException.
        /// </summary>
        public SpeciesGroupDefinitionSpeciesGroupInstructionType GetSpeciesGroupInstruction(string speciesGroupUserId)
        {
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType product in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (product.SpeciesGroupUserID.Value == speciesGroupUserId)
                {
                    return product;
                }
            }
            return null;
        }
        #endregion
        #endregion
    }
}
