/*
 * Holds one StanForD 2010 version 2.1 species group instruction, giving it default units and a
 * header on construction and reading or writing it as XML. Groups are added in three ways: by
 * resizing the definition array, by appending one group, or by scanning a directory of .spi files.
 * For the directory scan, each file is opened into a temporary instance of this same class, and
 * any matching group is copied into the current one. Every method works on the single wrapped
 * object, and resizing or appending assigns a new array rather than changing the old one in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Xml;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v2p1
    {
        /// <summary>
        /// The wrapped schema object. The setter can swap in any instance, including null, and
        /// later calls dereference it without a check.
        /// </summary>
        private SpeciesGroupInstructionType m_SpeciesGroupInstruction;

        public SpeciesGroupInstructionClass_v2p1()
        {
            m_SpeciesGroupInstruction = new SpeciesGroupInstructionType();
            InitHeader();
        }

        /// <summary>
        /// The constructor calls this. Calling it again resets units, version and header but leaves
        /// any species group definitions in place.
        /// </summary>
        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = MessageCategoryType.spi;

            m_SpeciesGroupInstruction.areaUnit = AreaUnitType.ha;
            m_SpeciesGroupInstruction.diameterUnit = DiameterUnitType.mm;
            m_SpeciesGroupInstruction.lengthUnit = LengthUnitType.cm;
            m_SpeciesGroupInstruction.weightUnit = WeightUnitType.kg;
            m_SpeciesGroupInstruction.volumeUnit = VolumeUnitType.m3;
            m_SpeciesGroupInstruction.version = "2.1";

            MessageHeaderType header = new MessageHeaderType();
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            header.CountryCode = "752";

            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = header;
        }

        public SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        public string SaveSpeciesGroupInstruction_v2p1(string filename)
        {
            #region check if directory exist and create it if not

            // GetDirectoryName returns an empty string for a bare file name; then no directory is
            // created and the file is saved in the current directory.
            if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(filename)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filename)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
            }
            #endregion

            // The version is rewritten before saving, so the version date looked up next matches
            // 2.1 even if the wrapped object was replaced through the setter.
            m_SpeciesGroupInstruction.version = "2.1";
            m_SpeciesGroupInstruction.versionDate = EvdaNix.StanForD.StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            EvdaNix.StanForD.StanForD2010Helpers.SaveStanForD2010File<SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);

            // The result is the file name with a fixed suffix, returned once the helper comes back
            // without throwing; the written file is not read back.
            return filename + " skapad.";
        }

        public void OpenSpeciesGroupInstruction_v2p1(string filename)
        {
            // Comments and whitespace are skipped while reading, and Auto conformance accepts
            // either a whole document or a fragment.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Auto;
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;

            XmlReader wr = XmlReader.Create(filename, settings);
            try
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(m_SpeciesGroupInstruction.GetType());
                // On success the deserialized object replaces the wrapped one entirely, header
                // included, so the defaults set by InitHeader are gone.
                m_SpeciesGroupInstruction = (SpeciesGroupInstructionType)ser.Deserialize(wr);
            }
            catch
            {
                // Any failure from deserialization reaches the caller as a plain Exception without
                // the original exception attached; the finally block still closes the reader.
                throw new System.Exception();
            }
            finally
            {
                wr.Close();
            }
        }

        public void SetNumberOfSpecieGroups(int numberOfSpecieGroups)
        {
            // With no array yet, every slot gets a fresh group, so 3 gives three new definitions;
            // a negative count throws when the array is allocated.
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
                // Shrinking keeps the leading entries in order: going from 5 to 2 keeps indexes 0
                // and 1 and drops the rest.
                if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length > numberOfSpecieGroups)
                {
                    SpeciesGroupDefinitionSpeciesGroupInstructionType[] newList = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        {
                            newList[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        }
                        else
                        {
                            newList[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }

                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newList;
                }
                else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length < numberOfSpecieGroups)
                {
                    // Growing keeps the existing entries and appends new ones, so going from 3 to
                    // 5 fills indexes 3 and 4. An equal count changes nothing, so any null slots
                    // stay null.
                    SpeciesGroupDefinitionSpeciesGroupInstructionType[] newList = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (i < m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length && m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        {
                            newList[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        }
                        else
                        {
                            newList[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }
                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newList;
                }
            }
        }

        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            // For each requested ID every .spi file is opened again, so the work is IDs times
            // files; the first file that yields a match supplies the group and ends the scan for
            // that ID.
            foreach (string specieId in specieIdList)
            {

                bool loaded = false;
                foreach (string file in System.IO.Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    SpeciesGroupInstructionClass_v2p1 tmpSpi = new SpeciesGroupInstructionClass_v2p1();
                    // A file that cannot be read, or whose lookup throws because it has no
                    // definitions, is skipped and does not end the search.
                    try
                    {
                        tmpSpi.OpenSpeciesGroupInstruction_v2p1(file);
                        SpeciesGroupDefinitionSpeciesGroupInstructionType tmpSpd = tmpSpi.GetSpeciesGroupInstruction(specieId);
                        if (tmpSpd != null)
                        {
                            // A duplicate ID in the list adds a matching group a second time.
                            this.AddSpeciesGroupInstruction(tmpSpd);
                            loaded = true;
                            break;
                        }
                    }
                    catch
                    {
                        continue;
                    }

                }
                // An ID found in no file ends the call with an exception, while groups added for
                // earlier IDs stay in this instance. An empty list returns true without touching
                // the directory.
                if (!loaded)
                {
                    throw new System.Exception("Product missing");
                }
            }
            return true;
        }

        public void AddSpeciesGroupInstruction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            // Each append copies the array to a list and back, giving a new array one longer.
            // There is no duplicate check, and a null argument is stored as a null entry.
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                this.m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[] { speciesGroupInstruction };
            }
            else
            {
                List<SpeciesGroupDefinitionSpeciesGroupInstructionType> list = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList();
                list.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = list.ToArray();
            }
        }

        public SpeciesGroupDefinitionSpeciesGroupInstructionType GetSpeciesGroupInstruction(string speciesGroupUserId)
        {
            // Returns the first group whose user ID is exactly equal (ordinal, case-sensitive). A
            // null array, a null entry or a missing user ID throws here.
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType item in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (item.SpeciesGroupUserID.Value == speciesGroupUserId)
                {
                    return item;
                }
            }
            return null;
        }

    }
}
