/*
 * Holds one StanForD 2010 object instruction for schema 3.5 in the single field
 * m_ObjectInstruction, which every member reads or replaces. The constructor builds a new
 * instruction with fixed units, a version stamp and a message header. OpenObjectInstruction_v3p5
 * swaps in one deserialized from XML, and SaveObjectInstruction_v3p5 writes the held one through
 * StanForD2010Helpers. Both the constructor and the open path end in InitializeMandatoryObjects,
 * so a ForestCertification array is present before any save.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    public class ObjectInstructionInterface_v3p5
    {
        /// <summary>
        /// The constructor fills this field, and both Open and the ObjectInstruction setter replace
        /// it.
        /// </summary>
        private ObjectInstructionType m_ObjectInstruction = null;

        public ObjectInstructionInterface_v3p5()
        {
            #region Create MessageHeaderType

            m_ObjectInstruction = new ObjectInstructionType
            {
                messageType = MessageCategoryType.OIPO,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                weightUnit = WeightUnitType.N,
                volumeUnit = VolumeUnitType.m3,
                version = "3.5"
            };

            // versionDate is derived from the version string by the helper, so the pair stays
            // consistent; Save recomputes both the same way.
            m_ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ObjectInstruction.version);

            // Creation and modification dates come from the local clock at construction, not at
            // save time.
            MessageHeaderType messageheader = new MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType()
                {
                    Value = DateTime.Now
                },
                CountryCode = new CountryCodeType()
                {
                    Value = ((Int32)EvdaNix.LocalizationHelper.Countries.guCountryCodes.guSweden).ToString(),   // 752
                    countryCodeCategory = CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true
                }
            };

            m_ObjectInstruction.ObjectInstructionHeader = messageheader;

            #endregion

            // ObjectDefinition must exist before the next call, because InitializeMandatoryObjects
            // dereferences it without a null check.
            ObjectInstruction.ObjectDefinition = new ObjectDefinitionObjectInstructionType();

            InitializeMandatoryObjects();
        }

        public ObjectInstructionType ObjectInstruction
        {
            get
            {
                // If the setter was given null, the getter creates a bare instruction here, with
                // no header and no ObjectDefinition.
                if (m_ObjectInstruction == null)
                {
                    m_ObjectInstruction = new ObjectInstructionType();
                }
                return m_ObjectInstruction;
            }
            set { m_ObjectInstruction = value; }
        }


        public string SaveObjectInstruction_v3p5(string filename)
        {
            string directory = Path.GetDirectoryName(filename);
            // For a bare file name, GetDirectoryName returns an empty string, so no directory is
            // created and the file is written relative to the current directory.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // Every save forces version 3.5 and its date, overwriting whatever a loaded file
            // carried.
            m_ObjectInstruction.version = "3.5";
            m_ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ObjectInstruction.version);

            StanForD2010Helpers.SaveStanForD2010File(filename, m_ObjectInstruction);
            return filename + " sparad.";
        }


        private void InitializeMandatoryObjects()
        {
            // Only a missing array is filled with the NoValue entry; an existing array, even an
            // empty one, is kept.
            if (ObjectInstruction.ObjectDefinition.ForestCertification == null)
            {
                ObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[1];
                ObjectInstruction.ObjectDefinition.ForestCertification[0] = ForestCertificationType.NoValue;
            }
        }

        public void OpenObjectInstruction_v3p5(string filename)
        {
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ConformanceLevel = System.Xml.ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filename, settings);
            // The serializer type is taken from the instance currently held, so the field must be
            // non-null here.
            XmlSerializer serializer = new XmlSerializer(m_ObjectInstruction.GetType());
            m_ObjectInstruction = (ObjectInstructionType)serializer.Deserialize(reader);
            reader.Close();
            // The deserialized instruction has already replaced the held one when this check
            // rejects it.
            if (m_ObjectInstruction.ObjectDefinition == null)
            {
                throw new Exception("Filen innehåller ingen objektdefinition");
            }

            InitializeMandatoryObjects();
        }


        /// <summary>
        /// Returnera en lista av produkterna (alla produkter som finns i objektnyttighetsinstruktionen).
        /// </summary>
        /// <returns>Alla produkter som finns i objektnyttighetsinstruktionen.</returns>
        public List<string> GetProductList()
        {
            List<string> products = new List<string>();
            // An instruction with no product entries gives an empty list.
            if (m_ObjectInstruction.ObjectDefinition.ProductUserID == null)
            {
                return products;
            }
            // Duplicates are dropped while first-seen order is kept, so IDs A, B, A give [A, B];
            // Contains scans the list, so cost grows with the square of the entry count.
            foreach (UserIDType ProductId in m_ObjectInstruction.ObjectDefinition.ProductUserID)
            {
                if (!(products.Contains(ProductId.Value)))
                {
                    products.Add(ProductId.Value);
                }
            }
            return products;
        }

    }
}
