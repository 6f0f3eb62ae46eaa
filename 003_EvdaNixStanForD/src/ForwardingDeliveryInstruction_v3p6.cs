/*
 * Manages one version 3.6 forwarding delivery instruction. New builds a fresh instruction with
 * default units and a header, and the Load overloads replace it from a file or a stream. SaveAs
 * stamps the version and hands the instruction to StanForD2010Helpers for writing. All members
 * share the single held instance, which SaveAs needs to be set beforehand.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using EvdaNix.Schema.StanForD.StanForD2010.V3p6;


namespace EvdaNix.StanForD
{
    public class ForwardingDeliveryInstruction_v3p6
    {
        #region Variables

        private ForwardingDeliveryInstructionType m_ForwardingDeliveryInstruction;

        #endregion
        #region Functions


        public void New()
        {
            InitInstruction();
        }


        public void Load(String filename)
        {
            // A missing file returns without error and keeps any instruction already held.
            if (!File.Exists(filename))
            {
                return;
            }
           m_ForwardingDeliveryInstruction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingDeliveryInstructionType>(filename);
        }

        public void Load(System.IO.Stream data)
        {
            // Stream input always passes false to the helper, whatever the data's origin.
            m_ForwardingDeliveryInstruction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingDeliveryInstructionType>(data, false);
        }

        /// <summary>
        /// The file name is used as given, with no extension check. Only missing parent folders are
        /// created.
        /// </summary>
        public void SaveAs(String filename)
        {
            if (!String.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Set output values
            m_ForwardingDeliveryInstruction.version = "3.6";
            // The date is derived after the version is set, because the helper looks it up from
            // that string.
            m_ForwardingDeliveryInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ForwardingDeliveryInstruction.version);

            StanForD2010Helpers.SaveStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingDeliveryInstructionType>(filename, m_ForwardingDeliveryInstruction);
        }
        #endregion

        public ForwardingDeliveryInstructionType ForwardingDeliveryInstruction
        {
            get { return m_ForwardingDeliveryInstruction; }
            set { m_ForwardingDeliveryInstruction = value; }
        }



        /// <summary>
        /// The defaults are hectares, millimetres, metres, kilograms and cubic metres, with
        /// messageType fdi and version 3.6.
        /// </summary>
        private void InitInstruction()
        {
            m_ForwardingDeliveryInstruction = new ForwardingDeliveryInstructionType
            {
                messageType = MessageCategoryType.fdi,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.6"
            };
            m_ForwardingDeliveryInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ForwardingDeliveryInstruction.version);

            // The two dates come from separate DateTime.Now reads and may differ slightly.
            // countryCodeCategorySpecified is set to true so the serializer writes the category
            // alongside the ISO 3166-1 numeric code "752".
            MessageHeaderType header = new MessageHeaderType
            {
                CreationDate = System.DateTime.Now,
                ModificationDate = new ModificationDateType() { Value = System.DateTime.Now },
                CountryCode = new CountryCodeType() { Value = "752", countryCodeCategory = CountryCodeCategoryType.ISO_3166_1_numeric, countryCodeCategorySpecified = true }
            };
            m_ForwardingDeliveryInstruction.ForwardingDeliveryInstructionHeader  = header;
        }




    }
}
