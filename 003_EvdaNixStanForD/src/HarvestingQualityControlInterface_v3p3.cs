/*
 * Holds one StanForD 2010 version 3.3 harvesting quality control document and exposes it through
 * HarvestingQualityControl. The document is read from an .hqc file or stream, or created empty.
 * The property is null until a load or init succeeds. Any other extension leaves the current
 * document in place.
 */
using System;
using EvdaNix.BaseTypes;
using EvdaNix.Helpers;
using System.IO;
using System.Xml.Serialization;
using EvdaNix.StanForD;

using EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD
{
    public class HarvestingQualityControlInterface_v3p3
    {
        EvdaNix.Schema.StanForD.StanForD2010.V3p3.HarvestingQualityControlType m_HarvestingQualityControlType;

        /// <summary>
        /// A null filename makes ToLower throw inside the try. Like any other load failure, it is
        /// reported as an Exception with a fixed message that carries no inner exception.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename)
        {
            try
            {
                if (Path.GetExtension(filename).ToLower() == ".hqc")
                    this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p3.HarvestingQualityControlType>(filename);
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Only the extension of filename is checked; the document is read from data, and a null
        /// name returns without touching the held one.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename, Stream data)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                if (extension == null)
                    return;

                if (extension.ToLower() == ".hqc")
                    this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p3.HarvestingQualityControlType>(data, false);
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Replaces any held document. The settings match 3.1 and 3.2 except that volume is plain
        /// m3 rather than m3sob, and the version text is 3.3 with its own fixed version date.
        /// </summary>
        public void InitHarvestingQualityControlHeader()
        {
            this.m_HarvestingQualityControlType = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.HarvestingQualityControlType();
            this.m_HarvestingQualityControlType.messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.StanForDDataReport;
            this.m_HarvestingQualityControlType.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p3.AreaUnitType.m2;
            this.m_HarvestingQualityControlType.diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p3.DiameterUnitType.mm;
            this.m_HarvestingQualityControlType.lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p3.LengthUnitType.cm;
            this.m_HarvestingQualityControlType.weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p3.WeightUnitType.kg;
            this.m_HarvestingQualityControlType.volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p3.VolumeUnitType.m3;
            this.m_HarvestingQualityControlType.version = "3.3";

            this.m_HarvestingQualityControlType.versionDate = new DateTime(2017, 2, 6);

            EvdaNix.Schema.StanForD.StanForD2010.V3p3.MessageHeaderType header = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.MessageHeaderType();
            // Creation and modification times are both the local time of this call.
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p3.ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            // The country code is the plain text of RegisterRecord.SWEDEN.
            header.CountryCode = EvdaNix.BaseTypes.Registries.RegisterRecord.SWEDEN.ToString();

            this.m_HarvestingQualityControlType.HarvestingQualityControlHeader = header;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V3p3.HarvestingQualityControlType HarvestingQualityControl
        {
            get { return this.m_HarvestingQualityControlType; }
        }

    }
}
