using EvdaNix.Schema.StanForD.StandInformation.V1R00;
using EvdaNix.SilviCalc;
using EvdaNix.StanForD.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal class StemGenerateHandler
    {
        /// <summary>
        /// Built once in the constructor and then changed in place; GenerateStemFiles and Identity
        /// both work on this same instance.
        /// </summary>
        internal StandRepresentation m_StandRep;
        public StemGenerateHandler(Stand stand)
        {
            this.m_StandRep = new StandRepresentation
            {
                RandomizeDbh = stand.Settings.RandomizeDBH,
                RandomizeFormQuote = stand.Settings.RandomizeFormQuote,
                RandomizeLength = stand.Settings.RandomizeLength,

                InvFileName = stand.StandInformationHeader.SettingsFilename, 
                DbhTargetDiameter = stand.Settings.DBHTargetDiameter,
                ImprovedQualityHandling = stand.Settings.ImprovedQualityHandling,


            };

            // Lista med t-grupp och dess tillhöriga specie-id baserat på sort order i StanForD-filen samt unika id för varje specie-id
            List<SpeciesGroupNameAndId> speciesGroupNameList = new List<SpeciesGroupNameAndId>();
            // Maps each species' group name to a user id string and then to a numeric id through
            // Constants. A group name that appears twice yields two entries.
            foreach (StandSpecies species in stand.Species)
            {
                Constants.GetSpecieGroupUserIdForString(species.SpeciesGroupName, out string speciesGroupUserId);
                int speciesGroupId = Constants.GetSpecieIdForSpecieGroupUserId(speciesGroupUserId);
                speciesGroupNameList.Add(new SpeciesGroupNameAndId { SpeciesGroupName = species.SpeciesGroupName, Id = speciesGroupId });
            }

            // Sortera listan stigande på unikt specie id
            speciesGroupNameList.Sort((x, y) => x.Id.CompareTo(y.Id));

            // Som först levande träd med specie-id 3 ska bland övriga tall bli specie-id=1 och tvärtom.
            bool pine = false; bool spruce = false;

            // Ids 1 and 2 are kept as they are; every other id is replaced below.
            if (speciesGroupNameList.Any(x => x.Id == 1))
                pine = true;

            if (speciesGroupNameList.Any(x => x.Id == 2))
                spruce = true;

            // Renumbering starts at 3 when id 1 or 2 is present, leaving those two free, and at 1
            // otherwise. Sorted ids [1, 7, 9] become [1, 3, 4]; ids [5, 9] become [1, 2].
            int counter = 1;
            if (pine || spruce)
                counter = 3;

            // Sätt ett stigande nytt id för ej granar och tallar
            foreach (SpeciesGroupNameAndId sidnid in speciesGroupNameList)
                if (sidnid.Id != 1 && sidnid.Id != 2)
                    sidnid.Id = counter++;

            // Numbers the species 1, 2, ... in the order of stand.Species.
            int speciesCounter = 1;
            foreach (StandSpecies species in stand.Species)
            {
                Constants.GetSpecieGroupUserIdForString(species.SpeciesGroupName, out string speciesGroupUserId);

                // Takes the id of the first entry with this group name. A latitude of zero is
                // treated as unset and replaced by 60.
                SpeciesDto specDto = new SpeciesDto(species.SpeciesGroupName, speciesGroupNameList.First(x => x.SpeciesGroupName == species.SpeciesGroupName).Id, speciesCounter++)
                {
                    H25 = species.HeightH25,
                    H15 = species.HeightH15,
                    HeightDeviation = (decimal)species.HeightDeviation,

                    FormQuote = species.FormQuote,
                    FormQuoteDeviation = species.FormQuoteDeviation,

                    BarkFunc = species.BarkSelection,
                    ConstantX = species.ConstantBarkX,
                    ConstantY = species.ConstantBarkY,

                    BarkLatitude = (species.LatitudeValue != decimal.Zero ? species.LatitudeValue : 60),

                    StumpAbsolute = species.StumpHeightAbsolute,
                    StumpRelative = species.StumpHeightRelative,
                    StumpSelection = species.StumpSelection,
                };

                // A bark function of 0 means none was chosen, so a default is picked from the
                // species group user id.
                if (specDto.BarkFunc == 0)
                {
                    specDto.BarkFunc = VäljBarkFunktion(speciesGroupUserId);
                }

                // Put species headers into the generator
                List<DbhDiameterDefinition> diameterList = new List<DbhDiameterDefinition>();
                // The distribution always has 30 rows, for DBH 2, 4, ..., 60. Definitions are
                // consumed in list order, and one is placed only when its DbhDiameter equals the
                // current step, so they land in their rows only as ascending even values in that
                // range.
                int currentDbhStep = 2;
                int dbhDistributionStep = 0;
                int countedDistributionStep = -1;
                for (int j = 0; j < 30; j++)
                {
                    DbhDiameterDefinition dbDef = null;
                    // Find distributions for wanted diameter
                    if (dbhDistributionStep < species.DbhDiameterDefinitions.Count())
                        dbDef = species.DbhDiameterDefinitions[dbhDistributionStep];

                    // This is added once per definition, on the first pass where it is pending.
                    if (dbDef != null && dbhDistributionStep != countedDistributionStep)
                    {
                        // Each definition is counted once, when it becomes the pending one, while
                        // StemCount counts only placed trees. With definitions 4:10 and 8:5, step
                        // 2 adds 10 to the total, step 4 places 10, step 6 adds 5 and step 8
                        // places 5.
                        specDto.TotalNoRequestedStems += dbDef.NumberOfTrees;
                        countedDistributionStep = dbhDistributionStep;
                    }

                    if ((dbDef != null) && (currentDbhStep == dbDef.DbhDiameter))
                    {
                        // A row with trees takes the definition's form quote when one is
                        // specified, and the species form quote otherwise.
                        specDto.StemCount += dbDef.NumberOfTrees;
                        // Create list with dbh distribution and form quote if one is specified. Use species form quote is not specified.
                        diameterList.Add(new DbhDiameterDefinition
                        {
                            DbhDiameter = dbDef.DbhDiameter,
                            FormQuote = dbDef.FormQuoteSpecified ? dbDef.FormQuote : species.FormQuote,
                            NumberOfTrees = dbDef.NumberOfTrees
                        });
                        dbhDistributionStep++;
                    }
                    else
                    {
                        // Empty rows fill the gaps and keep the default FormQuote.
                        diameterList.Add(new DbhDiameterDefinition
                        {
                            DbhDiameter = currentDbhStep,
                            NumberOfTrees = 0
                        });
                    }
                    currentDbhStep += 2;
                }
                specDto.SetDiameterDistribution(diameterList);

                // Put quality headers into the generator
                if (species.QualitySettings != null)
                {
                    // Quality settings are optional; QualityList and QualityBreak keep their
                    // defaults when they are absent.
                    specDto.QualityList = ReadQualityValues(species.QualitySettings, out int qualityBreak);
                    specDto.QualityBreak = qualityBreak;
                }

                // Put force cut headers into the generator
                if (species.Item != null)
                {
                    // Item holds either forced-cut settings or a damage definition; any other type
                    // is ignored.
                    if (species.Item is EvdaNix.Schema.StanForD.StandInformation.V1R00.ForcedCutSettings)
                    {
                        var cs = species.Item as EvdaNix.Schema.StanForD.StandInformation.V1R00.ForcedCutSettings;
                        specDto.ForceCutList = ReadForceCutValues(cs, out int forceCutBreak, out int forceCutPercent);
                        specDto.ForceCutBreak = forceCutBreak;
                        specDto.ForceCutPercent = forceCutPercent;
                    }

                    else
                    {
                        if (species.Item is TrädslagSkadedefinition)
                        {
                            specDto.TrädslagSkadedefinition = ReadTrädslagSkadedefinition(species.Item as TrädslagSkadedefinition);
                        }
                    }
                }
                m_StandRep.SpeciesList.Add(specDto);
            }

            // r37 If one or more species have the same SpecieGroupName then we must give the same SpecieID since each SpecieGroupName is handled
            // separatly in the calculation core sharing the same species identificator as one log file is generated for each SpecieGroupName
            Dictionary<string, int> speciesIdWithSameSpeciesGroupName = new Dictionary<string, int>();
            // The first species with a given Name keeps its SpeciesIdForFile and later ones copy
            // it. Names are matched with the dictionary's default case-sensitive ordinal
            // comparison.
            foreach (SpeciesDto specDto in m_StandRep.SpeciesList)
            {
                if (!speciesIdWithSameSpeciesGroupName.ContainsKey(specDto.Name))
                {
                    speciesIdWithSameSpeciesGroupName.Add(specDto.Name, specDto.SpeciesIdForFile);
                }
                else
                {
                    specDto.SpeciesIdForFile = speciesIdWithSameSpeciesGroupName[specDto.Name];
                }
            }

            // Runs last, once every species has its H15 and H25 values.
            this.ValidateHeightData();
        }

        /// <summary>
        /// Fills in a bark function for species that have none: 4 for the groups listed with 4, and
        /// 3 for the rest and for any unrecognised user id.
        /// </summary>
        private static int VäljBarkFunktion(string speciesGroupUserId)
        {
            switch (speciesGroupUserId)
            {
                case "SE1_Al":
                    return 4;
                case "SE1_Alm":
                    return 3;
                case "SE1_Ask":
                    return 3;
                case "SE1_Asp":
                    return 4;
                case "SE1_Barkborre":
                    return 4;
                case "SE1_Bjork":
                    return 3;
                case "SE1_Bok":
                    return 4;
                case "SE1_Contorta":
                    return 4;
                case "SE1_Ek":
                    return 3;
                case "SE1_Gran":
                    return 4;
                case "SE1_Lark":
                    return 3;
                case "SE1_Lind":
                    return 3;
                case "SE1_Lonn":
                    return 4;
                case "SE1_OvrBarr":
                    return 4;
                case "SE1_OvrLov":
                    return 4;
                case "SE1_Tall":
                    return 3;
                default:
                    return 3;
            }
        }

        private void ValidateHeightData()
        {
            foreach (SpeciesDto currentSpecies in m_StandRep.SpeciesList)
            {
                // The two-point fit needs H15 of at least 3 and below H25; otherwise the
                // coefficients are built from H25 alone.
                if (currentSpecies.H15 < 3 || currentSpecies.H15 >= currentSpecies.H25)
                {
                    // r27 if not calculations by Esti which h25 should = 1.3: add changes in height function for Hdiff, avg constant 1m
                    if (currentSpecies.SpeciesIdForCalculations != 2) // not Esti spruce
                    {
                        // The int cast truncates the whole numerator before it is divided by ln
                        // 10. With H25 = 20 the numerator 206.34 becomes 206, so StandardB2 ≈
                        // 89.46 and StandardB1 = 15 - 103.6 = -88.6.
                        currentSpecies.StandardB1 = 15 - Convert.ToDecimal(5.18) * currentSpecies.H25;
                        currentSpecies.StandardB2 = (int)(Convert.ToDecimal(-10.86) + Convert.ToDecimal(10.86) * currentSpecies.H25) / Convert.ToDecimal(Math.Log(10)); //Must be converted to int since we are going to mimic the old VirtualCalc...                    
                    }
                    else
                    {
                        // Same shape with other constants when SpeciesIdForCalculations is 2.
                        currentSpecies.StandardB1 = 90 - Convert.ToDecimal(12.56) * currentSpecies.H25;
                        currentSpecies.StandardB2 = (int)(Convert.ToDecimal(-64.54) + Convert.ToDecimal(16.13) * currentSpecies.H25) / Convert.ToDecimal(Math.Log(10)); //Must be converted to int since we are going to mimic the old VirtualCalc...                    
                    }
                }
                else
                {
                    // Solves StandardB1 + StandardB2 · ln x = 10 · H at x = 15 and x = 25, using
                    // natural logs. For H25 = 20 and H15 = 16 this gives StandardB2 ≈ 78.30 and
                    // StandardB1 ≈ -52.04, which yields 160 at ln 15 and 200 at ln 25.
                    currentSpecies.StandardB2 = 10 * (currentSpecies.H25 - currentSpecies.H15) / (Convert.ToDecimal(Math.Log(25)) - Convert.ToDecimal(Math.Log(15)));
                    currentSpecies.StandardB1 = 10 * currentSpecies.H25 - currentSpecies.StandardB2 * Convert.ToDecimal(Math.Log(25));
                }
            }
        }

        public void GenerateStemFiles(string fileName, CancellationToken token, IProgress<string> progressCallback)
        {
            // Cancellation and progress reporting are passed straight through to the generator.
            StandProfileGenerator.CreateStems(fileName, m_StandRep, token, progressCallback);
        }

        /// <summary>
        /// Builds one QualityDto per quality group, in source order. NumList, ShareList and DevList
        /// are parallel lists built from the same QualityShareDefinition entries, so index i in
        /// each refers to the same quality.
        /// </summary>
        private List<QualityDto> ReadQualityValues(StandSpeciesQualitySettings qualSettings, out int qualityBreak)
        {
            List<int> numList = new List<int>();
            List<int> shareList = new List<int>();
            List<int> devList = new List<int>();

            List<QualityDto> qualityList = new List<QualityDto>();
            // One break value applies to all groups and is returned through the out parameter.
            qualityBreak = qualSettings.BreakDBHValue;

            foreach (QualityGroupDefinition qualityGroupDef in qualSettings.QualityGroupDefinition)
            {
                numList = qualityGroupDef.QualityShareDefinition.Select(x => x.QualityNumber).ToList();
                shareList = qualityGroupDef.QualityShareDefinition.Select(x => x.QualityShare).ToList();
                devList = qualityGroupDef.QualityShareDefinition.Select(x => x.QualityShareDeviation).ToList();

                QualityDto qualityDto = new QualityDto
                {
                    QualityGroupName = qualityGroupDef.QualityGroupName,
                    QnPercentUnder = qualityGroupDef.ShareBelowBreak,
                    QnPercentOver = qualityGroupDef.ShareAboveBreak,
                    NumList = numList,
                    ShareList = shareList,
                    DevList = devList,
                };
                qualityList.Add(qualityDto);
            }
            return qualityList;
        }

        /// <summary>
        /// Builds one ForcedCutDto per definition. The break value and percent apply to the whole
        /// settings and come back through out parameters.
        /// </summary>
        private List<ForcedCutDto> ReadForceCutValues(EvdaNix.Schema.StanForD.StandInformation.V1R00.ForcedCutSettings forcedCutSettings, out int forceCutBreak, out int forceCutPercent)
        {
            List<ForcedCutDto> forceCutList = new List<ForcedCutDto>();
            forceCutBreak = forcedCutSettings.BreakDBHValue;
            forceCutPercent = forcedCutSettings.ForcedCutPercent;

            foreach (ForcedCutDefinition forcedCutDefinition in forcedCutSettings.ForcedCutDefinition)
            {
                // The share list is copied into a new List, so later changes to the source list do
                // not reach the DTO. The percentages are cast to decimal.
                ForcedCutDto forcedCutDto = new ForcedCutDto
                {
                    PercentUnder = (decimal)forcedCutDefinition.AmountPercentUnder,
                    PercentOver = (decimal)forcedCutDefinition.AmountPercentOver,
                    ForceCutShareList = new List<int>(forcedCutDefinition.ForcedCutShareDefinition),
                };
                forceCutList.Add(forcedCutDto);
            }
            return forceCutList;
        }

        /// <summary>
        /// Maps each SkadedefinitionLista entry with its Dbhklass, plus the species-level
        /// definition; every nested definition goes through ReadSkadedefinition.
        /// </summary>
        private TrädslagSkadedefinitionDTO ReadTrädslagSkadedefinition(TrädslagSkadedefinition trädslagSkadedefinition)
        {
            return new TrädslagSkadedefinitionDTO
            {
                SkadedefinitionLista = trädslagSkadedefinition.SkadedefinitionLista.Select(x => new DbhSkadedefinitionDTO
                {
                    Dbhklass = x.Dbhklass,
                    Skadedefinition = ReadSkadedefinition(x.Skadedefinition)
                }).ToList(),
                SpeciesGroupUserID = trädslagSkadedefinition.SpeciesGroupUserID,
                Trädslagsnamn = trädslagSkadedefinition.Trädslagsnamn,
                Trädslagsskadedefinition = ReadSkadedefinition(trädslagSkadedefinition.Trädslagsskadedefinition)
            };
        }

        /// <summary>
        /// Returns null for a missing definition, so an absent entry stays absent instead of
        /// becoming an empty DTO.
        /// </summary>
        private SkadedefinitionDTO ReadSkadedefinition(Skadedefinition skadedefinition)
        {
            if (skadedefinition != null)
            {
                return new SkadedefinitionDTO
                {
                    FrekvensManuelltKapRot = skadedefinition.FrekvensManuelltKapRot,
                    FrekvensManuelltKapÖvrigt = skadedefinition.FrekvensManuelltKapÖvrigt,
                    FrekvensStamfelsvedRot = skadedefinition.FrekvensStamfelsvedRot,
                    FrekvensStamfelsvedÖvrigt = skadedefinition.FrekvensStamfelsvedÖvrigt,
                    FrekvensToppbrott = skadedefinition.FrekvensToppbrott,
                    SistaKapDiameterMedel = skadedefinition.SistaKapDiameterMedel,
                    SistaKapDiameterMin = skadedefinition.SistaKapDiameterMin,
                    SistaTimmerDiameterMedel = skadedefinition.SistaTimmerDiameterMedel,
                    SistaTimmerDiameterMin = skadedefinition.SistaTimmerDiameterMin,
                };
            }
            else return null;
        }

        /// <summary>
        /// Reads and writes straight through to StandRepresentation.Identity, the value that
        /// WriteStemFileHeader writes under id 21.
        /// </summary>
        public string Identity
        {
            get { return m_StandRep.Identity; } set { m_StandRep.Identity = value; }
        }

        /// <summary>
        /// Working pair used only while numbering species groups; Id is set from Constants and may
        /// then be rewritten in place.
        /// </summary>
        private class SpeciesGroupNameAndId
        {
            public string SpeciesGroupName { get; set; }
            public int Id { get; set; }
        }
    }
}
