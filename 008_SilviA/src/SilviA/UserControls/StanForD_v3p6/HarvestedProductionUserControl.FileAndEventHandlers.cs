using App.Threading;
using C1.WPF.C1Chart;
using SilviA.Classes;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvdaNix.StanForD;
using SilviA.ViewModel;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// The owner sets this. LoadHarvestedProduction is given this property, not the path the
        /// worker reads, and the diagram title comes from it too.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Reads the file on a worker thread; the view is filled and enabled when it is read.
        /// </summary>
        private void LoadFile(string filename)
        {
            // A fresh worker on each load, so handlers added to an earlier one are not run again.
            backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += (sender, e) =>
            {
                // Any version is read, and transformed into StanForD 2010 4.1 when it is older.
                e.Result = HarvestedProductionType.Deserialize((string)e.Argument, true, null);
            };
            backgroundWorker1.RunWorkerCompleted += (sender, e) =>
            {
                // RunWorkerCompleted runs on the thread that started the worker, so the read error
                // comes up on the UI thread. The lines that set the DataContext and enable the
                // control are then not reached.
                if (e.Error != null)
                {
                    throw e.Error;
                }

                // Only StemReaderException is caught here; any other failure in loading propagates
                // and the control stays as it was.
                try
                {
                    productionHandler.LoadHarvestedProduction((HarvestedProductionType)e.Result, FileName);
                }
                catch (StemReaderException exception)
                {
                    // The report is loaded but for the stems the message names; it shows.
                    MessageBox.Show(exception.Message, AppInfo.ProductLabel);
                }
                // Also runs after a StemReaderException, so a report missing some stems is still
                // shown.
                SetDataContext();
                // The control is enabled only on this path.
                this.IsEnabled = true;
            };
            backgroundWorker1.RunWorkerAsync(filename);
        }

        private void SetDataContext()
        {
            this.DataContext = productionHandler;

            var harvestedProduction = productionHandler.HarvestedProduction;
            FileInformationView.DataContext = harvestedProduction.HarvestedProductionHeader;
            MachineTypeView.DataContext = harvestedProduction;

            // Indexing throws if the report has no machine. An entry that is not a MachineType
            // gives null, which the ?. calls below allow for.
            var machine = harvestedProduction.Machine[0] as MachineType;
            // The contact views are made read-only before their data is set.
            ContactView1.SetReadonly(true);
            ContactView1.DataContext = machine?.MachineOwner;
            ContactView2.SetReadonly(true);
            ContactView2.DataContext = machine?.LoggingContractor;
            ObjectInfoView.DataContext = machine;

            TreeView1.LoadExtension(true, harvestedProduction.Extension);
            TreeView2.LoadExtension(true, machine?.Extension);

            // The SPI/PIN panel lists the species and products of the report in its own version.
            var harvester = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p6(harvestedProduction).Machine[0];
            SpiPinViewerView.SetHarvesterData(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);
        }

        /// <summary>
        /// Shows the production of this file in a diagram window.
        /// </summary>
        private void ShowDiagram()
        {
            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            // The title is the file name without its folders, so C:\work\one.xml gives the title
            // one.xml.
            popupWindow.AddUserControl(new DiagramUserControl(new FileInfoItem(FileName), productionHandler), System.IO.Path.GetFileName(FileName), ResizeMode.CanResizeWithGrip);
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Keeps the columns of the summary grid below a grid as wide as the grid's own.
        /// </summary>
        private static void AlignColumns(DataGrid grid, DataGrid summaryGrid)
        {
            // Stops at the shorter column list, so extra columns in either grid are left alone.
            for (int i = 0; i < grid.Columns.Count && i < summaryGrid.Columns.Count; i++)
            {
                // The width is only set when it differs. Setting it causes another layout pass,
                // and this runs on LayoutUpdated, so an unconditional set would go on without end.
                if (summaryGrid.Columns[i].Width.DisplayValue != grid.Columns[i].ActualWidth)
                {
                    summaryGrid.Columns[i].Width = new DataGridLength(grid.Columns[i].ActualWidth);
                }
            }
        }

        #region Summed production

        private void SpecieSummedProductionDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Null when nothing is selected or the item is not a ProductionInfoSummaryRow.
            productionHandler.SelectedProductionSummarySpecie = ProductionDetailGrid.SelectedItem as ProductionInfoSummaryRow;
            UpdateAllSummary();
        }

        private void SpecieSummedProductionDataGrid_LayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ProductionDetailGrid, ProductionSummaryGrid);
        }

        private void SummedProductionSpecieDiagramButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        private void ProductionProductDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void ProductionProductDataGrid_LayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ProductionTotalsGrid, ProductionCompareGrid);
        }

        private void SummedProductionProductDiagramButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        #endregion

        #region Bunched production

        private void BunchedProductionSummaryPerSpecieDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void BunchedProductionSummaryPerSpecieDataGrid_OnLayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ComparisonGrid, ComparisonDetailGrid);
        }

        private void BunchedProductionSummaryPerSpecieDiagramButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        private void BunchedProductionPerProductDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void BunchedProductionPerProductDataGrid_OnLayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ComparisonExportGrid, CycleGrid);
        }

        private void BunchedProductionPerProductDiagramButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        #endregion

        #region Felled production

        private void SummedFelledProductionDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void SummedFelledProductionDataGrid_OnLayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ExportGrid, ExportDetailGrid);
        }

        private void SummedFelledProductionDiagramButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        #endregion

        #region Value calculation

        private void ValueCalcSpecieDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void ValueCalcSpecieDataGrid_OnLayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ReportGrid, ReportDetailGrid);
        }

        private void ValueCalcSpecieButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        private void ValueCalcProductDataGrid_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateAllSummary();
        }

        private void ValueCalcProductDataGrid_OnLayoutUpdated(object sender, System.EventArgs e)
        {
            AlignColumns(ReportSummaryGrid, ReportTotalsGrid);
        }

        private void ValueCalcProductsButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        #endregion

        #region Log matrices

        private void SpecieProductListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            productionHandler.SelectedSpecieProductListViewItem = ArchiveListView.SelectedItem as SpecieProductListViewItem;
            // The log matrix follows the report tab that holds ArchiveDetailTabItem.
            ShowLogMatrix(ArchiveDetailTabItem.Parent as TabControl);
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes of the grids inside the tabs bubble up here as well.
            if (e.OriginalSource == sender)
            {
                ShowLogMatrix(sender as TabControl);
            }
        }

        /// <summary>
        /// The tabs stand in the order of the report types, so the selected tab gives the report.
        /// </summary>
        private void ShowLogMatrix(TabControl reportTabControl)
        {
            // Several products can be selected, and their matrices are combined.
            var selectedProducts = ArchiveListView.SelectedItems.OfType<SpecieProductListViewItem>().ToList();
            // With no tab control, no selected tab or no selected product, the grid keeps its
            // current content.
            if (reportTabControl == null || reportTabControl.SelectedIndex < 0 || !selectedProducts.Any())
            {
                return;
            }

            // The cast does not check the range. A tab beyond the last ProductMatrixReportType
            // value gives an undefined value rather than an error.
            var reportType = (HarvestedProductionHandler.ProductMatrixReportType)reportTabControl.SelectedIndex;
            // A null matrix clears the grid.
            ArchiveGrid.ItemsSource = productionHandler.GetCombinedLogMatrix(selectedProducts, reportType)?.DefaultView;
        }

        private void LogSummaryDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.PropertyType == typeof(decimal) && e.Column is DataGridTextColumn column)
            {
                // Decimal columns show two decimals with group separators in the current culture;
                // in en-US, 1234.5 shows as 1,234.50.
                column.Binding.StringFormat = "N2";
            }
        }

        private void MatrixChartProductsButton_Click(object sender, RoutedEventArgs e)
        {
            ShowDiagram();
        }

        #endregion

        #region Charts

        private void chartStemProfile_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The chart is hidden when there is no profile to show.
            LevelChart1.Visibility = e.NewValue == null ? Visibility.Collapsed : Visibility.Visible;
            // The diameters the profile holds, above and below the stem's axis along its length,
            // and those of the estimated top beyond the last cut when it has one.
            LevelChart1.Data.Children.Clear();
            // Other data, or a profile without X values, leaves the chart empty after the clear.
            if (e.NewValue is StemProfilePresentationObject profile && profile.XDataSeries != null)
            {
                LevelChart1.ChartType = ChartType.XYPlot;
                LevelChart1.Data.Children.Add(new XYDataSeries { XValuesSource = profile.XDataSeries, ValuesSource = profile.YDataSeriesTop });
                LevelChart1.Data.Children.Add(new XYDataSeries { XValuesSource = profile.XDataSeries, ValuesSource = profile.YDataSeriesBottom });
                // The top series are added only when the profile has an estimated top. Series are
                // added in pairs, upper line first.
                if (profile.TopXDataSeries != null)
                {
                    LevelChart1.Data.Children.Add(new XYDataSeries { XValuesSource = profile.TopXDataSeries, ValuesSource = profile.TopYDataSeriesTop });
                    LevelChart1.Data.Children.Add(new XYDataSeries { XValuesSource = profile.TopXDataSeries, ValuesSource = profile.TopYDataSeriesBottom });
                }
            }
        }

        private void DiameterAtBreastHeightC1Chart_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            MeasurementChart.Visibility = e.NewValue == null ? Visibility.Collapsed : Visibility.Visible;
        }

        #endregion
    }
}
