/*
 * Turns the first machine of a harvested production into a five-column table of log counts and
 * volumes. It walks each stem's logs and adds each log to the row for its species text and product
 * name, creating that row on first use. The columns exist even when the table comes back empty, so
 * callers can bind to them without checks.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Builds the tables that the harvested production tabs show.
    /// </summary>
    public class DataTableBuilderHandler
    {
        /// <summary>
        /// Logs and volumes per species and product of the harvested production, a row per pair.
        /// With combineKeys the species are told apart by user id, otherwise by key. messages gets
        /// the stem number of each stem with a log of a product the file does not define.
        /// </summary>
        public DataTable AddProductInformation(HarvestedProductionType harvestedProduction, bool combineKeys, out List<string> messages)
        {
            messages = new List<string>();
            var table = new DataTable();
            table.Columns.Add("Species", typeof(string));
            table.Columns.Add("Product", typeof(string));
            table.Columns.Add("NumberOfLogs", typeof(int));
            table.Columns.Add("VolumeM3Sub", typeof(decimal));
            table.Columns.Add("VolumeM3Sob", typeof(decimal));

            // With no production, no machine or no stems, the empty table is returned; null stems
            // are skipped below.
            var machine = harvestedProduction?.Machine?.FirstOrDefault();
            if (machine?.Stem == null)
            {
                return table;
            }
            foreach (StemHarvestedProductionType stem in machine.Stem.Where(s => s != null))
            {
                LogHarvestedProductionType[] logs = (stem.Item as SingleTreeProcessedStemType)?.Log ?? (stem.Item as MultiTreeProcessedStemType)?.Log;
                if (logs == null)
                {
                    continue;
                }
                var speciesGroup = machine.SpeciesGroupDefinition?.FirstOrDefault(s => s.SpeciesGroupKey == stem.SpeciesGroupKey);
                // The conditional binds looser than ??, so with combineKeys the user id is used as
                // it is. Otherwise the group name is used, falling back to the key's text when the
                // stem's key has no definition.
                string species = combineKeys ? speciesGroup?.SpeciesGroupUserID : speciesGroup?.SpeciesGroupName ?? stem.SpeciesGroupKey.ToString();
                foreach (LogHarvestedProductionType log in logs)
                {
                    var product = machine.ProductDefinition?.FirstOrDefault(p => p.ProductKey == log.ProductKey)?.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    if (product == null)
                    {
                        // Each stem number is listed once, however many of its logs lack a
                        // classified product definition.
                        if (!messages.Contains(stem.StemNumber))
                        {
                            messages.Add(stem.StemNumber);
                        }
                        continue;
                    }
                    // Rows are found by scanning the table for the same species text and product
                    // name, so each pair gets one row.
                    DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Species"] == species && (string)r["Product"] == product.ProductName);
                    if (row == null)
                    {
                        row = table.Rows.Add(species, product.ProductName, 0, 0m, 0m);
                    }
                    // Each log counts once, whatever volumes it carries; only m3sub and m3sob
                    // volumes are summed, and others are ignored.
                    row["NumberOfLogs"] = (int)row["NumberOfLogs"] + 1;
                    foreach (var volume in log.LogVolume ?? new LogVolumeType[0])
                    {
                        if (volume.logVolumeCategory == LogVolumeCategoryType.m3sub)
                            row["VolumeM3Sub"] = (decimal)row["VolumeM3Sub"] + volume.Value;
                        else if (volume.logVolumeCategory == LogVolumeCategoryType.m3sob)
                            row["VolumeM3Sob"] = (decimal)row["VolumeM3Sob"] + volume.Value;
                    }
                }
            }
            return table;
        }
    }
}
