/*
 * Holds one StanForD 2010 version 3.5 harvesting quality control document in the auto-property
 * HarvestingQualityControlType, which HarvestingQualityControl also returns. Both properties
 * therefore give the same object, and the public setter lets callers replace it directly. Loading
 * accepts .hqc files and streams only; any other extension leaves the document unchanged.
 */
using System;
using EvdaNix.BaseTypes;

using EvdaNix.Helpers;
using System.IO;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

using RegisterRecord = EvdaNix.BaseTypes.Registries.RegisterRecord;

namespace EvdaNix.StanForD
{
    public class HarvestingQualityControlInterface_v3p5
    {
        /// <summary>
        /// There is no null check on filename, so ToLower throws on null. Like any other load
        /// failure, this is rethrown as a fixed-message Exception without the original.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename)
        {
            try
            {
                if (Path.GetExtension(filename).ToLower() == ".hqc")
                    HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p5.HarvestingQualityControlType>(filename);
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Only the extension of filename matters; the content comes from data.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename, Stream data)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                if (extension == null)
                    return;

                if (extension.ToLower() == ".hqc")
                {
                    HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p5.HarvestingQualityControlType>(data, false);
                }
            }
            catch
            {
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        /// <summary>
        /// Unlike the earlier interfaces, the message type is HarvestingQualityControl, and a fixed
        /// version date is set for version 3.5.
        /// </summary>
        public void InitHarvestingQualityControlHeader()
        {
            HarvestingQualityControlType = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.HarvestingQualityControlType
            {
                messageType = MessageCategoryType.HarvestingQualityControl,
                areaUnit = AreaUnitType.m2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3sob,
                version = "3.5",
                versionDate = new DateTime(2018, 12, 9)
            };

            var header = new MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType()
                {
                    Value = DateTime.Now
                },
                CountryCode = new CountryCodeType
                {
                    Value = RegisterRecord.SWEDEN.ToString(),
                    countryCodeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.CountryCodeCategoryType.ISO,
                    countryCodeCategorySpecified = true
                }
            };

            HarvestingQualityControlType.HarvestingQualityControlHeader = header;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V3p5.HarvestingQualityControlType HarvestingQualityControl => HarvestingQualityControlType;

        public HarvestingQualityControlType HarvestingQualityControlType { get; set; }
    }
}
