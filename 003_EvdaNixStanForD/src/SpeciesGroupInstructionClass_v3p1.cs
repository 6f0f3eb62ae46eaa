/*
 * Builds, loads and saves a StanForD 2010 species group instruction message as version 3.1, and
 * copies its species group definitions onto Assortment objects. One SpeciesGroupInstructionType
 * object is the shared state. The constructor fills its header. Open replaces it from a file, Save
 * writes it after forcing the version fields, and the group methods edit its
 * SpeciesGroupDefinition array. LoadSpeciesGroupInstructionFromSpecieList builds the array by
 * opening .spi files with temporary instances and appending the matches.
 * SetSpecieInfoOnAssortments numbers the species from 1 and passes name and bark function settings
 * to each assortment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using EvdaNix.Helpers;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v3p1
    {
        /// <summary>
        /// The whole message held by this instance; Open and the property setter swap in a new
        /// object, so a reference taken earlier no longer tracks later changes.
        /// </summary>
        private SpeciesGroupInstructionType m_SpeciesGroupInstruction;

        public SpeciesGroupInstructionClass_v3p1()
        {
            m_SpeciesGroupInstruction = new SpeciesGroupInstructionType();
            InitHeader();
        }

        /// <summary>
        /// Resets message type, the five units, version and header on the current message but
        /// leaves SpeciesGroupDefinition untouched, so calling it after Open keeps the groups and
        /// stamps a new header.
        /// </summary>
        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = MessageCategoryType.SpeciesGroupInstruction;
            m_SpeciesGroupInstruction.areaUnit = AreaUnitType.m2;
            m_SpeciesGroupInstruction.diameterUnit = DiameterUnitType.mm;
            m_SpeciesGroupInstruction.lengthUnit = LengthUnitType.cm;
            m_SpeciesGroupInstruction.weightUnit = WeightUnitType.kg;
            m_SpeciesGroupInstruction.volumeUnit = VolumeUnitType.m3;

            m_SpeciesGroupInstruction.version = "3.1";
            // The version date is looked up from the version string just set, so the two fields
            // stay consistent.
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            
            MessageHeaderType messageHeader = new MessageHeaderType();
            // CreationDate and ModificationDate read the local clock separately, so they can
            // differ slightly.
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new ModificationDateType();
            messageHeader.ModificationDate.Value = System.DateTime.Now;
            messageHeader.CountryCode = "752";
            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = messageHeader;
        }

        /// <summary>
        /// The setter replaces the whole message, header included; any version values it carries
        /// remain until Save overwrites them.
        /// </summary>
        public SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        public string SaveSpeciesGroupInstruction_v3p1(string filename)
        {
            // Path.GetDirectoryName returns an empty string for a bare file name, and then no
            // directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Version and date are set again because Open or the setter may have put a message
            // with other values in place; the saved file always carries 3.1.
            m_SpeciesGroupInstruction.version = "3.1";
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File<SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);
            // Returns a status text made of the file name and a fixed suffix; failures surface as
            // exceptions from the helper, not through this string.
            return filename + " skapad.";
        }

        public void OpenSpeciesGroupInstruction_v3p1(string filename)
        {
            // Replaces the held message with the loaded one, dropping the current header and
            // groups; InitHeader is not applied to it.
            m_SpeciesGroupInstruction = StanForD2010Helpers.LoadStanForD2010File<SpeciesGroupInstructionType>(filename);
        }

        /// <summary>
        /// Resizes the group array while keeping existing entries at their positions. Creating
        /// the array from scratch, growing or shrinking fills every empty slot with a new
        /// definition. An equal length changes nothing.
        /// </summary>
        public void SetNumberOfSpecieGroups(int numberOfSpecieGroups)
        {
            // A negative count makes the array allocation throw; zero gives an empty array in
            // every branch that allocates.
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];

                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                }
            }
            else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length > numberOfSpecieGroups)
            {
                SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinition =
                    new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];

                // Shrinking keeps indices 0 to count-1 and drops the rest, e.g. length 5 to 3
                // keeps entries 0, 1 and 2; the loop bound is below the old length, so no range
                // check is needed.
                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    if (m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                    {
                        speciesGroupDefinition[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                    }
                    else
                    {
                        speciesGroupDefinition[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                    }
                }

                m_SpeciesGroupInstruction.SpeciesGroupDefinition = speciesGroupDefinition;
            }
            else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length < numberOfSpecieGroups)
            {
                SpeciesGroupDefinitionSpeciesGroupInstructionType[] speciesGroupDefinition =
                    new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];

                // Existing entries are copied, and the added indices get new definitions.
                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    // The length check keeps the loop from reading past the old end, e.g. growing
                    // 2 to 4 copies indices 0 and 1 and creates 2 and 3.
                    if (i < m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length && m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                    {
                        speciesGroupDefinition[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                    }
                    else
                    {
                        speciesGroupDefinition[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                    }
                }

                m_SpeciesGroupInstruction.SpeciesGroupDefinition = speciesGroupDefinition;
            }
        }

        /// <summary>
        /// For each ID, takes the definition from the first .spi file in the directory listing that
        /// contains it and appends it; the directory is listed again for every ID. An empty list
        /// returns true with no change, and a repeated ID is appended twice.
        /// </summary>
        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            foreach (string specie in specieIdList)
            {
                bool found = false;

                foreach (string spiFile in Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    // A separate instance per file keeps loading from replacing this instance's
                    // message.
                    SpeciesGroupInstructionClass_v3p1 spi = new SpeciesGroupInstructionClass_v3p1();

                    try
                    {
                        // Any exception from loading or lookup, such as an unreadable file or one
                        // whose definition array is null, is swallowed by the empty catch and the
                        // next file is tried.
                        spi.OpenSpeciesGroupInstruction_v3p1(spiFile);

                        SpeciesGroupDefinitionSpeciesGroupInstructionType sgInstr = spi.GetSpeciesGroupInstruction(specie);
                        if (sgInstr != null)
                        {
                            AddSpeciesGroupInstruction(sgInstr);
                            found = true;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }

                if (!found)
                {
                    // Throwing ends the whole load, while definitions already appended for earlier
                    // IDs stay in the message.
                    throw new Exception("Product missing");
                }

            }

            return true;
        }

        /// <summary>
        /// Appends at the end by rebuilding the array, so each call allocates a new array one
        /// longer; on a null array the first call creates a one-element array.
        /// </summary>
        public void AddSpeciesGroupInstruction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[] { speciesGroupInstruction };
            }            
            else
            {
                List<SpeciesGroupDefinitionSpeciesGroupInstructionType> species = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
                species.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = species.ToArray();
            }
        }

        public SpeciesGroupDefinitionSpeciesGroupInstructionType GetSpeciesGroupInstruction(string speciesGroupUserId)
        {
            // Returns the first definition whose SpeciesGroupUserID value equals the ID by ordinal
            // comparison, or null; the array is enumerated directly, so it must be set.
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (speciesGroupInstruction.SpeciesGroupUserID.Value == speciesGroupUserId)
                {
                    return speciesGroupInstruction;
                }
            }

            return null;
        }

        public void SetSpecieInfoOnAssortments(List<Assortment> assortmentList)
        {
            // Numbers distinct IDs from 1 in array order, and a repeated ID keeps its first
            // number: IDs P, Q, P give P=1, Q=2.
            int specieCnt = 1;
            Dictionary<string, int> speciesIndexes = new Dictionary<string, int>();
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType sgInstr in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (!speciesIndexes.ContainsKey(sgInstr.SpeciesGroupUserID.Value))
                {
                    speciesIndexes.Add(sgInstr.SpeciesGroupUserID.Value, specieCnt);
                    specieCnt++;
                }
            }

            // Each assortment gets a fresh BarkPar array of Count + 1 slots so species numbers
            // 1..Count index it directly and slot 0 stays empty; two species give length 3. An
            // assortment with no matching ID keeps its earlier index, name and bark type.
            foreach (Assortment ass in assortmentList)
            {
                //add specie parameter array
                ass.BarkPar = new BarkPar[speciesIndexes.Count + 1];

                foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType sgInstr in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
                {
                    // Matching is against the assortment's SpecieCode; if several definitions
                    // share the ID, the last one sets the values.
                    if (sgInstr.SpeciesGroupUserID.Value == ass.SpecieCode)
                    {
                        ass.SpeciesIndex = speciesIndexes[sgInstr.SpeciesGroupUserID.Value];
                        ass.SpecieName = sgInstr.SpeciesGroupName;
						// Starts at None, so a category not handled below leaves None.
						ass.BarkCalcType = BarkFunctionCategory.None;
				        if (sgInstr.BarkFunction != null)
						{
							if (sgInstr.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.Skogforsk2004Scotspine)
							{
								if (sgInstr.BarkFunction.Item != null)
								{
									// Latitude is cast to decimal; without an Item it is 0.
									ass.Barklat = (decimal)((Skogforsk2004ScotsPineType)sgInstr.BarkFunction.Item).Latitude;
								}
								else
								{
									ass.Barklat = 0;
								}

								ass.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine;

							}
							else if(sgInstr.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.SwedishZacco)
							{
								// The parameters are stored as scaled integers truncated toward
								// zero in this species' slot: ConstantA 1.257 gives 125 and
								// FactorB 0.25 gives 2500.
								ass.BarkPar[ass.SpeciesIndex] = new BarkPar();
                                ass.BarkPar[ass.SpeciesIndex].par1 = (int)(((SwedishZaccoType)sgInstr.BarkFunction.Item).ConstantA * 100);
                                ass.BarkPar[ass.SpeciesIndex].par2 = (int)(((SwedishZaccoType)sgInstr.BarkFunction.Item).FactorB * 10000);
								ass.BarkCalcType = BarkFunctionCategory.SwedishZacco;
							}
							else if (sgInstr.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.Skogforsk2004Norwayspruce)
							{
								ass.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
							}
							else if (sgInstr.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.German)
							{
								ass.BarkCalcType = BarkFunctionCategory.German;
							}
							else if (sgInstr.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.None)
							{
								ass.BarkCalcType = BarkFunctionCategory.None;
							}
						}
						else
						{
							ass.BarkCalcType = BarkFunctionCategory.None;
						}
                    }
                }
            }
        }
    }
}
