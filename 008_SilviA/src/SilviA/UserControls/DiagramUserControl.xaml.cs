/*
 * Shows harvester production data from one of four file handlers as a C1 chart, with combo boxes
 * and toolbar toggles driving a DiagramHandler that owns the lists, selections and chart data.
 * Each constructor loads the XAML, puts localized text on the headers, builds the handler from its
 * data source and the chart, and fills display strings, first selections and toggle states before
 * binding RootGrid to the handler. The order matters: SetupLanguage and the handler need the named
 * elements that InitializeComponent creates, and SetupComboBoxes needs the handler. Toolbar clicks
 * change the handler's selections and redraw, and the buttons save, print or copy the chart's
 * values as text.
 */
using App.Threading;
using C1.WPF.C1Chart;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Interop;

namespace SilviA.UserControls {
    /// <summary>
    /// Interaction logic for DiagramUserControl.xaml
    /// </summary>
    public partial class DiagramUserControl : UserControl {

        /// <summary>
        /// Created once in each constructor; every event handler below reads or changes chart state
        /// only through it.
        /// </summary>
        DiagramHandler diagramHandler;

        /// <summary>
        /// The four constructors are identical apart from the data source type, which picks the
        /// matching DiagramHandler constructor.
        /// </summary>
        public DiagramUserControl(FileInfoItem fileInfo, ViewModel.HarvestedProductionHandler hpr) {

            InitializeComponent();
            SetupLanguage();

            // Must follow InitializeComponent, since this.chart is only set once the XAML is
            // loaded.
            this.diagramHandler = new DiagramHandler(fileInfo, this.chart, hpr);
            SetupComboBoxes();

            // Set after SetupComboBoxes, so the bindings first read lists whose display strings
            // and first selections are already in place.
            this.RootGrid.DataContext = this.diagramHandler;
        }


        public DiagramUserControl(FileInfoItem fileInfo, PrdFileHandler prd) {

            InitializeComponent();
            SetupLanguage();

            this.diagramHandler = new DiagramHandler(fileInfo, this.chart, prd);
            SetupComboBoxes();

            this.RootGrid.DataContext = this.diagramHandler;
        }



        public DiagramUserControl(FileInfoItem fileInfo, ViewModel.StanForD_v2p1.TotalHarvestedProductionHandler thpr) {

            InitializeComponent();
            SetupLanguage();

            this.diagramHandler = new DiagramHandler(fileInfo, this.chart, thpr);
            SetupComboBoxes();

            this.RootGrid.DataContext = this.diagramHandler;
        }

        public DiagramUserControl(FileInfoItem fileInfo, ViewModel.TotalHarvestedProductionHandler thpr) {

            InitializeComponent();
            SetupLanguage();

            this.diagramHandler = new DiagramHandler(fileInfo, this.chart, thpr);
            SetupComboBoxes();

            this.RootGrid.DataContext = this.diagramHandler;
        }



        /// <summary>
        /// Finds each element's text by its XAML Name in the element table of this control's
        /// language data set. Any failure, such as a missing table or no matching row (dv[0] then
        /// throws), is swallowed, so that header and all later ones keep their XAML text.
        /// </summary>
        private void SetupLanguage() {

            try {

                var ds = LanguageHandler.GetLanguageForSource(Constants.FILE_DIAGRAM_CONTROL, AppInfo.Language);
                var dv = ds.Tables[Constants.TABLE_ELEMENT].DefaultView;

                // Each RowFilter replaces the last one on the same view, and dv[0] takes the first
                // matching row.
                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.TypeGroupBox.Name}'";
                this.TypeGroupBox.Header = dv[0][Constants.DataColumns.TEXT].ToString().Trim();

                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.StemGroupBox.Name}'";
                this.StemGroupBox.Header = dv[0][Constants.DataColumns.TEXT].ToString().Trim();

                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.SpeciesGroupBox.Name}'";
                this.SpeciesGroupBox.Header = dv[0][Constants.DataColumns.TEXT].ToString().Trim();

                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.ListGroupBox.Name}'";
                this.ListGroupBox.Header = dv[0][Constants.DataColumns.TEXT].ToString().Trim();

                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.ShowButton.Name}'";
                this.ShowButton.Content = dv[0][Constants.DataColumns.TEXT].ToString().Trim();

                dv.RowFilter = $"{Constants.DataColumns.ELEMENT} = '{this.InfoLabel.Name}'";
                this.InfoLabel.Content = dv[0][Constants.DataColumns.TEXT].ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// Chart type items and stem type items get localized display strings. Only stem type and
        /// species get a first selection here; the selected chart type is whatever the handler
        /// already holds.
        /// </summary>
        private void SetupComboBoxes() {

            /* Chart type */
            if (this.diagramHandler.HarvesterChartTypeList.Any()) {
                foreach (var item in this.diagramHandler.HarvesterChartTypeList) {
                    item.DisplayString = GetHarvesterChartTypeDisplayString(item.HarvesterChartType);
                }
            }

            /* Chart stem type */
            if (this.diagramHandler.HarvesterChartStemTypeList.Any()) {
                foreach (var item in this.diagramHandler.HarvesterChartStemTypeList) {
                    item.DisplayString = GetHarvesterChartStemTypeDisplayString(item.HarvesterChartStemType);
                }
            }
            // An empty list leaves the selection unchanged rather than indexing past the end.
            if(this.diagramHandler.HarvesterChartStemTypeList.Count > 0) {
                this.diagramHandler.SelectedHarvesterChartStemType = this.diagramHandler.HarvesterChartStemTypeList[0];
            }

            // Species
            if(this.diagramHandler.SpeciesInfoList.Count > 0) {
                this.diagramHandler.SelectedSpecie = this.diagramHandler.SpeciesInfoList[0];
            }

            SetupToggleButtons();
        }

        /// <summary>
        /// The tool bar's toggles: the first eight pick the chart, in the order of
        /// HarvesterChartTypeEnum, as the chart type list does; the last four how it is drawn. A
        /// chart that the file's type does not offer has no toggle. Each toggle holds its value in
        /// Tag, and the toggle of the current choice is checked.
        /// </summary>
        private void SetupToggleButtons() {

            // Enum.GetValues returns the values sorted by their underlying value, so toggle i
            // pairs with the i-th enum value. For example, if the list has no item for the third
            // value, ViewToggleButton3 gets a null Tag and is collapsed and unchecked.
            var chartTypes = (DiagramHandler.HarvesterChartTypeEnum[])Enum.GetValues(typeof(DiagramHandler.HarvesterChartTypeEnum));
            var chartToggles = new[] { ViewToggleButton1, ViewToggleButton2, ViewToggleButton3, ViewToggleButton4, ViewToggleButton5, ViewToggleButton6, ViewToggleButton7, ViewToggleButton8 };
            for (int i = 0; i < chartToggles.Length; i++) {
                chartToggles[i].Tag = this.diagramHandler.HarvesterChartTypeList.FirstOrDefault(item => item.HarvesterChartType == chartTypes[i]);
                chartToggles[i].Visibility = chartToggles[i].Tag != null ? Visibility.Visible : Visibility.Collapsed;
                // ReferenceEquals checks the toggle only when its Tag is the very item held as the
                // selection, not merely an item of the same chart type.
                chartToggles[i].IsChecked = chartToggles[i].Tag != null && ReferenceEquals(chartToggles[i].Tag, this.diagramHandler.SelectedHarvesterChartType);
            }

            var drawToggles = new[] { ViewToggleButton9, ViewToggleButton10, ViewToggleButton11, ViewToggleButton12 };
            // Toggles 9 to 12 map in order to Column, Bar, Pie and StackedBarHorizontal.
            var drawTypes = new[] { ChartType.Column, ChartType.Bar, ChartType.Pie, ChartType.StackedBarHorizontal };
            for (int i = 0; i < drawToggles.Length; i++) {
                drawToggles[i].Tag = drawTypes[i];
                drawToggles[i].IsChecked = drawTypes[i] == this.diagramHandler.SelectedChartType;
            }
        }

        /// <summary>
        /// Returns the localized text for a stem type, or an empty string for any value not listed.
        /// </summary>
        private string GetHarvesterChartStemTypeDisplayString(DiagramHandler.HarvesterChartStemTypeEnum chartStemType) {
            switch (chartStemType) {
                case DiagramHandler.HarvesterChartStemTypeEnum.SingleTreeProcessing:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "singleTreeProcessing");
                case DiagramHandler.HarvesterChartStemTypeEnum.MultiTreeProcessing:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "multiTreeProcessing");
                case DiagramHandler.HarvesterChartStemTypeEnum.AllTreeFelling:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "allTreeFelling");
                default:
                    return "";
            }
        }

        /// <summary>
        /// The language keys do not always follow the enum names; for example, TotalPricePerProduct
        /// reads "valuePerProduct" and VolumeListPerProduct reads "m3SubPerLengthClass".
        /// </summary>
        private string GetHarvesterChartTypeDisplayString(DiagramHandler.HarvesterChartTypeEnum chartType) {
            switch (chartType) {
                case DiagramHandler.HarvesterChartTypeEnum.TotalNrOfLogsPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "totalLogsPerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.TotalPricePerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "valuePerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.TotalM3SubPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "m3SubPerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.TotalM3SobPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "m3SobPerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.LogListPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "lengthsPerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.VolumeListPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "m3SubPerLengthClass");
                case DiagramHandler.HarvesterChartTypeEnum.LengthDistributionPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "lengthDistributionPerProduct");
                case DiagramHandler.HarvesterChartTypeEnum.DiameterDistributionPerProduct:
                    return LanguageHandler.GetLanguageText(Constants.FILE_DIAGRAM_CONTROL, "diameterDistributionPerProduct");
                default:
                    return "";
            }
        }

        private void SaveToImageButton_Click(object sender, RoutedEventArgs e) {

            // The result is discarded, so this control tells the user nothing about success or
            // failure.
            var res = this.diagramHandler.SaveToImage();
        }

        private void PrintChartButton_Click(object sender, RoutedEventArgs e) {

            var res = this.diagramHandler.PrintChart();
        }

        /// <summary>
        /// Copies the chart data to the clipboard as text: a first line with a quote, then each
        /// item name followed by a quote, then one line per series with its label followed by each
        /// value and a quote. For example, names A and B and a series S with values 1 and 2 give
        /// "A"B" and S"1"2". Nothing is copied when there is no chart data or no series, and any
        /// exception is swallowed.
        /// </summary>
        private void CopyValuesButton_Click(object sender, RoutedEventArgs e) {

            try {
                if (this.diagramHandler.ChartData != null) {
                    if (this.diagramHandler.ChartData.Children.Any()) {

                        var sb = new StringBuilder();

                        #region ItemNames
                        // The header line is written only when ItemNames is set; the series lines
                        // follow either way.
                        if (this.diagramHandler.ChartData.ItemNames != null) {
                            sb.Append("\"");
                            foreach (var itemName in this.diagramHandler.ChartData.ItemNames) {
                                sb.Append(itemName);
                                sb.Append("\"");
                            }
                            sb.Append(Environment.NewLine);
                        }
                        #endregion ItemNames

                        #region ItemValues
                        foreach (var item in this.diagramHandler.ChartData.Children) {
                            sb.Append(item.Label);
                            sb.Append("\"");
                            if (item.ValuesSource != null) {
                                foreach (var itemValue in item.ValuesSource) {
                                    sb.Append(itemValue);
                                    sb.Append("\"");
                                }
                            }
                            sb.Append(Environment.NewLine);
                        }
                        #endregion ItemValues

                        // TrimEnd drops the last line break. Passing true keeps the data on the
                        // clipboard after the application exits.
                        System.Windows.Clipboard.SetDataObject(sb.ToString().TrimEnd(), true);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// A chart toggle selects its chart and draws it; a drawing toggle draws the chart its way
        /// (SelectedChartType draws it anew). Only the clicked toggle of its group stays checked.
        /// </summary>
        private void ViewToggleButton_Click(object sender, RoutedEventArgs e) {

            // The Tag set in SetupToggleButtons decides what the click means: a chart type item or
            // a ChartType value.
            var toggle = (C1.WPF.Toolbar.C1ToolbarToggleButton)sender;
            if (toggle.Tag is DiagramHandler.HarvesterChartTypeInfo chartType) {
                this.diagramHandler.SelectedHarvesterChartType = chartType;
                this.diagramHandler.SetupChart();
            }
            else if (toggle.Tag is ChartType drawType) {
                this.diagramHandler.SelectedChartType = drawType;
            }

            // Toggles are grouped by the type of their Tag, so a click unchecks only the other
            // toggles of its own kind. Collapsed chart toggles have a null Tag and never match a
            // clicked toggle that has one.
            foreach (var other in this.ToolbarStrip.Items.OfType<C1.WPF.Toolbar.C1ToolbarToggleButton>().Where(t => t.Tag?.GetType() == toggle.Tag?.GetType())) {
                other.IsChecked = other == toggle;
            }
        }

        private void ShowButton_Click(object sender, RoutedEventArgs e) {
            // Redraws with the current selections, for example after another stem type or species
            // is picked in the combo boxes.
            this.diagramHandler.SetupChart();
        }

    }
}
