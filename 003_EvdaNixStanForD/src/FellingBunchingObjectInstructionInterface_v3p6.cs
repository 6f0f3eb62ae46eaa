/*
 * Same role as the 3.5 wrapper but bound to the version 3.6 schema types: it builds, loads or
 * adopts a felling and bunching object instruction. On Save it forces version 3.6 and its date,
 * fills a missing application name, then writes through StanForD2010Helpers. A new message gets
 * fixed units (ha, mm, m, kg, m3), a header with creation and modification times set to now, a
 * country code and an empty object definition.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD
{
    public class FellingBunchingObjectInstructionInterface_v3p6
    {	
        public FellingBunchingObjectInstructionInterface_v3p6()
        {
            FellingBunchingObjectInstruction = GetFellingBunchingObjectInstructionType();

            // Relies on the factory having already set version to 3.6, since the date is derived
            // from it.
            FellingBunchingObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(FellingBunchingObjectInstruction.version);
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader = new MessageHeaderType();
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CreationDate = DateTime.Now;
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ModificationDate = new ModificationDateType();
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ModificationDate.Value = DateTime.Now;

            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode = new CountryCodeType();
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode.Value = 752.ToString();
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode.countryCodeCategory = CountryCodeCategoryType.MachineConstructionCountryCode;
            // Without this flag XmlSerializer would leave out the countryCodeCategory attribute.
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode.countryCodeCategorySpecified = true;
            FellingBunchingObjectInstruction.ObjectDefinition = new FellingBunchingObjectDefinitionObjectInstructionType();
        }
        public FellingBunchingObjectInstructionInterface_v3p6(string filename)
        {
			// The loaded message keeps its own header and version until Save overwrites the
			// version fields.
			FellingBunchingObjectInstruction = StanForD2010Helpers.LoadStanForD2010File<FellingBunchingObjectInstructionType>(filename);
		}
        public FellingBunchingObjectInstructionInterface_v3p6(FellingBunchingObjectInstructionType objType)
        {
            // No defaults are added to a caller's object; its header must be non-null before Save,
            // which reads ApplicationVersionCreated from it.
            FellingBunchingObjectInstruction = objType;
        }

        /// <summary>
        /// The version and versionDate are forced to 3.6 on every save, even for a loaded file that
        /// carried another version. A filename with no directory part makes Path.GetDirectoryName
        /// return an empty string, and then no directory is created.
        /// </summary>
        public void Save(string filename)
        {
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));

            FellingBunchingObjectInstruction.version = "3.6";
            FellingBunchingObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(FellingBunchingObjectInstruction.version);

            if (string.IsNullOrWhiteSpace(FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated))
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // Filled only when blank or whitespace, so a name from a loaded file survives a
                // resave.
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated = executingAssembly.FullName;
            }

            StanForD2010Helpers.SaveStanForD2010File<FellingBunchingObjectInstructionType>(filename, FellingBunchingObjectInstruction);
        }


        private FellingBunchingObjectInstructionType GetFellingBunchingObjectInstructionType()
        {
            FellingBunchingObjectInstructionType FellingBunchingObjectInstructionLocal =
                new FellingBunchingObjectInstructionType()
                {
                    messageType = MessageCategoryType.FellingBunchingObjectInstructionMessage,
                    areaUnit = AreaUnitType.ha,
                    diameterUnit = DiameterUnitType.mm,
                    lengthUnit = LengthUnitType.m,
                    weightUnit = WeightUnitType.kg,
                    volumeUnit = VolumeUnitType.m3,
                    version = "3.6",
                };

            return FellingBunchingObjectInstructionLocal;
        }

        /// <summary>
        /// Public and settable, so callers can edit or replace the whole message between
        /// construction and Save.
        /// </summary>
        public FellingBunchingObjectInstructionType FellingBunchingObjectInstruction { get; set; }
    }
}
