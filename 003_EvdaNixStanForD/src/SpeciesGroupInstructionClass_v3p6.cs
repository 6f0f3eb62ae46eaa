/*
 * Builds, edits, loads and saves one StanForD 2010 version 3.6 species group instruction document,
 * kept in a single private field that all methods work on. Construction fills the header with
 * units, version 3.6, its date and a country code. Open replaces the document with a deserialized
 * one, and Save restamps the version before writing. Species group definitions sit in an array
 * that can be resized, appended to one at a time, or filled by searching a directory of .spi
 * files. Those files are read through temporary instances of this same class.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v3p6
    {
        #region Private global members
        /// <summary>
        /// The single shared document. Open and the setter swap it out entirely, so earlier
        /// references go stale.
        /// </summary>
        private SpeciesGroupInstructionType m_SpeciesGroupInstruction;
        #endregion

        /// <summary>
        /// Starts with a populated header and a null definitions array.
        /// </summary>
        public SpeciesGroupInstructionClass_v3p6()
        {
            m_SpeciesGroupInstruction = new SpeciesGroupInstructionType();
            InitHeader();
        }

        /// <summary>
        /// Can be called again at any time. It rebuilds the header with current timestamps and
        /// resets the units and the 3.6 version, discarding what Open loaded.
        /// </summary>
        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = MessageCategoryType.SpeciesGroupInstruction;
            m_SpeciesGroupInstruction.areaUnit = AreaUnitType.m2;
            m_SpeciesGroupInstruction.diameterUnit = DiameterUnitType.cm;
            m_SpeciesGroupInstruction.lengthUnit = LengthUnitType.m;
            m_SpeciesGroupInstruction.weightUnit = WeightUnitType.kg;
            m_SpeciesGroupInstruction.volumeUnit = VolumeUnitType.m3;
            m_SpeciesGroupInstruction.version = "3.6"; // StanForD 2010
            // Depends on version having just been set, because the date is looked up from that
            // string.
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);

            MessageHeaderType messageHeader = new MessageHeaderType();
            // Two separate reads of the local clock, so creation and modification times may differ
            // slightly.
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
            // Stores the number as text beside the SE category. The Specified flag marks the
            // optional category as set.
            messageHeader.CountryCode = new CountryCodeType() { Value = 752.ToString(), countryCodeCategory = CountryCodeCategoryType.SE, countryCodeCategorySpecified = true };


            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = messageHeader;
        }

        /// <summary>
        /// Setting null leaves later calls to throw a NullReferenceException on the field.
        /// </summary>
        public SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        #region Save file
        /// <summary>
        /// If the path has a directory part that does not exist, it is created. A bare name writes
        /// relative to the current directory. Returns the file name followed by a fixed status
        /// suffix.
        /// </summary>
        public string SaveSpeciesGroupInstruction_v3p6(string filename)
        {
            // Create directory if it does not exist
            if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(filename)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filename)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
            }

            // Forces version 3.6 and its matching date on every save, regardless of the loaded
            // document's version.
            m_SpeciesGroupInstruction.version = "3.6"; // StanForD 2010
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File<SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);

            return filename + " skapad.";
        }
        #endregion

        #region Load file
        /// <summary>
        /// The loaded document replaces the header as well; nothing is re-initialized afterwards.
        /// </summary>
        public void OpenSpeciesGroupInstruction_v3p6(string filename)
        {
            m_SpeciesGroupInstruction = StanForD2010Helpers.LoadStanForD2010File<SpeciesGroupInstructionType>(filename);
        }
        #endregion
        #region SpeciesGroupInstruction
        #region Number of specie groups
        /// <summary>
        /// A negative count throws. Shrinking fills null kept slots with new groups. Growing fills
        /// the new slots with new groups.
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
                // For example, going from 4 to 1 keeps entry 0, or a new group if entry 0 was
                // null, and drops entries 1–3.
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
        /// For every requested ID, scans the directory's .spi files until one holds that ID and
        /// appends the match. Duplicate IDs append duplicates, and an empty list returns true at
        /// once.
        /// </summary>
        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            foreach (var specieId in specieIdList)
            {
                bool OK = false;
                // The listing is repeated per ID, and its order is set by the file system, so
                // which file supplies a shared ID can vary. A missing directory throws before the
                // try.
                foreach (var spiFile in Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    // A new temporary instance per file keeps each file's search independent.
                    SpeciesGroupInstructionClass_v3p6 spiClass = new SpeciesGroupInstructionClass_v3p6();
                    try
                    {
                        // Read spi-file
                        spiClass.OpenSpeciesGroupInstruction_v3p6(spiFile);

                        // Look for specie
                        SpeciesGroupDefinitionSpeciesGroupInstructionType product = spiClass.GetSpeciesGroupInstruction(specieId);
                        if (product != null)
                        {
                            // Appends the group object taken from the temporary instance by
                            // reference rather than a copy of it.
                            AddSpeciesGroupInstruction(product);
                            OK = true;
                            break;
                        }

                    }
                    catch { }
                }
                // Stops at the first unmatched ID. Groups added for earlier IDs remain in the
                // document.
                if (!OK) { throw new Exception("Product missing"); }
            }

            return true;
        }

        /// <summary>
        /// No duplicate or null check. The array is copied to a list and back on every call, so
        /// repeated adds cost quadratic copying.
        /// </summary>
        public void AddSpeciesGroupInstruction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[] { speciesGroupInstruction };
            }
            else
            {
                List<SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupList = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList();
                speciesGroupList.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = speciesGroupList.ToArray();
            }
        }

        /// <summary>
        /// Returns the first group whose SpeciesGroupUserID.Value equals the argument exactly
        /// (case-sensitive), or null. It throws a NullReferenceException when the definitions array
        /// is null or any group in it is null or has a null SpeciesGroupUserID.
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
