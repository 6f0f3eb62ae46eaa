/*
 * Holds one StanForD 2010 version 2.1 harvesting quality control document and exposes it through
 * HarvestingQualityControl. The document is loaded from a file or stream, or created empty. A load
 * replaces the held document only when the extension is recognised; otherwise the previous
 * document stays. The two list methods pair display names with enum values for choosing a random
 * frequency category or a processing category.
 */
using System;
using System.Collections.Generic;
using EvdaNix.BaseTypes;

using EvdaNix.Helpers;
using System.IO;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD
{
    public class HarvestingQualityControlInterface_v2p1
    {
        HarvestingQualityControlType m_HarvestingQualityControlType;

        /// <summary>
        /// The extension is compared in lower case, so .HQC and .hqc both load. A .ktr file is
        /// converted through Ktrfil, and only its HarvestingQualityControl part is kept. A null
        /// filename gives a null extension and returns without change. Any failure during loading
        /// surfaces as a plain Exception with no message and no inner exception.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                if (extension == null)
                    return;

                switch (extension.ToLower())
                {
                    case ".hqc":
                        this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<HarvestingQualityControlType>(filename);
                        break;
                    case ".ktr":
                        this.m_HarvestingQualityControlType = Ktrfil.ConvertKtrToHqcV2(filename).HarvestingQualityControl;
                        break;
                }
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Only the filename's extension is checked, and the content is read from data. Only .hqc
        /// is accepted here, so a .ktr name leaves the held document unchanged.
        /// </summary>
        public void LoadHarvestingQualityControlFile(string filename, Stream data)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                if (extension == null)
                    return;

                if (extension.ToLower() == ".hqc")
                    this.m_HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<HarvestingQualityControlType>(data, false);
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Replaces any loaded document with an empty version 2.1 one. Creation and modification
        /// times are both the local time of the call, and the country code is the text of
        /// RegisterRecord.SWEDEN.
        /// </summary>
        public void InitHarvestingQualityControlHeader()
        {
            this.m_HarvestingQualityControlType = new HarvestingQualityControlType();
            this.m_HarvestingQualityControlType.messageType = MessageCategoryType.hqc;
            this.m_HarvestingQualityControlType.areaUnit = AreaUnitType.ha;
            this.m_HarvestingQualityControlType.diameterUnit = DiameterUnitType.mm;
            this.m_HarvestingQualityControlType.lengthUnit = LengthUnitType.cm;
            this.m_HarvestingQualityControlType.weightUnit = WeightUnitType.kg;
            this.m_HarvestingQualityControlType.volumeUnit = VolumeUnitType.m3;
            this.m_HarvestingQualityControlType.version = "2.1";

            MessageHeaderType header = new MessageHeaderType();
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            header.CountryCode = EvdaNix.BaseTypes.Registries.RegisterRecord.SWEDEN.ToString();

            this.m_HarvestingQualityControlType.HarvestingQualityControlHeader = header;
        }

        public HarvestingQualityControlType HarvestingQualityControl
        {
            get { return this.m_HarvestingQualityControlType; }
        }



        /// <summary>
        /// Builds a new list in a fixed order on each call, so callers may change it freely.
        /// </summary>
        public List<RandomFrequencyCategoryObject_v2p1> GetRandomFrequencyCategoryList()
        {
            List<RandomFrequencyCategoryObject_v2p1> returlista = new List<RandomFrequencyCategoryObject_v2p1>();
            returlista.Add(new RandomFrequencyCategoryObject_v2p1() { Name = "Ej använd", value = RandomFrequencyCategoryType.Notinuse });
            returlista.Add(new RandomFrequencyCategoryObject_v2p1() { Name = "Antal stam", value = RandomFrequencyCategoryType.Numberofstems });
            returlista.Add(new RandomFrequencyCategoryObject_v2p1() { Name = "Tid", value = RandomFrequencyCategoryType.Time });
            returlista.Add(new RandomFrequencyCategoryObject_v2p1() { Name = "Volym", value = RandomFrequencyCategoryType.Volume });
            return returlista;
        }

        /// <summary>
        /// Follows the same pattern as the random frequency list: a fresh list in a fixed order on
        /// each call.
        /// </summary>
        public List<ProcessingCategoryObject_v2p1> GetProcessingCategoryList()
        {
            List<ProcessingCategoryObject_v2p1> returlista = new List<ProcessingCategoryObject_v2p1>();
            returlista.Add(new ProcessingCategoryObject_v2p1() { Name = "Flerstamsfällning", value = ProcessingCategoryType.MultiTreeFelling });
            returlista.Add(new ProcessingCategoryObject_v2p1() { Name = "Flerstamshantering", value = ProcessingCategoryType.MultiTreeProcessing });
            returlista.Add(new ProcessingCategoryObject_v2p1() { Name = "Enstamsfällning", value = ProcessingCategoryType.SingleTreeFelling });
            returlista.Add(new ProcessingCategoryObject_v2p1() { Name = "Enstamshantering", value = ProcessingCategoryType.SingleTreeProcessing });
            return returlista;
        }
    }
}
