/*
 * Holds one StanForD 2010 version 3.0 species group instruction, gives it default units and a
 * header, and saves or loads it through shared helpers. Its group array is built by resizing, by
 * appending, or by collecting matches from a directory of .spi files. Once the groups are in
 * place, SetSpecieInfoOnAssortments numbers the distinct group user IDs from 1. It then sets
 * index, name and bark settings on each caller's Assortment whose species code equals a group's
 * user ID. Every method works on the one wrapped object, so a setter call or a load changes the
 * data all later calls see.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v3p0
    {
        /// <summary>
        /// Replaced wholesale by the setter and by OpenSpeciesGroupInstruction_v3p0. Methods that
        /// walk the definitions dereference it and its array directly.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupInstructionType m_SpeciesGroupInstruction;

        public SpeciesGroupInstructionClass_v3p0()
        {
            m_SpeciesGroupInstruction = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupInstructionType();
            InitHeader();
        }

        /// <summary>
        /// The constructor runs this. A later call resets units, version and header but keeps the
        /// definitions.
        /// </summary>
        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageCategoryType.spi;

            m_SpeciesGroupInstruction.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.AreaUnitType.ha;
            m_SpeciesGroupInstruction.diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.DiameterUnitType.mm;
            m_SpeciesGroupInstruction.lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LengthUnitType.cm;
            m_SpeciesGroupInstruction.weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.WeightUnitType.kg;
            m_SpeciesGroupInstruction.volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.VolumeUnitType.m3;
            m_SpeciesGroupInstruction.version = "3.0";

            EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType header = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType();
            // Both timestamps come from the local clock at the moment of the call.
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            header.CountryCode = "752";

            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = header;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        /// <summary>
        /// The version is forced to 3.0 before saving. A bare file name is saved in the current
        /// directory, as in the 2.1 class.
        /// </summary>
        public string SaveSpeciesGroupInstruction_v3p0(string filename)
        {
            #region check if directory exist and create it if not

            if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(filename)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filename)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
            }
            #endregion

            m_SpeciesGroupInstruction.version = "3.0";
            // The version date is derived from the version string set just above, so the two
            // written values agree.
            m_SpeciesGroupInstruction.versionDate = EvdaNix.StanForD.StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            EvdaNix.StanForD.StanForD2010Helpers.SaveStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);

            // Reports the file name with a fixed suffix once the helper returns without throwing.
            return filename + " skapad.";
        }

        public void OpenSpeciesGroupInstruction_v3p0(string filename)
        {
            // The loaded object replaces the wrapped one, header included, so the constructor's
            // defaults do not survive a load.
            m_SpeciesGroupInstruction = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupInstructionType>(filename);
        }

        /// <summary>
        /// Growing and shrinking both fill null slots with new groups. Null entries later throw
        /// in lookup and in SetSpecieInfoOnAssortments.
        /// </summary>
        public void SetNumberOfSpecieGroups(int numberOfSpecieGroups)
        {
            // With no array yet, every slot gets a new group; a negative count throws when the
            // array is allocated.
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType();
                }
            }
            else
            {
                // Shrinking keeps the leading entries in order: going from 5 to 2 keeps indexes 0
                // and 1 and drops the rest.
                if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length > numberOfSpecieGroups)
                {
                    EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[] newList = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        {
                            newList[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        }
                        else
                        {
                            newList[i] = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }

                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newList;
                }
                else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length < numberOfSpecieGroups)
                {
                    // Growing keeps existing entries and adds new ones at the end, so going from 3
                    // to 5 fills indexes 3 and 4. An equal count leaves the array untouched, null
                    // slots included.
                    EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[] newList = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                    for (int i = 0; i < numberOfSpecieGroups; i++)
                    {
                        if (i < m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length && m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        {
                            newList[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                        }
                        else
                        {
                            newList[i] = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType();
                        }
                    }
                    m_SpeciesGroupInstruction.SpeciesGroupDefinition = newList;
                }
            }
        }

        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            // Each requested ID rescans every .spi file, opening it into a fresh temporary
            // instance, and stops at the first file holding a match. A duplicate ID adds its group
            // again.
            foreach (string specieId in specieIdList)
            {

                bool loaded = false;
                foreach (string file in System.IO.Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    SpeciesGroupInstructionClass_v3p0 tmpSpi = new SpeciesGroupInstructionClass_v3p0();
                    // Files that fail to load, or whose lookup throws because they have no
                    // definitions, are skipped.
                    try
                    {
                        tmpSpi.OpenSpeciesGroupInstruction_v3p0(file);
                        EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType tmpSpd = tmpSpi.GetSpeciesGroupInstruction(specieId);
                        if (tmpSpd != null)
                        {
                            AddSpeciesGroupInstruction(tmpSpd);
                            loaded = true;
                            break;
                        }
                    }
                    catch
                    {
                        continue;
                    }

                }
                // A missing ID ends the call with an exception, while groups added for earlier IDs
                // remain. The method never returns false.
                if (!loaded)
                {
                    throw new System.Exception("Product missing");
                }
            }
            return true;
        }

        public void AddSpeciesGroupInstruction(EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            // Each append builds a new array one longer than before. Duplicates and null arguments
            // are stored as given.
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType[] { speciesGroupInstruction };
            }
            else
            {
                List<EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType> list = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList();
                list.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = list.ToArray();
            }
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType GetSpeciesGroupInstruction(string speciesGroupUserId)
        {
            // Returns the first exact, case-sensitive match on user ID. A null array or a null
            // entry throws.
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType item in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (item.SpeciesGroupUserID.Value == speciesGroupUserId)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the definition array directly, so it throws when no groups have been set.
        /// Assortments are changed in place and nothing is returned.
        /// </summary>
        public void SetSpecieInfoOnAssortments(List<Assortment> assortmentList)
        {
            // Numbering starts at 1, so slot 0 of each BarkPar array below is never written by
            // this method.
            int speciesIndex = 1;

            Dictionary<string, int> speciesIndexByUserID = new Dictionary<string, int>();
            // The first occurrence of a user ID fixes its index and repeats are skipped: groups
            // "A", "B", "A" give A=1, B=2.
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType item in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (!speciesIndexByUserID.ContainsKey(item.SpeciesGroupUserID.Value))
                {
                    speciesIndexByUserID.Add(item.SpeciesGroupUserID.Value, speciesIndex++);
                }
            }

            foreach (Assortment assortment in assortmentList)
            {
                // The length is the distinct ID count plus one, so two IDs give three slots with
                // indexes 1 and 2 usable. The array is reallocated for every assortment, so any
                // earlier bark parameters on it are discarded.
                assortment.BarkPar = new BarkPar[speciesIndexByUserID.Count + 1];
                // Every definition is checked without stopping at a match, so when several share
                // the assortment's species code the last one sets name and bark type. An
                // assortment matching none keeps its previous index, name and bark type and only
                // gets the fresh empty BarkPar array.
                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p0.SpeciesGroupDefinitionSpeciesGroupInstructionType item in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
                {

                    if (item.SpeciesGroupUserID.Value == assortment.SpecieCode)
                    {
                        assortment.SpeciesIndex = speciesIndexByUserID[item.SpeciesGroupUserID.Value];
                        assortment.SpecieName = item.SpeciesGroupName;
                        // Set before the bark function is inspected, so a category not handled
                        // below leaves None.
                        assortment.BarkCalcType = BarkFunctionCategory.None;
                        if (item.BarkFunction != null)
                        {
                            if (item.BarkFunction.barkFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.Skogforsk2004Scotspine)
                            {
                                if (item.BarkFunction.Item != null)
                                {
                                    // The value is cast to int before decimal, so any fractional
                                    // part of the latitude is dropped.
                                    assortment.Barklat = (decimal)(int)((EvdaNix.Schema.StanForD.StanForD2010.V3p0.Skogforsk2004ScotsPineType)item.BarkFunction.Item).Latitude;
                                }
                                else
                                {
                                    // A Scots pine function without parameters sets the latitude
                                    // to zero.
                                    assortment.Barklat = new decimal();
                                }
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine;
                            }
                            else if (item.BarkFunction.barkFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.SwedishZacco)
                            {
                                // Only this branch writes BarkPar, at the assortment's species
                                // index. ConstantA 1.5 gives par1 150 and FactorB 0.25 gives par2
                                // 2500, and the int casts truncate any remaining fraction.
                                assortment.BarkPar[assortment.SpeciesIndex] = new BarkPar();
                                assortment.BarkPar[assortment.SpeciesIndex].par1 = (int)(((EvdaNix.Schema.StanForD.StanForD2010.V3p0.SwedishZaccoType)item.BarkFunction.Item).ConstantA * 100);
                                assortment.BarkPar[assortment.SpeciesIndex].par2 = (int)(((EvdaNix.Schema.StanForD.StanForD2010.V3p0.SwedishZaccoType)item.BarkFunction.Item).FactorB * 10000);
                                assortment.BarkCalcType = BarkFunctionCategory.SwedishZacco;
                            }
                            else if (item.BarkFunction.barkFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.Skogforsk2004Norwayspruce)
                            {
                                // Norway spruce and German only set the category; no latitude or
                                // parameters are copied for them.
                                assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
                            }
                            else if (item.BarkFunction.barkFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.German)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.German;
                            }
                            else if (item.BarkFunction.barkFunctionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p0.BarkFunctionCategoryType.None)
                            {
                                assortment.BarkCalcType = BarkFunctionCategory.None;
                            }
                        }
                        else
                        {
                            assortment.BarkCalcType = BarkFunctionCategory.None;
                        }
                    }
                }
            }
        }
    }
}
