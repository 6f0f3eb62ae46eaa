/*
 * Holds one version 3.4 species group instruction message in the field m_SpeciesGroupInstruction,
 * which the methods read, rebuild or replace. The constructor fills header and units, including a
 * structured country code. OpenSpeciesGroupInstruction_v3p4 loads a whole message from a file, and
 * SaveSpeciesGroupInstruction_v3p4 stamps the version and writes it. The definition array is
 * resized by SetNumberOfSpecieGroups and appended to by AddSpeciesGroupInstruction.
 * LoadSpeciesGroupInstructionFromSpecieList fills it from .spi files, each opened through a
 * temporary instance and searched with GetSpeciesGroupInstruction. SetSpecieInfoOnAssortments
 * copies species number, name and bark function settings onto assortments whose code matches a
 * definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD
{
    public class SpeciesGroupInstructionClass_v3p4
    {
        /// <summary>
        /// The whole message is kept here. Open and the property setter replace it outright,
        /// dropping any header or definitions built before.
        /// </summary>
        private SpeciesGroupInstructionType m_SpeciesGroupInstruction;

        public SpeciesGroupInstructionClass_v3p4()
        {
            m_SpeciesGroupInstruction = new SpeciesGroupInstructionType();
            // Filling the header now lets a new instance be saved directly. Opening a file
            // afterwards overwrites these values.
            InitHeader();
        }

        public void InitHeader()
        {
            m_SpeciesGroupInstruction.messageType = MessageCategoryType.SpeciesGroupInstruction;
            m_SpeciesGroupInstruction.areaUnit = AreaUnitType.Item1;
            m_SpeciesGroupInstruction.diameterUnit = DiameterUnitType.Item1;
            m_SpeciesGroupInstruction.lengthUnit = LengthUnitType.Item1;
            m_SpeciesGroupInstruction.weightUnit = WeightUnitType.Item1;
            m_SpeciesGroupInstruction.volumeUnit = VolumeUnitType.Item1;
            m_SpeciesGroupInstruction.version = "3.4";
            // The helper derives the date from the version string assigned just above, so these
            // two lines must stay in this order.
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);

            // Both dates are separate DateTime.Now reads in local time. Unlike the plain string
            // used in 3.3, the country code here is an object whose category is set together with
            // its Specified flag, so the category counts as present.
            MessageHeaderType SpeciesGroupInstructionHeader = new MessageHeaderType()
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType
                {
                    Value = DateTime.Now
                },
                CountryCode = new CountryCodeType()
                {
                    Value = 752.ToString(),
                    countryCodeCategory= CountryCodeCategoryType.Item,
                    countryCodeCategorySpecified = true
                }
            };
            m_SpeciesGroupInstruction.SpeciesGroupInstructionHeader = SpeciesGroupInstructionHeader;

        }

        public SpeciesGroupInstructionType SpeciesGroupInstruction
        {
            get { return m_SpeciesGroupInstruction; }
            set { m_SpeciesGroupInstruction = value; }
        }

        public string SaveSpeciesGroupInstruction_v3p4(string filename)
        {
            // Path.GetDirectoryName returns an empty string or null for a bare file name, and
            // then no directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Rewritten on every save, so a message that was loaded or assigned with another
            // version is still written out labelled 3.4.
            m_SpeciesGroupInstruction.version = "3.4";
            m_SpeciesGroupInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_SpeciesGroupInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File<SpeciesGroupInstructionType>(filename, m_SpeciesGroupInstruction);
            // The returned text is always the path plus a fixed suffix, whatever the helper did.
            return filename + " skapad.";
        }

        public void OpenSpeciesGroupInstruction_v3p4(string filename)
        {
            // The header, units and definitions are all replaced by what the file holds.
            m_SpeciesGroupInstruction = StanForD2010Helpers.LoadStanForD2010File<SpeciesGroupInstructionType>(filename);
        }


        /// <summary>
        /// Shrinking keeps the first entries and fills null slots with new definitions. Growing
        /// copies the old entries and fills the new slots with new definitions. Equal length
        /// changes nothing.
        /// </summary>
        public void SetNumberOfSpecieGroups(int numberOfSpecieGroups)
        {
            // Example: going from 2 entries to 4 copies entries 0 and 1 and creates new ones at 2
            // and 3; going from 4 to 1 keeps only entry 0. A count of 0 leaves an empty array, and
            // a negative count makes the allocation throw OverflowException.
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
                SpeciesGroupDefinitionSpeciesGroupInstructionType[] temp = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];
                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    if (m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        temp[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                    else
                    {
                        temp[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                    }
                }
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = temp;
            
            }
            else if (m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length < numberOfSpecieGroups)
            {
                SpeciesGroupDefinitionSpeciesGroupInstructionType[] temp = new SpeciesGroupDefinitionSpeciesGroupInstructionType[numberOfSpecieGroups];

                for (int i = 0; i < numberOfSpecieGroups; i++)
                {
                    // The index check guards reads past the old end. Those slots, and any null
                    // slot, get a new definition.
                    if (i < m_SpeciesGroupInstruction.SpeciesGroupDefinition.Length && m_SpeciesGroupInstruction.SpeciesGroupDefinition[i] != null)
                        temp[i] = m_SpeciesGroupInstruction.SpeciesGroupDefinition[i];
                    else
                    {
                        temp[i] = new SpeciesGroupDefinitionSpeciesGroupInstructionType();
                    }
                }
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = temp;
            }

        }


        public bool LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {

            // An empty list changes nothing and returns true. A missing ID throws rather than
            // returning false, so the result is never false.
            foreach (string specieUserId in specieIdList)
            {
                bool foundAssortment = false;
                // A missing directory throws from GetFiles, which is outside the try. Each ID
                // rescans and reloads the files, and the first match in GetFiles order wins.
                foreach (string spiFilename in Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    // A separate instance per file keeps this object's definitions out of the
                    // search.
                    SpeciesGroupInstructionClass_v3p4 SpiClass = new SpeciesGroupInstructionClass_v3p4();
                    try
                    {
                        SpiClass.OpenSpeciesGroupInstruction_v3p4(spiFilename);
                        // A file with no definition array, or with an entry lacking a user ID,
                        // throws here. The catch then skips it like an unreadable file.
                        SpeciesGroupDefinitionSpeciesGroupInstructionType aSpiDefinition = SpiClass.GetSpeciesGroupInstruction(specieUserId);
                        if (aSpiDefinition != null)
                        {
                            // The definition object is appended as found, so a repeated ID in the
                            // list appends it again.
                            this.AddSpeciesGroupInstruction(aSpiDefinition);
                            foundAssortment = true;
                            break;
                        }
                    }
                    catch
                    {
                        // ignore a file if it cannot be loaded
                    }
                }
                // Definitions already appended for earlier IDs remain when this throws.
                if (!foundAssortment)
                {
                    throw new Exception("Product missing");
                }
            }
            return true;
        }

        /// <summary>
        /// A new array one entry longer is built on each call. A null argument is stored as an
        /// entry.
        /// </summary>
        public void AddSpeciesGroupInstruction(SpeciesGroupDefinitionSpeciesGroupInstructionType speciesGroupInstruction)
        {
            if (m_SpeciesGroupInstruction.SpeciesGroupDefinition == null)
            {
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = new SpeciesGroupDefinitionSpeciesGroupInstructionType[1] { speciesGroupInstruction };
            }
            else
            {
                List<SpeciesGroupDefinitionSpeciesGroupInstructionType> templist = m_SpeciesGroupInstruction.SpeciesGroupDefinition.ToList();
                templist.Add(speciesGroupInstruction);
                m_SpeciesGroupInstruction.SpeciesGroupDefinition = templist.ToArray();
            }
        }

        public SpeciesGroupDefinitionSpeciesGroupInstructionType GetSpeciesGroupInstruction(string speciesGroupUserId)
        {
            // The == comparison on strings is ordinal and case-sensitive, and the first match is
            // returned. A null array, entry or SpeciesGroupUserID makes the loop throw
            // NullReferenceException.
            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType definition in this.m_SpeciesGroupInstruction.SpeciesGroupDefinition)
            {
                if (definition.SpeciesGroupUserID.Value == speciesGroupUserId)
                {
                    return definition;
                }
            }
            return null;
        }


		/// <summary>
		/// An assortment with no matching definition keeps its index, name and bark type, yet its
		/// BarkPar is still replaced by an empty array.
		/// </summary>
		public void SetSpecieInfoOnAssortments(List<Assortment> assortmentList)
		{
			// Numbering from 1 leaves slot 0 of BarkPar unused. Example: IDs X, Y, Z, Y give X=1,
			// Y=2 and Z=3, so Count is 3 and each BarkPar array has length 4.
			int specieNo = 1;
			Dictionary<string, int> speciesCodeIndex = new Dictionary<string, int>();

            foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType SpiDefinition in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
			{
				if (!speciesCodeIndex.ContainsKey(SpiDefinition.SpeciesGroupUserID.Value))
                    speciesCodeIndex.Add(SpiDefinition.SpeciesGroupUserID.Value, specieNo++);
			}

			foreach (Assortment assortment in assortmentList)
			{
				// A fresh array per assortment means at most its own species slot is filled, and
				// earlier contents are lost.
				assortment.BarkPar = new BarkPar[speciesCodeIndex.Count + 1];
				foreach (SpeciesGroupDefinitionSpeciesGroupInstructionType SpiDefinition in m_SpeciesGroupInstruction.SpeciesGroupDefinition)
				{
					// When several definitions share the code, they are applied in order, and the
					// last one's name and bark type remain.
					if (SpiDefinition.SpeciesGroupUserID.Value == assortment.SpecieCode)
					{
						assortment.SpeciesIndex = speciesCodeIndex[SpiDefinition.SpeciesGroupUserID.Value];
						assortment.SpecieName = SpiDefinition.SpeciesGroupName;

						// BarkCalcType is reset first, so a category with no branch below leaves
						// None.
						assortment.BarkCalcType = BarkFunctionCategory.None;
						if (SpiDefinition.BarkFunction != null)
						{
							if (SpiDefinition.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.Skogforsk2004Scotspine)
							{
								// The int cast drops the fraction before widening to decimal, so a
								// latitude of 60.9 becomes 60. Without an Item, 0 is stored.
								if (SpiDefinition.BarkFunction.Item != null)
									assortment.Barklat = (decimal)(int)((Skogforsk2004ScotsPineType)SpiDefinition.BarkFunction.Item).Latitude;
								else
									assortment.Barklat = 0;
								assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004ScotsPine; ;
							}
							else if (SpiDefinition.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.SwedishZacco)
							{
								// The slot index is this species' number, which always lies within
								// the array because it has one slot per distinct ID plus slot 0.
								assortment.BarkPar[assortment.SpeciesIndex] = new BarkPar();
								// Parameters are stored as scaled integers with further digits cut
								// off. Example: a ConstantA of 0.75 gives par1 = 75, and a FactorB
								// of 0.015625 gives par2 = 156.
								assortment.BarkPar[assortment.SpeciesIndex].par1 = (int)(((SwedishZaccoType)SpiDefinition.BarkFunction.Item).ConstantA * 100);
								assortment.BarkPar[assortment.SpeciesIndex].par2 = (int)(((SwedishZaccoType)SpiDefinition.BarkFunction.Item).FactorB * 10000);
								assortment.BarkCalcType = BarkFunctionCategory.SwedishZacco;
							}
							else if (SpiDefinition.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.Skogforsk2004Norwayspruce)
							{
								assortment.BarkCalcType = BarkFunctionCategory.Skogforsk2004NorwaySpruce;
							}
							else if (SpiDefinition.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.German)
							{
								assortment.BarkCalcType = BarkFunctionCategory.German;
							}
							else if (SpiDefinition.BarkFunction.barkFunctionCategory == BarkFunctionCategoryType.Bark)
							{
								// This category leaves BarkCalcType at None, the same as no bark
								// function.
								assortment.BarkCalcType = BarkFunctionCategory.None;
							}
						}
						else
							assortment.BarkCalcType = BarkFunctionCategory.None;
					}
				}
			}
		}

	}
}
