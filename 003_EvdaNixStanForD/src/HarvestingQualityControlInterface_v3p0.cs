/*
 * Holds one StanForD 2010 version 3.0 harvesting quality control document and exposes it through
 * HarvestingQualityControl. The document is either deserialised from an .hqc file or stream, or
 * created empty by InitHarvestingQualityControlHeader. Until one of these runs, the property
 * returns null. A file with any other extension leaves the held document as it was.
 */
using System;
using EvdaNix.BaseTypes;
using EvdaNix.Helpers;
using System.IO;
using System.Xml.Serialization;
using EvdaNix.StanForD;

using EvdaNix.Schema.StanForD.StanForD2010.V3p0;


namespace EvdaNix.StanForD
{
    public class HarvestingQualityControlInterface_v3p0
    {
        #region Private Variables
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.HarvestingQualityControlType m_HarvestingQualityControlType;
        #endregion Private Variables

        #region Public Methods
        /// <summary>
        /// Unlike the stream overload, this one has no null check: a null filename makes ToLower
        /// throw. The catch turns that, like every load failure, into an Exception with a fixed
        /// message and no inner exception.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename)
        {
            try
            {
                if (Path.GetExtension(filename).ToLower() == ".hqc")
                    this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p0.HarvestingQualityControlType>(filename);
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// The filename serves only to check the extension; the document itself is read from data.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename, Stream data)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                if (extension == null)
                    return;


                if (extension.ToLower() == ".hqc")
                    this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p0.HarvestingQualityControlType>(data, false);
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Replaces any loaded report with an empty v3.0 type. The version text written is "3.0",
        /// and no version date is set.
        /// </summary>
        public void InitHarvestingQualityControlHeader()
        {
            // Units are set to hectares, millimetres, centimetres, kilograms and cubic metres,
            // matching the 2.1 interface.
            this.m_HarvestingQualityControlType = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.HarvestingQualityControlType();
            this.m_HarvestingQualityControlType.messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageCategoryType.hqc;
            this.m_HarvestingQualityControlType.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.AreaUnitType.ha;
            this.m_HarvestingQualityControlType.diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.DiameterUnitType.mm;
            this.m_HarvestingQualityControlType.lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.LengthUnitType.cm;
            this.m_HarvestingQualityControlType.weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.WeightUnitType.kg;
            this.m_HarvestingQualityControlType.volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p0.VolumeUnitType.m3;
            this.m_HarvestingQualityControlType.version = "3.0";

            EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType header = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.MessageHeaderType();
            // Both header times come from the local clock at the moment of the call.
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p0.ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            // The country code is stored as the plain text of RegisterRecord.SWEDEN.
            header.CountryCode = EvdaNix.BaseTypes.Registries.RegisterRecord.SWEDEN.ToString();

            this.m_HarvestingQualityControlType.HarvestingQualityControlHeader = header;
        }
        #endregion Public Methods

        #region Public Properties
        /// <summary>
        /// Returns the instance the class holds, so changes made through it go into the document
        /// the class holds.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p0.HarvestingQualityControlType HarvestingQualityControl
        {
            get { return this.m_HarvestingQualityControlType; }
        }
        #endregion Public Properties
    }
}
