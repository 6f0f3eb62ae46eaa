/*
 * Turns StandInformation XML streams into settings objects. Each method rewinds the stream and
 * loads it into a DataSet, with DTDs prohibited and no external resolution. It reads header values
 * from the first row of a settings table, then maps each row of a detail table to a definition
 * object. Space-separated integer lists in a row are split and parsed, and for quality rows three
 * such lists are paired by index into share definitions. A missing table or column, or non-integer
 * text, ends in an exception.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StandInformation.V1R00
{
    public class Converters
    {
        public StandSpeciesQualitySettings ConvertToStandSpeciesQualitySettings(Stream xml)
        {
            StandSpeciesQualitySettings standSpeciesQualitySettings = new StandSpeciesQualitySettings();

            // Rewinding lets a stream that has already been read be converted again, which means
            // the stream must be seekable.
            xml.Seek(0, SeekOrigin.Begin);
            System.Data.DataSet ds = new System.Data.DataSet();
            using (XmlReader reader = XmlReader.Create(xml, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                ds.ReadXml(reader);

            //Read and store header
            standSpeciesQualitySettings.BreakDBHValue = int.Parse(ds.Tables["QualitySettings"].Rows[0]["BreakDBHValue"].ToString());

            List<QualityGroupDefinition> qualityGroupDefinition = new List<QualityGroupDefinition>();
            foreach(System.Data.DataRow dr in ds.Tables["Quality"].Rows)
            {
                QualityGroupDefinition fqd = new QualityGroupDefinition
                {
                    QualityGroupName = dr["QualityGroupName"].ToString(),
                    QualityGroupNumber = int.Parse(dr["QualityGroupNumber"].ToString()),
                    ShareBelowBreak = int.Parse(dr["BreakDiameterLow"].ToString()),
                    ShareAboveBreak = int.Parse(dr["BreakDiameterHigh"].ToString())
                };
                // Split() with no arguments splits on whitespace, so "1 2 3" gives [1, 2, 3]. Two
                // spaces in a row give an empty entry, which int.Parse rejects with an exception.
                List<int> qualityNumber = dr["QualityNumber"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();
 
                List<int> qualityShare = dr["QualityShare"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();

                List<int> qualityShareDeviation = dr["QualityShareDeviation"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();

                List<QualityShareDefinition> qualityShareDefinition = new List<QualityShareDefinition>();
                // The QualityNumber count drives the loop, so QualityShare and
                // QualityShareDeviation need at least as many entries. For example, numbers "1 2"
                // with shares "60 40" and deviations "5 5" give (1,60,5) and (2,40,5).
                for (int i = 0; i < qualityNumber.Count(); i++)
                {
                    qualityShareDefinition.Add(new QualityShareDefinition
                    {
                        QualityNumber = qualityNumber[i],
                        QualityShare = qualityShare[i],
                        QualityShareDeviation = qualityShareDeviation[i]
                    });
                }
                fqd.QualityShareDefinition = qualityShareDefinition.ToArray();
                qualityGroupDefinition.Add(fqd);
                
            }
            standSpeciesQualitySettings.QualityGroupDefinition = qualityGroupDefinition.ToArray();

            return standSpeciesQualitySettings;
        }

        /// <summary>
        /// Follows the same load-and-map flow as the quality converter, but reads the
        /// ForceCutSettings and ForceCut tables.
        /// </summary>
        public ForcedCutSettings ConvertToStandSpeciesDamageSettings(Stream xml)
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            xml.Seek(0, SeekOrigin.Begin);
            using (XmlReader reader = XmlReader.Create(xml, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                ds.ReadXml(reader);
            ForcedCutSettings standSpeciesDamageSettings = new ForcedCutSettings();

            //Read and store header
            standSpeciesDamageSettings.BreakDBHValue = int.Parse(ds.Tables["ForceCutSettings"].Rows[0]["BreakDBHValue"].ToString());
            // The XML column is ForceCutPercent while the property is ForcedCutPercent, so the
            // lookup uses the spelling without the d.
            standSpeciesDamageSettings.ForcedCutPercent= int.Parse(ds.Tables["ForceCutSettings"].Rows[0]["ForceCutPercent"].ToString());

            List<ForcedCutDefinition> standSpeciesDamageDefinition = new List<ForcedCutDefinition>();
            foreach (System.Data.DataRow dr in ds.Tables["ForceCut"].Rows)
            {

                standSpeciesDamageDefinition.Add(new ForcedCutDefinition
                {
                    AmountPercentUnder= int.Parse(dr["AmountPercentUnder"].ToString()),
                    AmountPercentOver = int.Parse(dr["AmountPercentOver"].ToString()),
                    ForcedCutShareDefinition = dr["ForceCutShare"].ToString().Split().ToList().Select(x => int.Parse(x)).ToArray()
                });
            }
            standSpeciesDamageSettings.ForcedCutDefinition = standSpeciesDamageDefinition.ToArray();

            return standSpeciesDamageSettings;
        }
    }
}
