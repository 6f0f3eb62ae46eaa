/*
 * Holds one species' settings for stem generation: ids, heights, form quote, bark, stump and
 * quality settings, quality and forced-cut lists, and a diameter distribution keyed by DBH class.
 * The constructor fills defaults, including a form quote chosen by the calculation id.
 * SetDiameterDistribution loads the distribution, and GetDbhDiameterDefinitionForDbhDia finds the
 * entry for a millimetre diameter in 2 cm classes. StandProfileGenerator reads StemCount and
 * DistributionList to decide how many stems to draw and from which classes.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using EvdaNix.Schema.StanForD.StandInformation.V1R00;
using EvdaNix.StanForD.Shared;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal class SpeciesDto
    {
        public SpeciesDto(string speciesName, int speciesIdForCalculations, int speciesIdForFile)
        {
            QualityList = new List<QualityDto>();
            ForceCutList = new List<ForcedCutDto>();
            DistributionList = new List<DbhDiameterDefinition>();
            SpeciesIdForCalculations = speciesIdForCalculations;
            SpeciesIdForFile = speciesIdForFile;
            Name = speciesName;

            Region = 1;

            BarkFunc = 0;
            BarkLatitude = 60;
            // Ids 1 and 2, the values GetSpecieIdForSpecieGroupUserId returns for SE1_Tall and
            // SE1_Gran, get form quotes 0.73 and 0.68; every other id gets 0.55, all with
            // deviation 0.01.
            switch (speciesIdForCalculations)
            {
                case 1:
                    FormQuote = 0.73M;
                    FormQuoteDeviation = 0.01M;
                    break;
                case 2:
                    FormQuote = 0.68M;
                    FormQuoteDeviation = 0.01M;
                    break;
                default:
                    FormQuote = 0.55M;
                    FormQuoteDeviation = 0.01M;
                    break;
            }


            TimberDia = 20;
            QualDia = 20;

            StumpSelection = 1;
        }


        public int BarkParam1 { get; set; }
        public int BarkParam2 { get; set; }

        /// <summary>
        /// Replaces the list's contents with diaList, recreating the list if it was set to null;
        /// entries are added by reference, and a null diaList throws from AddRange.
        /// </summary>
        public void SetDiameterDistribution(List<DbhDiameterDefinition> diaList)
        {
            if (DistributionList == null)
            {
                DistributionList = new List<DbhDiameterDefinition>();
            }
            else
            {
                DistributionList.Clear();
            }

            DistributionList.AddRange(diaList);
        }

        /// <summary>
        /// Example: 257 mm rounds down to 240, becomes 12 after /10/2, and matches the entry whose
        /// DbhDiameter is 24; when no entry matches, FirstOrDefault gives the type's default.
        /// </summary>
        public DbhDiameterDefinition GetDbhDiameterDefinitionForDbhDia(int dbhDiaMm)
        {
            int dbhClass = RoundDownToDbhClass(dbhDiaMm);
            dbhClass = dbhClass / 10 / 2;
            // returns in [cm]

            //the class brackets are the cm value of the start of the class bracket
            //the EvdaNix file format does not contain the start of the class brackets, it is the diameter
            //=> the value in the file is twice the value of the class.

            return DistributionList.FirstOrDefault(x => x.DbhDiameter == dbhClass * 2);
        }

        /// <summary>
        /// Drops the remainder modulo 20, so any value from 240 to 259 gives 240.
        /// </summary>
        static int RoundDownToDbhClass(int value)
        {
            return (value - (value % 20));
        }


        public int SpeciesIdForCalculations { get; set; }
        public int SpeciesIdForFile { get; set; }
        public int Region { get; set; }
        public string VMRType { get; set; }
        public decimal H25 { get; set; }
        public decimal H15 { get; set; }
        public decimal HeightDeviation { get; set; }
        public decimal FormQuote { get; set; }
        public decimal FormQuoteDeviation { get; set; }
        public int BarkFunc { get; set; }
        public decimal BarkLatitude { get; set; }
        public int StumpSelection { get; set; }
        public decimal StumpRelative { get; set; }
        public int StumpAbsolute { get; set; }
        public decimal StandardB1 { get; set; }
        public decimal StandardB2 { get; set; }
        /// <summary>
        /// StandProfileGenerator.CreateStems draws this many stems for the species and skips the
        /// species when it is zero.
        /// </summary>
        public int StemCount { get; set; }
        public decimal TimberDia { get; set; }
        public decimal QualDia { get; set; }
        public decimal QualityBreak { get; set; }
        public decimal ForceCutPercent { get; set; }
        public decimal ForceCutBreak { get; set; }

        public int AverageVolSk { get; set; }
        public int AverageVolFuB { get; set; }
        public int TotalVolSk { get; set; }
        public int TotalVolFub { get; set; }

        public string Name { get; set; }
        public int ConstantX { get; set; }
        public int ConstantY { get; set; }
        public int TotalNoRequestedStems { get; set; }
        public List<QualityDto> QualityList { get; set; }
        public List<ForcedCutDto> ForceCutList { get; set; }

        public List<DbhDiameterDefinition> DistributionList { get; set; }
        public TrädslagSkadedefinitionDTO TrädslagSkadedefinition { get; set; }
    }
}
