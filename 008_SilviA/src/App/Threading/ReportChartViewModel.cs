/*
 * Builds the data for a C1Chart from one of four report sources and redraws the chart whenever the
 * bound report type, chart style or label toggles change. Each constructor stores a single source
 * collection or DataView along with the chart. UpdateChart reads the source chosen by
 * ReportChartType into parallel name and value lists. For the stacked horizontal bar style it
 * instead turns the DataView's table into one series per row. The two Create methods produce the
 * series, and UpdateChart applies axis, legend and colour settings between BeginUpdate and
 * EndUpdate before attaching them, while properties raise change notifications through SetProperty
 * for binding.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using C1.WPF.C1Chart;
using SilviA.Classes;
using SilviA.ViewModel;

namespace App.Threading
{
    /// <summary>
    /// View model for a report chart: it keeps only the source passed to its constructor and pushes
    /// every redraw straight into the C1Chart it was given.
    /// </summary>
    internal class ReportChartViewModel : EventHandlingHelperClass
    {
        /// <summary>
        /// Only one of these four sources is set, by whichever constructor ran, and the others stay
        /// null. UpdateChart dereferences them with the null-forgiving operator, so the report type
        /// must belong to the source that was supplied.
        /// </summary>
        private readonly ProductionInfoSummaryRowCollection? productionInfoSummaryRowCollection;
        private readonly FelledProductionSummaryRowCollection? felledProductionSummaryRowCollection;
        private readonly ProductionRowCollection? productionRowCollection;
        private readonly DataView? dataView;
        /// <summary>
        /// Cast to int, this gives the number of decimal places Decimal.Round keeps for every
        /// plotted value in CreateDataSeriesCollection; Decimal.Round throws if that number falls
        /// outside 0 to 28.
        /// </summary>
        private RoundingMode RoundingModeValue;
        private C1Chart? c_chart;
        private string? c_chartHeading;
        private DataSeriesCollection? c_dataSeriesCollection;
        private ReportChartType _reportChartType;
        private ChartType _selectedReportChartType;
        private bool _chartStylePieButtonChecked;
        private bool _chartShowValuesButtonChecked;
        private bool _chartShowPercentageButtonChecked;
        private Visibility _chartLegendVisibility;
        private bool _chartButtonsEnabled;
        /// <summary>
        /// Starts checked, matching the Column chart type that the collection-based constructors
        /// select.
        /// </summary>
        private bool _chartStyleColumnButtonChecked = true;

        /// <summary>
        /// For summary rows by species or product, starting in column style; nothing is drawn until
        /// UpdateChart runs or a redrawing property changes.
        /// </summary>
        public ReportChartViewModel(ProductionInfoSummaryRowCollection rows, ReportChartType reportChartType, C1Chart chart)
        {
            productionInfoSummaryRowCollection = rows;
            _reportChartType = reportChartType;
            Chart = chart;
            _selectedReportChartType = ChartType.Column;
        }

        /// <summary>
        /// For felled production rows, which UpdateChart labels by species name.
        /// </summary>
        public ReportChartViewModel(FelledProductionSummaryRowCollection rows, ReportChartType reportChartType, C1Chart chart)
        {
            felledProductionSummaryRowCollection = rows;
            _reportChartType = reportChartType;
            Chart = chart;
            _selectedReportChartType = ChartType.Column;
        }

        /// <summary>
        /// For production rows carrying accumulated value, price per volume and sub volume value.
        /// </summary>
        public ReportChartViewModel(ProductionRowCollection rows, ReportChartType reportChartType, C1Chart chart)
        {
            productionRowCollection = rows;
            _reportChartType = reportChartType;
            Chart = chart;
            _selectedReportChartType = ChartType.Column;
        }

        /// <summary>
        /// For a table-shaped matrix report; the stacked horizontal bar style selected here sends
        /// UpdateChart down the matrix path, whatever ReportChartType is.
        /// </summary>
        public ReportChartViewModel(DataView view, ReportChartType reportChartType, C1Chart chart)
        {
            dataView = view;
            _reportChartType = reportChartType;
            Chart = chart;
            _selectedReportChartType = ChartType.StackedBarHorizontal;
        }

        ///<summary>Observable!! Chart to show</summary>
        public C1Chart? Chart
        {
            get => c_chart;
            set => SetProperty(ref c_chart, value);
        }


        public string? ChartHeading
        {
            get => c_chartHeading;
            set => SetProperty(ref c_chartHeading, value);
        }

        public DataSeriesCollection? DataSeriesCollection
        {
            get => c_dataSeriesCollection;
            set => SetProperty(ref c_dataSeriesCollection, value);
        }

        public ReportChartType ReportChartType
        {
            get => _reportChartType;
            set
            {
                // Redraws only when SetProperty reports an actual change, so assigning the same
                // report type again does no work.
                if (SetProperty(ref _reportChartType, value))
                    UpdateChart();
            }
        }

        public ChartType SelectedReportChartType
        {
            get => _selectedReportChartType;
            set
            {
                if (SetProperty(ref _selectedReportChartType, value))
                    UpdateChart();
            }
        }

        public bool ChartStyleColumnButtonChecked
        {
            get => _chartStyleColumnButtonChecked;
            set
            {
                // The flag is stored either way, but only checking the button changes the chart
                // type; unchecking leaves the current type in place.
                SetProperty(ref _chartStyleColumnButtonChecked, value);
                if (ChartStyleColumnButtonChecked)
                    SelectedReportChartType = ChartType.Column;
            }
        }

        public bool ChartStylePieButtonChecked
        {
            get => _chartStylePieButtonChecked;
            set
            {
                // Same pattern as the column button: checking switches to Pie, and the redraw
                // happens through SelectedReportChartType only if the type really changed.
                SetProperty(ref _chartStylePieButtonChecked, value);
                if (ChartStylePieButtonChecked)
                    SelectedReportChartType = ChartType.Pie;
            }
        }
        public bool ChartShowValuesButtonChecked
        {
            get => _chartShowValuesButtonChecked;
            set
            {
                // Values and percentages are exclusive labels. Checking this sets percentage to
                // false; that setter sees values already true and skips its own redraw, so exactly
                // one UpdateChart runs here. Unchecking while percentage is off redraws once
                // through the second test, which removes the labels.
                SetProperty(ref _chartShowValuesButtonChecked, value);
                if (ChartShowValuesButtonChecked)
                {
                    ChartShowPercentageButtonChecked = false;
                    UpdateChart();
                }
                if(!ChartShowPercentageButtonChecked && !ChartShowValuesButtonChecked)
                    UpdateChart();
            }
        }
        public bool ChartShowPercentageButtonChecked
        {
            get => _chartShowPercentageButtonChecked;
            set
            {
                // Mirror of the values toggle: checking this clears the values flag without a
                // redraw there, then redraws once here, and both flags false also redraws. The
                // SetProperty result is ignored, so setting the same value again still redraws.
                SetProperty(ref _chartShowPercentageButtonChecked, value);
                if (ChartShowPercentageButtonChecked)
                {
                    ChartShowValuesButtonChecked = false;
                    UpdateChart();

                }
                if (!ChartShowPercentageButtonChecked && !ChartShowValuesButtonChecked)
                    UpdateChart();
            }
        }

        public Visibility ChartLegendVisibility
        {
            get => _chartLegendVisibility;
            set => SetProperty(ref _chartLegendVisibility, value);
        }

        public bool ChartButtonsEnabled
        {
            get => _chartButtonsEnabled;
            set => SetProperty(ref _chartButtonsEnabled, value);
        }


        /// <summary>
        /// Fills names and values in step, so names[i] labels values[i], from the source matching
        /// ReportChartType; it then builds series and configures the chart. An empty source gives
        /// an empty series. Rows sharing a name are not merged and become separate points.
        /// </summary>
        public void UpdateChart()
        {
            List<string> names = new List<string>();
            List<double> values = new List<double>();
            ChartData chartData = new ChartData();

            // Enabled by default; only the matrix types and None below turn the style and label
            // buttons off.
            ChartButtonsEnabled = true;
            switch (ReportChartType)
            {
                case ReportChartType.SpeciesNumberOfStems:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(item.NumberOfStems);
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.SpeciesTotalVolume:
                case ReportChartType.ProductTotalVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        // Converted to double to fit the list; rounding to the chart's precision
                        // happens later in CreateDataSeriesCollection.
                        values.Add(Convert.ToDouble(item.TotalVolume));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.SpeciesSobVolume:
                case ReportChartType.ProductSobVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalVolumeSob));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.SpeciesSubVolume:
                case ReportChartType.ProductSubVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalVolumeSub));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.ProductNumberOfLogs:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(item.NumberOfLogs);
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.BunchedNumberOfStems:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.NumberOfBunchedStems));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.ProductBunchedNumberOfLogs:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.NumberOfBunchedLogs));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.BunchedTotalVolume:
                case ReportChartType.ProductBunchedTotalVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalBunchedVolume));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.BunchedSobVolume:
                case ReportChartType.ProductBunchedSobVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalBunchedVolumeSob));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.BunchedSubVolume:
                case ReportChartType.ProductBunchedSubVolume:
                    foreach (ProductionInfoSummaryRow item in productionInfoSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalBunchedVolumeSub));
                        names.Add(item.Name);
                    }
                    break;
                case ReportChartType.FelledNumberOfStems:
                    // Felled rows are labelled by SpecieName rather than Name.
                    foreach (FelledProductionSummaryRow item in felledProductionSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.NumberOfStems));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.FelledSobVolume:
                    foreach (FelledProductionSummaryRow item in felledProductionSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalVolumeSob));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.FelledSubVolume:
                    foreach (FelledProductionSummaryRow item in felledProductionSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalVolumeSub));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.FelledBunchedSobVolume:
                    foreach (FelledProductionSummaryRow item in felledProductionSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalBunchedVolumeSob));
                        names.Add(item.SpecieName);
                    }        
                    break;
                case ReportChartType.FelledBunchedSubVolume:
                    foreach (FelledProductionSummaryRow item in felledProductionSummaryRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.TotalBunchedVolumeSub));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.SpecieNetValue:
                    // Species-based types label each production row with SpecieName and
                    // product-based ones with ProductName, so the same row list yields two
                    // different charts.
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.AccumulatedValue));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.ProductNetValue:
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.AccumulatedValue));
                        names.Add(item.ProductName);
                    }
                    break;
                case ReportChartType.SpecieValuePriceVolume:
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.ValueM3Price));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.ProductValuePriceVolume:
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.ValueM3Price));
                        names.Add(item.ProductName);
                    }
                    break;
                case ReportChartType.SpecieValueSubVolume:
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.ValueFub));
                        names.Add(item.SpecieName);
                    }
                    break;
                case ReportChartType.ProductValueSubVolume:
                    foreach (ProductionRow item in productionRowCollection!)
                    {
                        values.Add(Convert.ToDouble(item.ValueFub));
                        names.Add(item.ProductName);
                    }
                    break;
                case ReportChartType.MatrixNoLogs:
                case ReportChartType.MatrixSobVolume:
                case ReportChartType.MatrixSubVolume:
                case ReportChartType.MatrixSobBunchedVolume:
                case ReportChartType.MatrixSubBunchedVolume:
                case ReportChartType.MatrixPriceTypeVolume:
                case ReportChartType.None:
                    // These types leave both lists empty and disable the buttons. Unless the style
                    // is stacked horizontal bars, an empty series is still drawn below.
                    ChartButtonsEnabled = false;
                    break;
                default:
                    // Any report type not listed ends the update with an exception whose message
                    // comes from the application's string table.
                    throw new ArgumentOutOfRangeException(Strings.GetString(96031));
            }

            // The matrix path ignores names and values and builds its series from the DataView
            // instead.
            if (SelectedReportChartType == ChartType.StackedBarHorizontal)
            {
                List<KeyValuePair<object, double>>? rowCategories, columnCategories;
                DataSeriesCollection = CreateMatrixSeriesCollection(out rowCategories, out columnCategories);
                // Null means the table has fewer than two rows. Returning here happens before
                // BeginUpdate, so the chart is left untouched and no update is left open.
                if (DataSeriesCollection == null)
                    return;

                Chart!.ChartType = SelectedReportChartType;
                Chart.BeginUpdate();
                // Grid lines are hidden on X and Z. X carries the column captions rotated -90
                // degrees and Z the row labels rotated 90 degrees, both at the Far annotation
                // position.
                Chart.View.AxisX.MajorGridStrokeThickness = 0;
                Chart.View.AxisZ.MajorGridStrokeThickness = 0;

                Chart.View.AxisX.AnnoPosition = AnnoPosition.Far;
                Chart.View.AxisZ.AnnoPosition = AnnoPosition.Far;
                Chart.View.AxisX.ItemsSource = columnCategories;
                Chart.View.AxisX.AnnoAngle = -90;
                Chart.View.AxisZ.ItemsSource = rowCategories;
                Chart.View.AxisZ.AnnoAngle = 90;
                Chart.View.AxisZ.FontWeight = FontWeights.Bold;
                Chart.View.AxisX.FontWeight = FontWeights.Bold;
                Chart.View.AxisY.FontWeight = FontWeights.Bold;
                Chart.View.AxisX.FontSize = 22;
                Chart.View.AxisY.FontSize = 22;
                // chartData gets no ItemNames on this path; categories come from the axis
                // ItemsSource lists, whose numeric values are the positions assigned in
                // CreateMatrixSeriesCollection.
                Chart.Data = chartData;
                foreach (var dataSeries in DataSeriesCollection!)
                    Chart.Data.Children.Add(dataSeries);
                Chart.EndUpdate();
                
                // Returning here keeps the single-series settings below from being applied over
                // the matrix layout.
                return;
            }

            // One series holding all values in name order; ItemNames gives the chart the matching
            // point names.
            DataSeriesCollection = CreateDataSeriesCollection(names, values);
            chartData.ItemNames = names;
            if (DataSeriesCollection == null)
                return;

            Chart!.ChartType = SelectedReportChartType;
            Chart.BeginUpdate();

            // Pie charts rely on the legend to name slices and get no axis settings. Other styles
            // hide the legend, colour every series olive drab, label X with the names at -45
            // degrees and start Y at zero.
            if (SelectedReportChartType == ChartType.Pie)
                ChartLegendVisibility = Visibility.Visible;
            else
            {
                foreach (var dataSeries in DataSeriesCollection)
                {
                    dataSeries.ConnectionFill = new SolidColorBrush(Colors.OliveDrab);
                    dataSeries.SymbolFill = new SolidColorBrush(Colors.OliveDrab);
                }
                ChartLegendVisibility = Visibility.Collapsed;
                Chart.View.AxisX.MajorGridStrokeThickness = 0;
                Chart.View.AxisY.MajorGridStrokeThickness = 0;
                Chart.View.AxisX.AnnoAngle = -45;
                Chart.View.AxisX.ItemsSource = names.ToArray();
                Chart.View.AxisX.AnnoPosition = AnnoPosition.Near;
                Chart.View.AxisY.Min = 0;
            }
            // A fresh ChartData from the start of this call replaces the old one, so series from
            // an earlier update are not carried over.
            Chart.Data = chartData;

            foreach (var dataSeries in DataSeriesCollection)
                Chart.Data.Children.Add(dataSeries);
            Chart.EndUpdate();
        }



        /// <summary>
        /// Turns the table behind the DataView into one XYDataSeries per row. Column 0 holds the
        /// row label, and neither the last column nor the last row is plotted. Example: 5 rows and
        /// 4 columns give column categories from columns 1 and 2 at positions 0 and 1, plus four
        /// series (rows 0 to 3) of two values each.
        /// </summary>
        private DataSeriesCollection? CreateMatrixSeriesCollection(out List<KeyValuePair<object, double>>? c_rowCategories, out List<KeyValuePair<object, double>>? c_columnCategories)
        {
            DataSeriesCollection dataSeriesCollection = new DataSeriesCollection();
            c_rowCategories = new List<KeyValuePair<object, double>>();
            c_columnCategories = new List<KeyValuePair<object, double>>();
            // Returns null for fewer than two rows, because the last row is never plotted and
            // nothing would remain.
            if(dataView!.Table.Rows.Count-1 < 1)
                return null;

            // Category positions start at 0 so they line up with index 0 of each series' values
            // array.
            for (int i = 1; i < dataView.Table.Columns.Count - 1; i++)
            {
                c_columnCategories.Add(new KeyValuePair<object, double>(dataView.Table.Columns[i].Caption, (i - 1)));
            }

            for (int i = 0; i < dataView.Table.Rows.Count-1; i++)
            {
                DataRow dataRow = dataView.Table.Rows[i];
                // Rows with fewer than two cells are skipped. A row of exactly two cells gives an
                // empty values array, since both its label and its last cell are excluded.
                if (dataRow.ItemArray.Length >= 2)
                {
                    c_rowCategories.Add(new KeyValuePair<object, double>(dataRow.ItemArray[0].ToString()!, (i )));
                    double[] values = new double[dataRow.ItemArray.Length - 2];
                    for (int j = 1; j < dataRow.ItemArray.Length - 1; j++)
                    {
                        values[j - 1] = Convert.ToDouble(dataRow.ItemArray[j]);
                    }
                    XYDataSeries p = new XYDataSeries() { ValuesSource = values };
                    dataSeriesCollection.Add(p);
                }
            }
            return dataSeriesCollection;
        }


        /// <summary>
        /// Builds a single series from the names and any number of value lists, each of which needs
        /// at least chartNames.Count entries.
        /// </summary>
        private DataSeriesCollection CreateDataSeriesCollection(List<string> chartNames, params List<double>[] chartValues)
        {
            DataSeriesCollection dataSeriesCollection = new DataSeriesCollection();
            DataSeries p = new DataSeries();
            // Only show point labels if Show Values or Show Percentages is checked
            if (ChartShowValuesButtonChecked == true)
            {
                // FindResource searches upward from the chart for the template key and throws if
                // it is absent; with neither toggle checked no template is set.
                p.PointLabelTemplate = (DataTemplate)Chart!.FindResource("pointLabelTemplateAlwaysShow");
            } else if(ChartShowPercentageButtonChecked == true)
            {
                p.PointLabelTemplate = (DataTemplate)Chart!.FindResource("pointLabelTemplateAlwaysShowPercentage");
            }
            List<decimal> values = new List<decimal>();
            for (int i = 0; i < chartNames.Count; i++)
                foreach (var valueList in chartValues)
                    values.Add(Decimal.Round(Convert.ToDecimal(valueList[i]), (int)RoundingModeValue));
            p.ValuesSource = values;
            dataSeriesCollection.Add(p);
            
            return dataSeriesCollection;
        }
    }
}
