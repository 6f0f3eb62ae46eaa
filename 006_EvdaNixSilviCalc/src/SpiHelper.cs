/*
 * Builds species group instruction (spi) messages for simulation. CreateSpiForSim makes a version
 * 4.1 message with fixed units, current dates and no definitions.
 * LoadSpeciesGroupInstructionFromSpecieList then fills it with one species group definition for
 * each requested id, found by scanning the .spi files of a folder.
 */
using FSTypes = EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.SilviCalc
{
    internal static class SpiHelper
    {
        private const string VERSION = "4.1";

        public static FSTypes.SpeciesGroupInstructionType CreateSpiForSim()
        {
            // The version date, creation date and modification date all take the local time of
            // this call; callers add the SpeciesGroupDefinition array.
            return new FSTypes.SpeciesGroupInstructionType()
            {
                messageType = FSTypes.MessageCategoryType.spi,
                areaUnit = FSTypes.AreaUnitType.ha,
                diameterUnit = FSTypes.DiameterUnitType.mm,
                lengthUnit = FSTypes.LengthUnitType.cm,
                weightUnit = FSTypes.WeightUnitType.kg,
                volumeUnit = FSTypes.VolumeUnitType.m3,
                version = VERSION,
                versionDate = DateTime.Now,
                SpeciesGroupInstructionHeader = new FSTypes.MessageHeaderType()
                {
                    CreationDate = DateTime.Now,
                    ModificationDate = new FSTypes.ModificationDateType() { Value = DateTime.Now },
                    ApplicationVersionCreated = "StanForDNET",
                    ApplicationVersionModified = "",
                    CountryCode = new FSTypes.CountryCodeType() { Value = EvdaNix.BaseTypes.Registries.RegisterRecord.SWEDEN.ToString(), countryCodeCategory = FSTypes.CountryCodeCategoryType.ISO3166 },
                }
            };
        }

        /// <summary>
        /// Each id triggers a scan of the folder, reading files until one defines it. The first
        /// file in the order Directory.GetFiles returns wins, and an id listed twice is added
        /// twice.
        /// </summary>
        public static FSTypes.SpeciesGroupInstructionType LoadSpeciesGroupInstructionFromSpecieList(string spiDirectory, List<string> specieIdList)
        {
            FSTypes.SpeciesGroupInstructionType resultSpi = CreateSpiForSim();

            List<FSTypes.SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupList = new List<FSTypes.SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            foreach (var specieId in specieIdList)
            {
                bool foundProduct = false;
                foreach (string fileName in Directory.GetFiles(spiDirectory, "*.spi"))
                {
                    // Files that cannot be read or parsed, or that have no definitions, are
                    // skipped silently and the scan moves on.
                    try
                    {
                        var foundSpeciesGroup = FSTypes.SpeciesGroupInstructionType.Deserialize(fileName, true, null)
                            .SpeciesGroupDefinition
                            .FirstOrDefault(x => x.SpeciesGroupUserID == specieId);
                        if (foundSpeciesGroup != null)
                        {
                            speciesGroupList.Add(foundSpeciesGroup);
                            foundProduct = true;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // One id found in no file fails the whole load, even when the other ids were
                // found.
                if (!foundProduct)
                    throw new Exception("Product missing");
            }
            resultSpi.SpeciesGroupDefinition = speciesGroupList.ToArray();

            return resultSpi;
        }
    }
}
