/*
 * Holds one StanForD 2010 object instruction message (schema 3.4) in memory and moves it to and
 * from XML files. The constructor builds a default message whose header carries a typed country
 * code. Open swaps in a message deserialized from a file. Save stamps version 3.4 before writing
 * through StanForD2010Helpers. The constructor and Open both end with InitializeMandatoryObjects,
 * so the single object definition carries a forest certification list that GetProductList's caller
 * can rely on.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

namespace EvdaNix.StanForD
{
    public class ObjectInstructionInterface_v3p4
    {
        private ObjectInstructionType m_ObjectInstruction;

        /// <summary>
        /// Uses message type ObjectInstruction and units ha, mm, M, kg and m3. The field is
        /// assigned directly rather than through the property.
        /// </summary>
        public ObjectInstructionInterface_v3p4()
        {
            //object instruction
            m_ObjectInstruction = new ObjectInstructionType()
            {
                messageType = MessageCategoryType.ObjectInstruction,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.M,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.4"
            };

            // Derived at construction so an unsaved message already has a version date. Save
            // recomputes it.
            m_ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ObjectInstruction.version);

            // In this schema the country code is an object, not plain text. It holds the string
            // "752" tagged with category ISO3166.
            Schema.StanForD.StanForD2010.V3p4.MessageHeaderType messageHeader = new Schema.StanForD.StanForD2010.V3p4.MessageHeaderType()
            {
                CreationDate = System.DateTime.Now,
                ModificationDate = new Schema.StanForD.StanForD2010.V3p4.ModificationDateType() { Value = System.DateTime.Now },
                CountryCode = new Schema.StanForD.StanForD2010.V3p4.CountryCodeType()
                {
                    Value=752.ToString(), 
                    countryCodeCategory=CountryCodeCategoryType.ISO3166, 
                    countryCodeCategorySpecified=true
                }
            };

            m_ObjectInstruction.ObjectInstructionHeader = messageHeader;

            // Gives InitializeMandatoryObjects a definition to dereference.
            ObjectInstruction.ObjectDefinition = new Schema.StanForD.StanForD2010.V3p4.ObjectDefinitionObjectInstructionType();

            //Initialize mandatory objects
            InitializeMandatoryObjects();
        }

        /// <summary>
        /// Creates an empty message on demand if the field is null, so the getter does not return
        /// null.
        /// </summary>
        public ObjectInstructionType ObjectInstruction
        {
            get
            {
                if (m_ObjectInstruction == null)
                {
                    m_ObjectInstruction = new ObjectInstructionType();
                }

                return m_ObjectInstruction;
            }
            set { m_ObjectInstruction = value; }
        }

        public string SaveObjectInstruction_v3p4(string filename)
        {
            // Only a named, missing parent folder is created. A bare file name goes to the current
            // directory.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Opened files of any version are saved as 3.4, with the version date derived from
            // that string.
            m_ObjectInstruction.version = "3.4";
            m_ObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ObjectInstruction.version);

            StanForD2010Helpers.SaveStanForD2010File<ObjectInstructionType>(filename, m_ObjectInstruction);
            return filename + " sparad.";
        }

        public void OpenObjectInstruction_v3p4(string filename)
        {
            // Accepts a whole document or a fragment and skips comments and whitespace before
            // deserialization.
            XmlReaderSettings settings = new XmlReaderSettings()
            {
                ConformanceLevel = ConformanceLevel.Auto, 
                IgnoreComments = true, 
                IgnoreWhitespace = true
            };
            XmlReader reader = XmlReader.Create(filename, settings);

            XmlSerializer serializer = new XmlSerializer(m_ObjectInstruction.GetType());
            m_ObjectInstruction = (ObjectInstructionType)serializer.Deserialize(reader);

            reader.Close();

            // A missing object definition is rejected with an exception, since later steps
            // dereference it.
            if (m_ObjectInstruction.ObjectDefinition == null)
            {
                throw new Exception("Filen innehåller ingen objektdefinition");
            }

            //Initialize mandatory objects
            InitializeMandatoryObjects();
        }

        private void InitializeMandatoryObjects()
        {
            // Only a null list is replaced, by one None entry. A certification list read from a
            // file is kept, even if empty.
            if (ObjectInstruction.ObjectDefinition.ForestCertification == null)
            {
                ObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[1];
                ObjectInstruction.ObjectDefinition.ForestCertification[0] = ForestCertificationType.None;
            }
        }
        /// <summary>
        /// Returns distinct ProductUserID values in first-seen order, or an empty list when there
        /// are none. P1, P2, P1 yields P1, P2.
        /// </summary>
        public List<string> GetProductList()
        {
            List<string> prodIdList = new List<string>();
            if (m_ObjectInstruction.ObjectDefinition.ProductUserID == null)
            {
                return prodIdList;
            }
            foreach (UserIDType pId in m_ObjectInstruction.ObjectDefinition.ProductUserID)
            {
                if (!prodIdList.Contains(pId.Value))
                {
                    prodIdList.Add(pId.Value);
                }
            }
            return prodIdList;
        }
    }
}
