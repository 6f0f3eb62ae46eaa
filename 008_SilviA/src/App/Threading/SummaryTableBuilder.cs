/*
 * Turns per-species key-figure rows into a transposed display table. It sorts the rows by
 * presentation order and writes each row's derived ratio, average and median fields in place. It
 * then builds a DataTable whose first column holds translated labels and whose further columns
 * each hold one species' values. The derived fields are written onto the caller's row objects
 * before the table is read, so the table can only be filled after that loop. A null or empty list
 * yields null instead of a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace App.Threading
{
    static class SummaryTableBuilder
    {
        /// <summary>
        /// Each element is dereferenced by the sort key and the loop, so the list must not contain
        /// null rows. Callers must handle a null return.
        /// </summary>
        internal static DataTable BuildSummaryTable(List<SilviA.ViewModel.KeyFigureSummaryRow> rows)
        {
            if (rows == null)
            {
                return null;
            }
            if (!rows.Any())
            {
                return null;
            }
            // OrderBy is a stable sort, so rows with equal SpeciesGroupPresentationOrder keep
            // their incoming order. ToList makes a new list, so the caller's list keeps its order,
            // but the row objects themselves are shared and changed below.
            rows =
                rows.OrderBy(summaryRow =>
                    summaryRow.SpeciesGroupPresentationOrder).ToList();
            foreach (var row in rows)
            {
                // With VolumeSub zero, TimberPartOfTotalVolume is not assigned and keeps whatever
                // value it already had.
                if (row.VolumeSub != 0)
                {
                    row.TimberPartOfTotalVolume = string.Format("{0:0.00}",
                        row.TotalTimberProductVolumeSub /
                        row.VolumeSub);
                    row.PartDamageInTotalVolume = string.Format("{0:0.00}",
                        row.TotalWoodFaultVolumeSub /
                        row.VolumeSub);
                }
                // Shares are fractions, not percentages, formatted with two decimals in the
                // current culture: 12 manual cuts over 50 logs gives "0.24". The decimal casts
                // keep the fraction even when the counts are whole numbers, and a zero count gives
                // the text "0" instead of a division by zero.
                if (row.NumberOfLogs != 0)
                {
                    row.PartManualCuts =
                        string.Format("{0:0.00}",
                            (decimal) row.NumberOfManualCuts /
                            (decimal) row.NumberOfLogs);
                }
                else
                {
                    row.PartManualCuts = "0";
                }

                if (row.NumberOfTimberLogs != 0)
                {
                    row.PartManualCutsInTimberLogs = string.Format("{0:0.00}",
                        (decimal) row.NumberOfManualCutsOnTimber /
                        (decimal) row.NumberOfTimberLogs);
                }
                else
                {
                    row.PartManualCutsInTimberLogs = "0";
                }

                if (row.NumberOfRootTimberLogs != 0)
                {
                    row.PartManualCutsInTimberRootLogs = string.Format("{0:0.00}",
                        (decimal) row.NumberOfManualCutsOnRootTimber /
                        (decimal) row.NumberOfRootTimberLogs);
                }
                else
                {
                    row.PartManualCutsInTimberRootLogs = "0";
                }

                if (row.VolumeSub != 0)
                {
                    row.PartDamageInTotalVolume = string.Format("{0:0.00}",
                        row.TotalWoodFaultVolumeSub /
                        row.VolumeSub);
                }
                else
                {
                    row.PartDamageInTotalVolume = "0";
                }

                // The denominator adds the fault volume back to the timber volume, so fault 2 with
                // timber 18 gives 2 / 20 = "0.10". Only the timber term is tested, so a fault
                // volume with zero timber volume still yields "0".
                if (row.TotalTimberVolumeWfSub != 0)
                {
                    row.PartDamageInTimberVolume = string.Format("{0:0.00}",
                        row.TotalWoodFaultVolumeSub /
                        (row.TotalTimberVolumeWfSub +
                         row.TotalWoodFaultVolumeSub));
                }
                else
                {
                    row.PartDamageInTimberVolume = "0";
                }

                // Same rule for root logs: fault 1 with root timber 4 gives 1 / 5 = "0.20".
                if (row.TotalRootTimberVolumeWfSub != 0)
                {
                    row.PartDamageOnRootLogsInTimberVolume = string.Format("{0:0.00}",
                        row.TotalWoodFaultTimberRootVolumeSub /
                        (row.TotalRootTimberVolumeWfSub +
                         row.TotalWoodFaultTimberRootVolumeSub));
                }
                else
                {
                    row.PartDamageOnRootLogsInTimberVolume = "0";
                }

                // Averages stay numeric, rounded to three decimals with Math.Round's default
                // midpoint-to-even rule: volume 12.5 over 50 stems gives 0.25. With zero stems,
                // both averages keep their prior values.
                if (row.NumberOfStems != 0)
                {
                    row.AverageStemVolumeSob =
                        Math.Round(
                            row.VolumeSob / row.NumberOfStems,
                            3);
                    row.AverageStemVolumeSub =
                        Math.Round(
                            row.VolumeSub / row.NumberOfStems,
                            3);
                }

                // A null diameter list and an empty one both give "0". Otherwise the value from
                // Extensions.Median is shown with one decimal.
                if (row.TopDiameterLastCut != null)
                {
                    if (row.TopDiameterLastCut.Any())
                    {
                        row.TopDiameterAtLastCut =
                            string.Format("{0:0.0}", Extensions.Median(row.TopDiameterLastCut));
                    }
                    else
                    {
                        row.TopDiameterAtLastCut = "0";
                    }
                }
                else
                {
                    row.TopDiameterAtLastCut = "0";
                }

                if (row.TopDiameterLastTimberCut != null)
                {
                    if (row.TopDiameterLastTimberCut.Any())
                    {
                        row.TopDiameterAtLastTimberCut =
                            string.Format("{0:0.0}", Extensions.Median(row.TopDiameterLastTimberCut));
                    }
                    else
                    {
                        row.TopDiameterAtLastTimberCut = "0";
                    }
                }
                else
                {
                    row.TopDiameterAtLastTimberCut = "0";
                }
            }

            // The table is transposed: column 0 names the variable, and each later column is one
            // species in the sorted order. Columns.Add throws DuplicateNameException if two
            // species share a name or a species name equals the label column's name.
            var table = new DataTable();
            var variableColumn =
                table.Columns.Add(SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Variable"));
            foreach (var speciesRow in rows)
            {
                table.Columns.Add(speciesRow.SpecieName);
            }

            // Eighteen rows, indices 0 to 17. Rows 3, 7, 11 and 15 get no label or values and stay
            // blank between the groups of figures.
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            table.Rows.Add(table.NewRow());
            // The row indices used here must match those written in the value loop below, so
            // moving a figure means changing both places.
            table.Rows[0][0] = SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Trees", "Label_Number_of_trees");
            table.Rows[1][0] = SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Volume_m3fub_per_ha_i_bark", "Label_Volume_m3fub_per_ha_i_bark");
            table.Rows[2][0] = SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable", "Label_Volume_per_stem");
            table.Rows[4][0] = SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable", "Label_Number_of_logs");
            table.Rows[5][0] = SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable", "Label_Number_of_timber_logs");
            table.Rows[6][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Timber_in_volume_fub");
            table.Rows[8][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Part_in_crosscuts_labeled");
            table.Rows[9][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Part_in_crosscuts_labeled_on_timber_logs");
            table.Rows[10][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Crosscuts_labeled_root_timber_logs");
            table.Rows[12][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Part_of_the_total_volume_damaged_by_xylem_fault");
            table.Rows[13][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Part_of_the_timber_volume_damaged_by_xylem_fault");
            table.Rows[14][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Part_of_the_root_timber_volume_damaged_by_xylem_fault");
            table.Rows[16][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Diameter_at_pre_cut");
            table.Rows[17][0] =
                SilviA.ViewModel.LanguageHandler.GetLanguageText("Label_Variable",
                    "Label_Diameter_at_pre_cut_timber");
            // Starts at 1 because column 0 holds the labels. Rows are walked in the same order the
            // species columns were added, so each species lands in its own column. The columns are
            // string-typed by default, so counts and rounded volumes are stored as text alongside
            // the preformatted shares.
            int columnIndex = 1;
            foreach (var summaryRow in rows)
            {
                table.Rows[0][columnIndex] = summaryRow.NumberOfStems;
                // Rounds to one decimal only for the table cell; the row's own VolumeSub is left
                // unchanged.
                table.Rows[1][columnIndex] = Math.Round(summaryRow.VolumeSub, 1);
                table.Rows[2][columnIndex] = summaryRow.AverageStemVolumeSub;
                table.Rows[4][columnIndex] = summaryRow.NumberOfLogs;
                table.Rows[5][columnIndex] = summaryRow.NumberOfTimberLogs;
                table.Rows[6][columnIndex] = summaryRow.TimberPartOfTotalVolume;
                table.Rows[8][columnIndex] = summaryRow.PartManualCuts;
                table.Rows[9][columnIndex] = summaryRow.PartManualCutsInTimberLogs;
                table.Rows[10][columnIndex] = summaryRow.PartManualCutsInTimberRootLogs;
                table.Rows[12][columnIndex] = summaryRow.PartDamageInTotalVolume;
                table.Rows[13][columnIndex] = summaryRow.PartDamageInTimberVolume;
                table.Rows[14][columnIndex] =
                    summaryRow.PartDamageOnRootLogsInTimberVolume;
                table.Rows[16][columnIndex] = summaryRow.TopDiameterAtLastCut;
                table.Rows[17][columnIndex] = summaryRow.TopDiameterAtLastTimberCut;
                columnIndex++;
            }

            return table;
        }
    }
}
