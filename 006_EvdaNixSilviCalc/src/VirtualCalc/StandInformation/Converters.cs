/*
 * Turns two XML settings documents into settings objects. DataSet.ReadXml infers one table per
 * repeated element, scalar settings come from the first row of a settings table, and each row of a
 * repeating table becomes one definition. Lists stored as space-separated integers in a single
 * column are split and parsed into arrays. A missing table or column makes the conversion throw
 * rather than skip data.
 */
using EvdaNix.Schema.StanForD.StandInformation.V1R00;
using System;
using System.Data;
using System.Linq;

namespace EvdaNix.SilviCalc.VirtualCalc.StandInformation
{
    public class Converters
    {
        public StandSpeciesQualitySettings ConvertToStandSpeciesQualitySettings(System.IO.Stream xml)
        {
            var Output = new StandSpeciesQualitySettings();
            // Rewinding lets a stream that was already read be converted again. A non-seekable
            // stream throws NotSupportedException here.
            xml.Seek(0, System.IO.SeekOrigin.Begin);
            DataSet dataSet2 = new DataSet();
            dataSet2.ReadXml(xml);

            // Only the first row counts, and a table with no rows makes Rows[0] throw.
            Output.BreakDBHValue = int.Parse(dataSet2.Tables["QualitySettings"].Rows[0]["BreakDBHValue"].ToString());

            System.Collections.Generic.List<QualityGroupDefinition> qualities = new System.Collections.Generic.List<QualityGroupDefinition>();
            foreach (DataRow dataTableRow in dataSet2.Tables["Quality"].Rows)
            {
                QualityGroupDefinition q = new QualityGroupDefinition()
                {
                    QualityGroupName = dataTableRow["QualityGroupName"].ToString(),
                    QualityGroupNumber = int.Parse(dataTableRow["QualityGroupNumber"].ToString()),
                    ShareBelowBreak = int.Parse(dataTableRow["BreakDiameterLow"].ToString()),
                    ShareAboveBreak = int.Parse(dataTableRow["BreakDiameterHigh"].ToString()),
                };

                // Split() with no arguments breaks on whitespace, so "10 20 30" gives [10, 20,
                // 30]. Empty text or doubled spaces leave an empty piece, which int.Parse rejects.
                var q_nbr = dataTableRow["QualityNumber"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();
                var q_share = dataTableRow["QualityShare"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();
                var q_shareDev = dataTableRow["QualityShareDeviation"].ToString().Split().ToList().Select(x => int.Parse(x)).ToList();

                if (q_shareDev.Any(x => x < 0))
                {
                    var nonZeroElements = q_shareDev.Where(x => x.Equals(0)).Select(x => x).ToList();
                }

                var tData = new System.Collections.Generic.List<QualityShareDefinition>();
                // The lists are paired by position, and q_nbr sets the count. For example, numbers
                // "1 2", shares "60 40" and deviations "5 5" give (1,60,5) and (2,40,5). A shorter
                // share or deviation list throws, and extra values in a longer one are ignored.
                for (int i = 0; i < q_nbr.Count(); i++)
                {
                    tData.Add(new QualityShareDefinition()
                    {
                        QualityNumber = q_nbr[i],
                        QualityShare = q_share[i],
                        QualityShareDeviation = q_shareDev[i]
                    });
                }
                q.QualityShareDefinition = tData.ToArray();
                qualities.Add(q);
            }
            Output.QualityGroupDefinition = qualities.ToArray();
            return Output;
        }

        public ForcedCutSettings ConvertToStandSpeciesDamageSettings(System.IO.Stream xml)
        {
            DataSet dataSet2 = new DataSet();
            xml.Seek(0, System.IO.SeekOrigin.Begin);
            dataSet2.ReadXml(xml);
            var Output = new ForcedCutSettings();

            // Both scalars come from the first ForceCutSettings row, as in the quality conversion.
            Output.BreakDBHValue = int.Parse(dataSet2.Tables["ForceCutSettings"].Rows[0]["BreakDBHValue"].ToString());
            Output.ForcedCutPercent = int.Parse(dataSet2.Tables["ForceCutSettings"].Rows[0]["ForceCutPercent"].ToString());

            System.Collections.Generic.List<ForcedCutDefinition> quality = new System.Collections.Generic.List<ForcedCutDefinition>();
            foreach (DataRow dataTableRow in dataSet2.Tables["ForceCut"].Rows)
            {
                // ForceCutShare is parsed the same way but kept as one plain array, not paired
                // with any other list.
                ForcedCutDefinition q = new ForcedCutDefinition()
                {
                    AmountPercentUnder = int.Parse(dataTableRow["AmountPercentUnder"].ToString()),
                    AmountPercentOver = int.Parse(dataTableRow["AmountPercentOver"].ToString()),
                    ForcedCutShareDefinition = dataTableRow["ForceCutShare"].ToString().Split().ToList().Select(x => int.Parse(x)).ToArray()
                };

                quality.Add(q);
            }

            Output.ForcedCutDefinition = quality.ToArray();
            return Output;
        }
    }
}
