/*
 * Manages one version 3.6 forwarding object instruction. New creates a fresh instruction with unit
 * defaults and a header, and Load replaces it from a file path or a stream. SaveAs stamps the
 * version fields and writes through StanForD2010Helpers. Every member works on the one held
 * instance, so SaveAs needs it set by New, Load or the property first.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using EvdaNix.Schema.StanForD.StanForD2010.V3p6;


namespace EvdaNix.StanForD
{
    public class ForwardingObjectInstruction_v3p6
    {
        #region Variables

        private ForwardingObjectInstructionType m_ForwardingObjectInstruction;

        #endregion
        #region Functions


        public void New()
        {
            InitInstruction();
        }


        public void Load(String filename)
        {
            // When the path does not exist, the call returns quietly and any instruction already
            // held is kept.
            if (!File.Exists(filename))
            {
                return;
            }
            m_ForwardingObjectInstruction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingObjectInstructionType>(filename);
        }

        public void Load(System.IO.Stream data)
        {
            // The helper flag is fixed at false for stream input.
            m_ForwardingObjectInstruction = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingObjectInstructionType>(data, false);
        }

        public void SaveAs(String filename)
        {
            // No extension is enforced on the name; only absent parent folders are created before
            // writing.
            if (!String.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Set output values
            m_ForwardingObjectInstruction.version = "3.6";
            // The version string must be assigned first, since the helper derives the date from
            // it.
            m_ForwardingObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ForwardingObjectInstruction.version);

            StanForD2010Helpers.SaveStanForD2010File<Schema.StanForD.StanForD2010.V3p6.ForwardingObjectInstructionType>(filename, m_ForwardingObjectInstruction);
        }
        #endregion

        public ForwardingObjectInstructionType ForwardingObjectInstruction
        {
            get { return m_ForwardingObjectInstruction; }
            set { m_ForwardingObjectInstruction = value; }
        }



        /// <summary>
        /// Builds a foi message with units ha, mm, m, kg and m3 and version 3.6, then derives the
        /// date from the helper.
        /// </summary>
        private void InitInstruction()
        {
            m_ForwardingObjectInstruction = new ForwardingObjectInstructionType
            {
                messageType = MessageCategoryType.foi,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.6"
            };
            m_ForwardingObjectInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ForwardingObjectInstruction.version);

            // The two timestamps are taken by separate DateTime.Now reads. Setting
            // countryCodeCategorySpecified makes the serializer emit the ISO 3166-1 numeric
            // category with the value "752".
            MessageHeaderType header = new MessageHeaderType
            {
                CreationDate = System.DateTime.Now,
                ModificationDate = new ModificationDateType() { Value = System.DateTime.Now },
                CountryCode = new CountryCodeType() { Value = "752", countryCodeCategory = CountryCodeCategoryType.ISO_3166_1_numeric, countryCodeCategorySpecified = true }
            };
            m_ForwardingObjectInstruction.ForwardingObjectInstructionHeader = header;
        }




    }
}
