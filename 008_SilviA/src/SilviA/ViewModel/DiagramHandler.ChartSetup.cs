/*
 * Builds the harvester chart for the selected species and its selected product from whichever
 * production source is loaded, then passes axis labels and series to CreateDiagram. The stem type
 * and chart type pick a branch. Each branch fills either a dictionary of per-product totals or,
 * for matrix charts, x labels, stack names and one value list per matrix row; most branches also
 * set the roundingMode field. Sources are tried in a fixed order, so the first non-null handler
 * decides where the data comes from. When neither totals nor matrix rows were found, the chart is
 * collapsed and a not-enough-data notice is shown instead. SelectedSpecie, SpecieProductsList and
 * both chart selections must be set before the call, because the chart selections are read without
 * a null check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.SilviCalc;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel.StanForD_v2p1;
using SilviA.ViewModel.StanForD_v3p6;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Rebuilds the chart from scratch on each call. All axis lists are local, and only
        /// roundingMode, the two visibility properties and the diagram are changed. When no species
        /// or no product is selected it returns before any visibility is set, so whatever was shown
        /// before stays on screen.
        /// </summary>
        public void SetupChart()
        {
            // SelectedSpecie supplies SpeciesGroupKey, which the harvested-production and totals
            // sources are matched by, and SpeciesGroupName, which the prd-file lookups are matched
            // by.
            if (SelectedSpecie == null) return;

            // Filled by the total-chart branches with product key to value, and left empty by the
            // matrix branches. Each source query filters on the selected product, so it normally
            // holds a single entry.
            var totalValues = new Dictionary<string, double>();
            // Accumulator the totals are copied into before plotting. A key that is met again has
            // its value added to the existing one.
            var allValues = new Dictionary<string, double>();

            // Holds matrix column names in the matrix branches. Product keys from allValues are
            // appended after the switch.
            var xAxis = new List<string>();
            // Single series used by the total charts, parallel to the product keys appended to
            // xAxis.
            var yAxis = new List<double>();
            // One name per matrix row, taken from the row's first cell and passed as the stack
            // labels.
            var stack = new List<string>();
            // One inner list per matrix row, each with one value per kept column, so
            // volListPerProd[j][k-1] lines up with stack[j] and with the (k-1)-th column label in
            // xAxis.
            var volListPerProd = new List<List<double>>();

            var ddp = SpecieProductsList.Where(q => q.SpeciesGroupKey == SelectedSpecie.SpeciesGroupKey).Select(x => x.ProductType).ToDictionary(x => x, x => x);
            // Takes the first product of the selected species group whose IsSelected flag is set,
            // and its ProductType becomes the key every source is filtered by. If several are
            // selected, only the first in list order is charted; if none is, the result is null.
            var productText = SpecieProductsList.Where(q => q.SpeciesGroupKey == SelectedSpecie.SpeciesGroupKey && q.IsSelected).Select(x => x.ProductType).FirstOrDefault();

            // No selected product means a return before any visibility is changed.
            if (string.IsNullOrWhiteSpace(productText)) return;

            // The stem type chooses between the single-tree and multi-tree branches.
            // AllTreeFelling, or any value not listed, loads nothing and reaches the empty check
            // below, which shows the notice.
            var stemType = SelectedHarvesterChartStemType.HarvesterChartStemType;
            switch (stemType)
            {
                // Single-tree total charts try harvestedProductionV2p1, prdFileHandler,
                // totalHarvestedProductionV2p1 and totalHarvestedProductionV3p6 in that order. The
                // matrix charts try harvestedProductionV2p1, harvestedProductionV3p6 and
                // prdFileHandler.
                case HarvesterChartStemTypeEnum.SingleTreeProcessing:

                    switch (SelectedHarvesterChartType.HarvesterChartType)
                    {
                        // Log-count chart: only rows for the selected product are read, with the
                        // number of logs as the value.
                        case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:

                            // Log counts are whole numbers, so no rounding is applied.
                            // roundingMode is a field, so this value outlasts the call.
                            roundingMode = RoundingMode.NoRounding;

                            // Once a source is non-null, none of the later sources is consulted,
                            // even if this one holds nothing for the product.
                            // harvestedProductionV3p6 is not consulted for this chart type.
                            if (harvestedProductionV2p1 != null)
                            {
                                // Rows are filtered by ProductUID but keyed by Product, so the x
                                // label comes from Product. ToDictionary throws on a duplicate
                                // key, so the filter must leave only one row per Product value.
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.NrOfLogs }).ToDictionary(x => x.Product, x => x.NrOfLogs);
                            }
                            else if (prdFileHandler != null)
                            {
                                // A null SpecieList loads nothing and leads to the notice. There
                                // is no fall-through to the totals sources once prdFileHandler is
                                // set.
                                if (prdFileHandler.SpecieList != null)
                                {
                                    // This takes the assortment list of the first species with a
                                    // matching group name. It is keyed by product UID, with the
                                    // log count as the value. Only the selected assortment is
                                    // included. With no such species it stays empty, which shows
                                    // the notice.
                                    totalValues = prdFileHandler.SpecieList.Where(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName).Take(1).SelectMany(y => y.AssortmentList).Where(x => x.ProductUID == productText).Select(b => new { b.ProductUID, b.LogCount }).ToDictionary(x => x.ProductUID, x => x.LogCount);

                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                // Reads only the first operator's species totals, with the species
                                // matched by SpeciesGroupNumber against SpeciesGroupKey. A species
                                // that is not there leaves totalValues empty rather than throwing.
                                var obj = totalHarvestedProductionV2p1.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                // Filtered and keyed by ProductNumber, with LogCount as the value.
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.LogCount }).ToDictionary(k => k.ProductNumber, x => x.LogCount);
                            }
                            else if (totalHarvestedProductionV3p6 != null)
                            {
                                // Same lookup against the 3.6 totals type: first operator only,
                                // with the species matched by group number.
                                var obj = totalHarvestedProductionV3p6.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.LogCount }).ToDictionary(k => k.ProductNumber, x => x.LogCount);
                            }

                            break;
                        case HarvesterChartTypeEnum.TotalPricePerProduct:

                            // The price chart and both volume charts use VolumeRounding.
                            roundingMode = RoundingMode.VolumeRounding;


                            // Same source order as the log-count chart, reading the Value field
                            // instead of the log count.
                            if (harvestedProductionV2p1 != null)
                            {
                                // Value is the field this price chart plots for the
                                // harvested-production source, still keyed by Product.
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Value }).ToDictionary(x => x.Product, x => x.Value);
                            }
                            else if (prdFileHandler != null)
                            {
                                if (prdFileHandler.SpecieList != null)
                                {
                                    // Same first-matching-species lookup as the log-count chart,
                                    // with TotalPrice as the value.
                                    totalValues = prdFileHandler.SpecieList.Where(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName).Take(1).SelectMany(y => y.AssortmentList).Where(x => x.ProductUID == productText).Select(b => new { b.ProductUID, b.TotalPrice }).ToDictionary(k => k.ProductUID, x => x.TotalPrice);
                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                var obj = totalHarvestedProductionV2p1.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                // The totals files supply Value per product, keyed by
                                // ProductNumber.
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.Value }).ToDictionary(k => k.ProductNumber, x => x.Value);
                            }
                            else if (totalHarvestedProductionV3p6 != null)
                            {
                                var obj = totalHarvestedProductionV3p6.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.Value }).ToDictionary(k => k.ProductNumber, x => x.Value);
                            }

                            break;
                        case HarvesterChartTypeEnum.TotalM3SubPerProduct:

                            // Under-bark volume chart.
                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // Underbark is the plotted value for the harvested-production
                                // source.
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Underbark }).ToDictionary(x => x.Product, x => x.Underbark);
                            }
                            else if (prdFileHandler != null)
                            {
                                if (prdFileHandler.SpecieList != null)
                                {
                                    // The prd assortments provide under-bark volume as MSub.
                                    totalValues = prdFileHandler.SpecieList.Where(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName).Take(1).SelectMany(y => y.AssortmentList).Where(x => x.ProductUID == productText).Select(b => new { b.ProductUID, b.MSub }).ToDictionary(k => k.ProductUID, x => x.MSub);

                                }

                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                var obj = totalHarvestedProductionV2p1.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                // The totals files read Underbark per product, keyed by
                                // ProductNumber.
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.Underbark }).ToDictionary(k => k.ProductNumber, x => x.Underbark);

                            }
                            else if (totalHarvestedProductionV3p6 != null)
                            {
                                var obj = totalHarvestedProductionV3p6.OperatorInformationList[0].TotalSpecieProductionList.FirstOrDefault(x => x.SpeciesGroupNumber == SelectedSpecie.SpeciesGroupKey);
                                if (obj != null) totalValues = obj.TotalProductProductionList.Where(x => x.ProductNumber == productText).Select(z => new { z.ProductNumber, z.Underbark }).ToDictionary(k => k.ProductNumber, x => x.Underbark);

                            }

                            break;
                        case HarvesterChartTypeEnum.TotalM3SobPerProduct:

                            // On-bark volume chart, with the same source order as the other total
                            // charts.
                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // Overbark is the plotted value for the harvested-production
                                // source.
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Overbark }).ToDictionary(x => x.Product, x => x.Overbark);
                            }
                            else if (prdFileHandler != null)
                            {
                                if (prdFileHandler.SpecieList != null)
                                {
                                    // MOverbark is read from the first matching species'
                                    // assortments.
                                    totalValues = prdFileHandler.SpecieList.Where(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName).Take(1).SelectMany(y => y.AssortmentList).Where(x => x.ProductUID == productText).Select(b => new { b.ProductUID, b.MOverbark }).ToDictionary(k => k.ProductUID, x => x.MOverbark);

                                }

                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                // Only the first machine is read, and the selected species must be
                                // present in its totals, because TotalLogs is read from the
                                // FirstOrDefault result directly. Only the selected product is
                                // included, keyed by product number, with on-bark volume as the
                                // value.
                                totalValues = totalHarvestedProductionV2p1.TotalHarvestedProductionType.Machine[0].Total.FirstOrDefault(x => x.SpeciesGroupKey == SelectedSpecie.SpeciesGroupKey).TotalLogs.Where(x => x.ProductKey == productText).Select(x => new { ProductNumber = x.ProductKey, QuantityOnBark = (double)x.TotalProductVolume.Where(v => v.totalProductVolumeCategory == EvdaNix.Schema.StanForD.StanForD2010.V2p1.LogVolumeCategoryType.m3sob).Sum(v => v.Value) }).ToDictionary(y => y.ProductNumber, y => y.QuantityOnBark);
                            }
                            else if (totalHarvestedProductionV3p6 != null)
                            {
                                // Unlike the 2.1 totals, the species and product keys are compared
                                // and stored as strings through ToString(). For each matching log
                                // entry, only the volumes tagged m3sob are summed, and an entry
                                // with none gives 0. For example, m3sob entries of 1.5 and 2.0
                                // plus one m3sub entry give 3.5.
                                totalValues = totalHarvestedProductionV3p6.TotalHarvestedProductionType.Machine[0].Total.FirstOrDefault(x => x.SpeciesGroupKey.ToString() == SelectedSpecie.SpeciesGroupKey).TotalLogs.Where(x => x.ProductKey.ToString() == productText).Select(x => new { ProductNumber = x.ProductKey.ToString(), QuantityOnBark = (double)x.TotalProductVolume.Where(v => v.totalProductVolumeCategory == EvdaNix.Schema.StanForD.StanForD2010.V4p1.LogVolumeCategoryType.m3sob).Sum(v => v.Value) }).ToDictionary(y => y.ProductNumber, y => y.QuantityOnBark);
                            }

                            break;
                        case HarvesterChartTypeEnum.LogListPerProduct:

                            // The log list reads a per-log matrix instead of totals, so
                            // totalValues stays empty and the chart takes the stacked path.
                            roundingMode = RoundingMode.NoRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // GetLogMatrix returns a table for the species key and product in
                                // the LogReport layout. A null result skips the block and leaves
                                // the lists empty.
                                var data = harvestedProductionV2p1.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        // Column 0 holds the row label and the last column is left
                                        // out, so a table with 6 columns gives the labels of
                                        // columns 1 to 4.
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    // The last row is skipped as well, so 5 rows give 4 stacks,
                                    // from rows 0 to 3.
                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        // The row's first cell names it and becomes its stack
                                        // label.
                                        stack.Add(row[0].ToString());
                                        // A new inner list is opened for each row and filled
                                        // through Last() below, so the series keep the table's row
                                        // order.
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            // Each kept cell goes through its string form into
                                            // double.Parse, which uses the current culture. It
                                            // throws FormatException on an empty or non-numeric
                                            // cell, and that exception leaves SetupChart.
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }

                                }

                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                // Same matrix read from the 3.6 production data when no 2.1
                                // production data is loaded.
                                var data = harvestedProductionV3p6.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }

                                }

                            }
                            else if (prdFileHandler != null)
                            {
                                // With only a prd file, the species is matched by group name
                                // rather than by key, and the first match is used.
                                var spec = prdFileHandler.SpecieList.FirstOrDefault(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName);

                                if (spec != null)
                                {
                                    // FirstOrDefault gives null when the species has no assortment
                                    // with this product UID, and that value is passed on as is.
                                    var assortment = spec.AssortmentList.FirstOrDefault(x => x.ProductUID == productText);

                                    // The prd handler builds a data view for the assortment, and
                                    // its Table is read with the same column and row bounds as the
                                    // matrices above. The log list passes an empty id and label.
                                    var data = prdFileHandler.LoadAssortmentInfoDataView(assortment, new IDValueObject("", ""))
                                        .Table;

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }

                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                // This break leaves the case at once, like the break after the
                                // chain. The totals files are not read for this chart type, so
                                // nothing is loaded and the empty check shows the notice.
                                break;
                            }

                            break;
                        case HarvesterChartTypeEnum.VolumeListPerProduct:

                            // The volume list uses VolumeRounding and the PriceTypeVolume matrix
                            // layout.
                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // The arguments are the same as for the log list; only the report
                                // type differs.
                                var data = harvestedProductionV2p1.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.PriceTypeVolume);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                // Same PriceTypeVolume matrix, read from the 3.6 production data.
                                var data = harvestedProductionV3p6.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.PriceTypeVolume);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (prdFileHandler != null)
                            {
                                // The species is again matched by group name, and the first match
                                // supplies the assortment.
                                var spec = prdFileHandler.SpecieList.FirstOrDefault(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName);

                                if (spec != null)
                                {
                                    var assortment = spec.AssortmentList.FirstOrDefault(x => x.ProductUID == productText);

                                    // Here the view is requested with the VolSub id and a
                                    // localized label from the string table, where the log list
                                    // passes empty strings.
                                    var data = prdFileHandler.LoadAssortmentInfoDataView(assortment, new IDValueObject("VolSub", global::App.Threading.Strings.GetString(103868))).Table;

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                // As with the log list, the totals files supply nothing for this
                                // chart.
                                break;
                            }

                            break;
                        case HarvesterChartTypeEnum.LengthDistributionPerProduct:

                            // The length distribution reads the same LogReport matrix, with the
                            // same empty view id for prd files, as the log list. It differs only
                            // in the chart title passed to CreateDiagram.
                            roundingMode = RoundingMode.NoRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                var data = harvestedProductionV2p1.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                var data = harvestedProductionV3p6.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (prdFileHandler != null)
                            {
                                var spec = prdFileHandler.SpecieList.FirstOrDefault(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName);
                                if (spec != null)
                                {
                                    var assortment = spec.AssortmentList.FirstOrDefault(x => x.ProductUID == productText);
                                    var data = prdFileHandler.LoadAssortmentInfoDataView(assortment, new IDValueObject("", "")).Table;

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }

                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                break;
                            }

                            break;
                        case HarvesterChartTypeEnum.DiameterDistributionPerProduct:

                            // The diameter distribution also uses the LogReport matrix and, for
                            // prd files, the empty view id.
                            roundingMode = RoundingMode.NoRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                var data = harvestedProductionV2p1.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            
                            if (harvestedProductionV3p6 != null)
                            {
                                var data = harvestedProductionV3p6.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.LogReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            else if (prdFileHandler != null)
                            {
                                var spec = prdFileHandler.SpecieList.FirstOrDefault(x => x.SpeciesGroupName == SelectedSpecie.SpeciesGroupName);
                                if (spec != null)
                                {
                                    var assortment = spec.AssortmentList.FirstOrDefault(x => x.ProductUID == productText);

                                    var data = prdFileHandler.LoadAssortmentInfoDataView(assortment, new IDValueObject("", "")).Table;

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }

                                }
                            }
                            else if (totalHarvestedProductionV2p1 != null)
                            {
                                break;
                            }

                            break;
                        default:
                            // Any single-tree chart type not handled above throws
                            // ArgumentOutOfRangeException out of SetupChart.
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case HarvesterChartStemTypeEnum.MultiTreeProcessing:

                    // The multi-tree branch reads only harvestedProductionV2p1 and then
                    // harvestedProductionV3p6, so prd files and totals files give no data here.
                    switch (SelectedHarvesterChartType.HarvesterChartType)
                    {
                        // For multi-tree processing the length and diameter charts load nothing,
                        // so they always end at the notice.
                        case HarvesterChartTypeEnum.LengthDistributionPerProduct:
                            break;
                        case HarvesterChartTypeEnum.DiameterDistributionPerProduct:
                            break;
                        // roundingMode is not assigned in this case, so it keeps the value the
                        // previous call left.
                        case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
                            if (harvestedProductionV2p1 != null)
                            {
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.NrOfLogs }).ToDictionary(x => x.Product, x => x.NrOfLogs);
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                // The 3.6 production data is read the same way as 2.1: filtered by
                                // ProductUID and keyed by Product.
                                totalValues = harvestedProductionV3p6.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.NrOfLogs }).ToDictionary(x => x.Product, x => x.NrOfLogs);
                            }

                            break;
                        case HarvesterChartTypeEnum.TotalPricePerProduct:

                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Value }).ToDictionary(x => x.Product, x => x.Value);
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                totalValues = harvestedProductionV3p6.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Value }).ToDictionary(x => x.Product, x => x.Value);
                            }

                            break;
                        case HarvesterChartTypeEnum.TotalM3SubPerProduct:
                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Underbark }).ToDictionary(x => x.Product, x => x.Underbark);
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                totalValues = harvestedProductionV3p6.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Underbark }).ToDictionary(x => x.Product, x => x.Underbark);
                            }

                            break;
                        case HarvesterChartTypeEnum.TotalM3SobPerProduct:

                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Overbark }).ToDictionary(x => x.Product, x => x.Overbark);
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                totalValues = harvestedProductionV3p6.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.Overbark }).ToDictionary(x => x.Product, x => x.Overbark);
                            }

                            break;
                        // The multi-tree log list plots per-product log counts in totalValues
                        // rather than a matrix.
                        case HarvesterChartTypeEnum.LogListPerProduct:

                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // The final switch sends this chart type to the stacked call,
                                // which receives the product keys as x labels together with stack
                                // and series lists that are still empty; yAxis is not passed.
                                totalValues = harvestedProductionV2p1.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.NrOfLogs }).ToDictionary(x => x.Product, x => x.NrOfLogs);
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                totalValues = harvestedProductionV3p6.ProductionPerProduct.Where(x => x.ProductUID == productText).Select(z => new { z.Product, z.NrOfLogs }).ToDictionary(x => x.Product, x => x.NrOfLogs);
                            }

                            break;
                        case HarvesterChartTypeEnum.VolumeListPerProduct:

                            roundingMode = RoundingMode.VolumeRounding;

                            if (harvestedProductionV2p1 != null)
                            {
                                // The bunched on-bark volume matrix is read with the same column
                                // and row bounds as the single-tree matrices.
                                var data = harvestedProductionV2p1.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.BunchedVolumeOnBarkReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                 }
                            }
                            else if (harvestedProductionV3p6 != null)
                            {
                                var data = harvestedProductionV3p6.GetLogMatrix(SelectedSpecie.SpeciesGroupKey, productText, "", HarvestedProductionHandler.ProductMatrixReportType.BunchedVolumeOnBarkReport);

                                if (data != null)
                                {
                                    // Append the x columns

                                    for (var i = 1; i < data.Columns.Count - 1; i++)
                                    {
                                        xAxis.Add(data.Columns[i].ColumnName);
                                    }

                                    for (var j = 0; j < data.Rows.Count - 1; j++)
                                    {
                                        var row = data.Rows[j];
                                        stack.Add(row[0].ToString());
                                        volListPerProd.Add(new List<double>());

                                        for (var k = 1; k < data.Columns.Count - 1; k++)
                                        {
                                            volListPerProd.Last().Add(double.Parse(row[k].ToString()));
                                        }
                                    }
                                }
                            }
                            // No prd or totals source is tried for this chart.
                            break;
                        default:
                            // Any multi-tree chart type not handled above also throws
                            // ArgumentOutOfRangeException.
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case HarvesterChartStemTypeEnum.AllTreeFelling:

                    // All-tree felling loads no data and reaches the notice.
                    break;
            }

            // The notice is shown only when both the matrix rows and the totals are empty, so
            // matrix data alone is enough to draw.
            if (volListPerProd.Count == 0)
            {
                if (totalValues.Count == 0)
                {
                    // there is no harvesting info
                    ChartVisibility = Visibility.Collapsed;
                    // Both visibilities are set together here and after the check, so one of chart
                    // and notice is visible and the other collapsed.
                    NotEnoughDataVisibility = Visibility.Visible;
                    return;
                }

            }

            // Copies the totals into allValues, adding onto a key's existing value. Because
            // totalValues is itself a dictionary, each of its keys arrives once per call.
            foreach (var keyValuePair in totalValues)
            {
                if (!allValues.ContainsKey(keyValuePair.Key))
                {
                    allValues.Add(keyValuePair.Key, keyValuePair.Value);
                }
                else
                {
                    allValues[keyValuePair.Key] += keyValuePair.Value;
                }
            }


            foreach (var keyValuePair in allValues)
            {
                // Product keys are appended after any matrix column names, and the i-th value
                // added to yAxis pairs with the i-th key added here. For example, an entry with
                // key A and value 12 gives the label A with a bar of 12.
                xAxis.Add(keyValuePair.Key);
                yAxis.Add(keyValuePair.Value);
            }


            // Data is present at this point, so the chart is shown and the notice hidden before
            // drawing.
            ChartVisibility = Visibility.Visible;
            NotEnoughDataVisibility = Visibility.Collapsed;

            // The total charts draw one series with no stack labels. Every other chart type draws
            // one series per matrix row, with the row names as stacks.
            switch (SelectedHarvesterChartType.HarvesterChartType)
            {
                case HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
                case HarvesterChartTypeEnum.TotalPricePerProduct:
                case HarvesterChartTypeEnum.TotalM3SubPerProduct:
                case HarvesterChartTypeEnum.TotalM3SobPerProduct:
                    // yAxis is wrapped in a one-element array to match the series parameter, and
                    // null is passed for the stack labels.
                    CreateDiagram(SelectedHarvesterChartType.ChartTitle, xAxis, null, new[] { yAxis });
                    break;
                default:
                    // volListPerProd.ToArray() gives one series per matrix row, in the same order
                    // as the names in stack.
                    CreateDiagram(SelectedHarvesterChartType.ChartTitle, xAxis, stack, volListPerProd.ToArray());
                    break;
            }


        }

    }
}
