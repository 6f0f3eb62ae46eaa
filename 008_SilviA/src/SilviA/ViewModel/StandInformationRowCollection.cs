using System.Collections;
using System.Globalization;
using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One StandInformationRow per species group. The handler adds the rows first; each Add_ call
    /// then counts one stem into the row with that key (or user id). A key without a row is
    /// ignored, as in FelledProductionSummaryRowCollection.
    /// </summary>
    public class StandInformationRowCollection : SortableObservableCollection<StandInformationRow>
    {
        public void Add_v4p1ByKey(string speciesGroupKey, object stem, bool countStem, decimal volumeOverTop, decimal treeMassAboveStump, IEnumerable logs, string dbh, string length, bool useBark, string formQuota = "")
        {
            AddStem(this.FirstOrDefault(r => r.SpecieGroupKey == speciesGroupKey), stem, countStem, volumeOverTop, treeMassAboveStump, logs, dbh, length, useBark, formQuota);
        }

        public void Add_v4p1ByUserId(string speciesGroupUserId, object stem, bool countStem, decimal volumeOverTop, decimal treeMassAboveStump, IEnumerable logs, string dbh, string length, bool useBark, string formQuota = "")
        {
            AddStem(this.FirstOrDefault(r => r.SpeciesGroupUserID == speciesGroupUserId), stem, countStem, volumeOverTop, treeMassAboveStump, logs, dbh, length, useBark, formQuota);
        }

        public void Add_v3p6ByKey(string speciesGroupKey, object stem, bool countStem, decimal volumeOverTop, decimal treeMassAboveStump, IEnumerable logs, string dbh, string length, bool useBark, string formQuota = "")
        {
            AddStem(this.FirstOrDefault(r => r.SpecieGroupKey == speciesGroupKey), stem, countStem, volumeOverTop, treeMassAboveStump, logs, dbh, length, useBark, formQuota);
        }

        public void Add_v3p6ByUserId(string speciesGroupUserId, object stem, bool countStem, decimal volumeOverTop, decimal treeMassAboveStump, IEnumerable logs, string dbh, string length, bool useBark, string formQuota = "")
        {
            AddStem(this.FirstOrDefault(r => r.SpeciesGroupUserID == speciesGroupUserId), stem, countStem, volumeOverTop, treeMassAboveStump, logs, dbh, length, useBark, formQuota);
        }

        /// <summary>
        /// Once all stems are in: the percentages of the diameter class table, and the class
        /// list built anew from the table.
        /// </summary>
        public void CalculateSummary()
        {
            foreach (StandInformationRow row in this)
            {
                row.UpdateStemPercentages();
                row.InfoListCollection = null;
            }
        }

        /// <summary>
        /// countStem false adds only a form quotient (from a stem profile). Otherwise the stem is
        /// counted by its kind (single or multi tree, processed or felled, told by the stem
        /// item's type name), its DBH (mm) and length (cm) when given, its logs' volumes under
        /// and over bark (the m3sub and m3sob log volumes), and the felled volume over bark
        /// (treeMassAboveStump) of a stem without logs. The same stem goes into the diameter
        /// class table when it has a DBH. volumeOverTop (the felled m3sub volume) is not part of
        /// these sums. useBark is the callers' bark choice for the stem; both volume kinds are
        /// kept here, so it changes nothing.
        /// </summary>
        private static void AddStem(StandInformationRow row, object stem, bool countStem, decimal volumeOverTop, decimal treeMassAboveStump, IEnumerable logs, string dbh, string length, bool useBark, string formQuota)
        {
            if (row == null)
                return;

            if (decimal.TryParse(formQuota, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal fq) && fq != 0)
            {
                row.FormQuota += fq;
                row.NrOfTreesWithFQ++;
            }
            if (!countStem)
                return;

            row.NrOfTrees++;
            string kind = stem?.GetType().Name ?? "";
            if (kind.StartsWith("SingleTreeProcessedStem"))
                row.SingleTreeProcessedStem++;
            else if (kind.StartsWith("MultiTreeProcessedStem"))
                row.MultiTreeProcessedStem++;
            else if (kind.StartsWith("SingleTreeFelledStem"))
                row.SingleTreeFelledStem++;
            else if (kind.StartsWith("MultiTreeFelledStem"))
                row.MultiTreeFelledStem++;

            decimal dbhValue = 0;
            if (decimal.TryParse(dbh, NumberStyles.Any, CultureInfo.InvariantCulture, out dbhValue) && dbhValue > 0)
            {
                row.DBH += dbhValue;
                row.NrOfTreesWithDBH++;
            }
            decimal lengthValue = 0;
            if (decimal.TryParse(length, NumberStyles.Any, CultureInfo.InvariantCulture, out lengthValue) && lengthValue > 0)
            {
                row.TotalHeight += lengthValue;
                row.NrOfTreesWithHeight++;
            }

            decimal volumeSub = 0, volumeSob = 0;
            int noLogs = 0;
            if (logs != null)
            {
                foreach (dynamic log in logs)
                {
                    noLogs++;
                    if (log.LogVolume == null)
                        continue;
                    foreach (dynamic volume in log.LogVolume)
                    {
                        string category = volume.logVolumeCategory.ToString();
                        if (category == "m3sub")
                            volumeSub += (decimal)volume.Value;
                        else if (category == "m3sob")
                            volumeSob += (decimal)volume.Value;
                    }
                }
            }
            else
            {
                volumeSob = treeMassAboveStump;
            }
            if (noLogs > 0)
            {
                row.StockQuantity += noLogs;
                row.NrOfTreesWithLogs++;
            }
            row.TotalVolumeM3sub += volumeSub;
            row.TotalVolumeM3sob += volumeSob;
            row.TotalVolumeM3subForAverage += volumeSub;
            row.TotalVolumeM3sobForAverage += volumeSob;

            if (dbhValue > 0)
                row.AddTableValues(dbhValue, lengthValue, volumeSub, volumeSob);
        }
    }
}
