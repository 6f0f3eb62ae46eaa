/*
 * Shows one harvesting quality control file in a tabbed WPF view. The constructor applies
 * localized texts, disables the control and starts a background worker that loads the file into a
 * single HarvestingQualityControlHandler. Only when that worker completes does the UI thread bind
 * grids, combo boxes, contact panels, extension trees and charts to the handler, and then enable
 * the control. Both charts get fixed axes once. Their point series are then built from the
 * handler's deviation values, split by absolute size into four colored bands. The
 * selection-changed handlers refresh the grids and rebuild those series.
 */
using App.Threading;
using C1.WPF.C1Chart;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MachineType = EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineType;

namespace SilviA.UserControls.StanForD_v2p1 {
    /// <summary>
    /// Interaction logic for HarvestingQualityControlUserControl.xaml
    /// </summary>
    public partial class HarvestingQualityControlUserControl : UserControl {
        /// <summary>
        /// Created anew by each StartWorker call, so the file is loaded off the UI thread.
        /// </summary>
        private BackgroundWorker m_BackgroundWorker = null;

        /// <summary>
        /// Holds all loaded data. The worker thread writes it during loading, and the UI thread
        /// reads it only after the worker has completed; every binding below relies on that order.
        /// </summary>
        private readonly HarvestingQualityControlHandler m_Handler = new HarvestingQualityControlHandler();
        
        /// <summary>
        /// Texts are applied before loading starts, so the headers show while the file loads. The
        /// control stays disabled until the completion handler enables it, so the user cannot
        /// interact before data is bound.
        /// </summary>
        public HarvestingQualityControlUserControl(string filename) {
            this.InitializeComponent();

            this.InitializeLanguage();

            this.IsEnabled = false;

            this.StartWorker(filename);
        }

        /// <summary>
        /// Progress and cancellation are turned off, so the only outcomes are normal completion or
        /// an error handed to RunWorkerCompleted.
        /// </summary>
        private void StartWorker(string source) {
            m_BackgroundWorker = new BackgroundWorker();

            m_BackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            m_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_BackgroundWorker_RunWorkerCompleted);
            m_BackgroundWorker.WorkerReportsProgress = false;
            m_BackgroundWorker.WorkerSupportsCancellation = false;

            // Kick off the BackgroundWorker thread to load the file
            m_BackgroundWorker.RunWorkerAsync(source);
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, here the UI
        /// thread, so control properties can be set directly. Rethrowing the worker's error stops
        /// all binding and leaves the control disabled.
        /// </summary>
        private void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                throw e.Error;
            }

            // MainGrid's context is the handler itself, which the operator contact binding further
            // down resolves against.
            this.MainGrid.DataContext = m_Handler;

            this.MachineTypeControl.DataContext = m_Handler.HarvestingQualityControl;
            this.FileInformationControl.DataContext = m_Handler.HarvestingQualityControl.HarvestingQualityControlHeader;
                        
            this.SpeciesComboBox.ItemsSource = m_Handler.SpeciesSelectionList;
            // Both species pickers share the same list and start at its first entry.
            this.SpeciesComboBox.SelectedIndex = 0;

            this.LengthSpeciesComboBox.ItemsSource = m_Handler.SpeciesSelectionList;
            this.LengthSpeciesComboBox.SelectedIndex = 0;

            this.ControlValuesGrid.ItemsSource = m_Handler.ControlValuesSettings;
            this.LengthSummaryGrid.ItemsSource = m_Handler.LengthControlSummaryList;

            this.OwnerContactControl.SetHeader(Strings.GetString(54095));
            this.OwnerContactControl.SetReadonly(true);
            // Only the first machine entry is read, here and for the contractor and the harvester
            // extension. A file with no machine entries therefore fails at this index.
            this.OwnerContactControl.DataContext = ((MachineType)m_Handler.HarvestingQualityControl.Machine[0]).MachineOwner;

            this.ContractorContactControl.SetHeader(Strings.GetString(54154));
            this.ContractorContactControl.SetReadonly(true);
            this.ContractorContactControl.DataContext = ((MachineType)m_Handler.HarvestingQualityControl.Machine[0]).LoggingContractor;

            this.OperatorContactControl.SetHeader(Strings.GetString(57606));
            this.OperatorContactControl.SetReadonly(true);
            // Follows the operator chosen in OperatorComboBox.
            this.OperatorContactControl.SetBinding(DataContextProperty, nameof(HarvestingQualityControlHandler.SelectedOperatorContactInformation));
            // Binding DataContext takes the parent's data context as its source, so the SetBinding
            // above reads SelectedOperatorContactInformation from m_Handler set on MainGrid.
            this.OperatorComboBox.ItemsSource = m_Handler.OperatorContactInformation;

            // Each tree gets a one-element array: the file-level extension here, and the first
            // machine's extension in the next tree.
            this.MachineExtensionTreeView.LoadExtension(true, new[] { m_Handler.HarvestingQualityControl.Extension });
            this.HarvesterExtensionTreeView.LoadExtension(true, new[] { ((MachineType)m_Handler.HarvestingQualityControl.Machine[0]).Extension });

            // Axes are fixed first and the series filled after. Later rebuilds from the selection
            // handlers reuse these axes.
            this.SetupQualityControlLengthChart();

            this.SetupQualityControlDiameterChart();

            this.IsEnabled = true;
        }
        
        /// <summary>
        /// Runs on a pool thread. Any load failure is rethrown, wrapped in a new exception whose
        /// localized message takes the file name as {0}, a newline as {1} and the original message
        /// as {2}. It reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                m_Handler.LoadHarvestingQualityControlDefinition(e.Argument as string);
            }
            catch (Exception ex) {
                throw new Exception(
                    string.Format(
                        LanguageHandler.GetLanguageText(Strings.GetString(15468), @"Det gick inte att läsa filen {0}. {2}{1}"), 
                        e.Argument, 
                        Environment.NewLine, 
                        ex.Message));
            }
        }
        
        /// <summary>
        /// Each named element finds its text this way: the row filter is set to match the element's
        /// own Name in the Value column, and the trimmed Text of the first matching row is taken.
        /// If a lookup matches no row, indexing row 0 throws and the empty catch swallows it. Every
        /// element after that point keeps its XAML text.
        /// </summary>
        private void InitializeLanguage() {
            try {
                DataView language = LanguageHandler.GetLanguageForSource(Strings.GetString(57679), AppInfo.Language).Tables["Text"].DefaultView;
                language.RowFilter = "Value = '" + this.SpeciesTab.Name + "'";
                this.SpeciesTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.ControlValuesTab.Name + "'";
                this.ControlValuesTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.ControlValuesLabel.Name + "'";
                this.ControlValuesLabel.Content = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.DiameterTab.Name + "'";
                this.DiameterTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.DiameterLabel.Name + "'";
                this.DiameterLabel.Content = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.CompareLabel.Name + "'";
                this.CompareLabel.Content = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.LengthTab.Name + "'";
                this.LengthTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.LengthSummaryTab.Name + "'";
                this.LengthSummaryTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.ContactsTab.Name + "'";
                this.ContactsTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.OwnerTab.Name + "'";
                this.OwnerTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.ContractorTab.Name + "'";
                this.ContractorTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.OperatorTab.Name + "'";
                this.OperatorTab.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.OperatorLabel.Name + "'";
                this.OperatorLabel.Content = language[0]["Text"].ToString().Trim();

                // Datatable
                language.RowFilter = Strings.GetString(57790);
                // Column headers use ready-made filter expressions from Strings rather than
                // element names.
                this.ControlValuesColumn1.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(57901);
                this.ControlValuesColumn2.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58016);
                this.ControlValuesColumn3.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58113);
                this.ControlValuesColumn4.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58224);
                this.ControlValuesColumn5.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58317);
                this.ControlValuesColumn6.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58416);
                this.ControlValuesColumn7.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58515);
                this.ControlValuesColumn8.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58610);
                this.ControlValuesColumn9.Header = language[0]["Text"].ToString().Trim();
                // Several lookups feed two headers, the Length and LengthSummary columns of the
                // same number, from one filtered row.
                language.RowFilter = Strings.GetString(58715);
                this.LengthColumn1.Header = language[0]["Text"].ToString().Trim();
                this.LengthSummaryColumn1.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58802);
                this.LengthColumn2.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58889);
                this.LengthColumn3.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(58976);
                this.LengthColumn4.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59063);
                this.LengthSummaryColumn5.Header = language[0]["Text"].ToString().Trim();
                this.LengthColumn5.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59142);
                this.LengthColumn6.Header = language[0]["Text"].ToString().Trim();
                this.LengthSummaryColumn6.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59233);
                this.LengthSummaryColumn7.Header = language[0]["Text"].ToString().Trim();
                this.LengthColumn7.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59336);
                this.LengthColumn8.Header = language[0]["Text"].ToString().Trim();
                this.LengthSummaryColumn8.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59417);
                this.LengthSummaryColumn2.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59506);
                this.LengthSummaryColumn3.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59595);
                this.LengthSummaryColumn4.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = Strings.GetString(59684);

                language.RowFilter = "Value = '" + this.DiameterSummaryGroup.Name + "'";
                this.DiameterSummaryGroup.Header = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.DiameterSummaryLabel1.Name + "'";
                this.DiameterSummaryLabel1.Content = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.DiameterSummaryLabel3.Name + "'";
                this.DiameterSummaryLabel3.Content = language[0]["Text"].ToString().Trim();
                language.RowFilter = "Value = '" + this.DiameterSummaryText.Name + "'";
                this.DiameterSummaryText.Text = language[0]["Text"].ToString().Trim();

                // Texts for the extensions tab and its groups come from the extension tree
                // control's own helper.
                ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(this.ExtensionsTab, MachineExtensionsGroup, MachineExtensionGroup);
            }
            catch { }
        }

        /// <summary>
        /// Sets fixed axes on both charts, so every redraw keeps the same scale. The diameter chart
        /// spans x 0 to 500 with ticks every 100, and the length chart spans x 300 to 600 every 50.
        /// Both span y -8 to 8 in steps of 2, which matches the widest band the series builder
        /// plots.
        /// </summary>
        private void SetupQualityControlLengthChart() {
            Axis xAxis = this.DiameterChart.View.AxisX;
            Axis yAxis = this.DiameterChart.View.AxisY;

            xAxis.AutoMax = false;
            xAxis.AutoMin = false;
            xAxis.Min = 0;
            xAxis.Max = 500;
            yAxis.AutoMax = false;
            yAxis.AutoMin = false;
            yAxis.Min = -8;
            yAxis.Max = 8;

            // A dash of 2 with a gap of 0 draws the major grid lines solid.
            yAxis.MajorGridStrokeDashes = new DoubleCollection { 2, 0 };
            yAxis.MajorGridStrokeThickness = 2;
            yAxis.MajorUnit = 2;
            xAxis.MajorUnit = 100;

            Axis xAxis2 = this.LengthChart.View.AxisX;
            Axis yAxis2 = this.LengthChart.View.AxisY;

            xAxis2.AutoMax = false;
            xAxis2.AutoMin = false;
            xAxis2.Min = 300;
            xAxis2.Max = 600;
            yAxis2.AutoMax = false;
            yAxis2.AutoMin = false;
            yAxis2.Min = -8;
            yAxis2.Max = 8;

            yAxis2.MajorGridStrokeDashes = new DoubleCollection { 2, 0 };
            yAxis2.MajorGridStrokeThickness = 2;
            yAxis2.MajorUnit = 2;
            xAxis2.MajorUnit = 50;

        }

        /// <summary>
        /// Builds the series of both charts from the handler's paired X and Y lists, matched by
        /// index. Points are split into four bands by absolute Y: band 0 takes 0 through 2, band 1
        /// above 2 through 4, band 2 above 4 through 6, and band 3 above 6 through 8. An empty band
        /// adds no series. Absolute values above 8 fall into no band.
        /// </summary>
        private void SetupQualityControlDiameterChart() {
            this.DiameterChart.Data.Children.Clear();

            // For example, a Y of -3 has absolute value 3. Only i = 1 satisfies 3 > 2 and 3 <= 4,
            // so that point is drawn YellowGreen.
            for (int i = 0; i < 4; i++) {
                XYDataSeries serie = new XYDataSeries();

                List<int> yList = new List<int>();
                List<int> xList = new List<int>();

                for (int j = 0; j < m_Handler.DiameterYValues.Count; j++) {
                    int value = Math.Abs(m_Handler.DiameterYValues[j]);

                    // Zero fails the greater-than test of every band, so it is added here, once,
                    // to band 0.
                    if (value == 0 && i == 0) {
                        yList.Add(m_Handler.DiameterYValues[j]);
                        xList.Add(m_Handler.DiameterXValues[j]);
                    }
                    if (value > i * 2 & value <= i * 2 + 2) {
                        yList.Add(m_Handler.DiameterYValues[j]);
                        xList.Add(m_Handler.DiameterXValues[j]);
                    }
                }
                if (yList.Count > 0) {
                    serie.ValuesSource = yList;
                    serie.XValuesSource = xList;

                    switch (i) {
                        case 0:
                            serie.SymbolFill = new SolidColorBrush(Colors.Green);
                            break;
                        case 1:
                            serie.SymbolFill = new SolidColorBrush(Colors.YellowGreen);
                            break;
                        case 2:
                            serie.SymbolFill = new SolidColorBrush(Colors.Orange);
                            break;
                        // Default covers i = 3, the outermost band.
                        default:
                            serie.SymbolFill = new SolidColorBrush(Colors.Red);
                            break;
                    }

                    this.DiameterChart.Data.Children.Add(serie);
                }
            }

            // The same banding is applied to the length chart, using LengthYValues and
            // LengthXValues.
            this.LengthChart.Data.Children.Clear();

            for (int i = 0; i < 4; i++) {
                XYDataSeries serie = new XYDataSeries();

                List<int> yList = new List<int>();
                List<int> xList = new List<int>();

                for (int j = 0; j < m_Handler.LengthYValues.Count; j++) {
                    int value = Math.Abs(m_Handler.LengthYValues[j]);

                    if (value == 0 && i == 0) {
                        yList.Add(m_Handler.LengthYValues[j]);
                        xList.Add(m_Handler.LengthXValues[j]);
                    }
                    if (value > i * 2 & value <= i * 2 + 2) {
                        yList.Add(m_Handler.LengthYValues[j]);
                        xList.Add(m_Handler.LengthXValues[j]);
                    }
                }
                if (yList.Count > 0) {
                    serie.ValuesSource = yList;
                    serie.XValuesSource = xList;

                    switch (i) {
                        case 0:
                            serie.SymbolFill = new SolidColorBrush(Colors.Green);
                            break;
                        case 1:
                            serie.SymbolFill = new SolidColorBrush(Colors.YellowGreen);
                            break;
                        case 2:
                            serie.SymbolFill = new SolidColorBrush(Colors.Orange);
                            break;
                        default:
                            serie.SymbolFill = new SolidColorBrush(Colors.Red);
                            break;
                    }

                    this.LengthChart.Data.Children.Add(serie);
                }
            }
        }

        #region User control events
        /// <summary>
        /// After the refresh, both charts' series are rebuilt from the handler's current values.
        /// </summary>
        private void cbSettingsSpeciesGroupSelector_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // The handler has summed the chosen species anew.
            this.LengthGrid.Items.Refresh();
            this.LengthSummaryGrid.Items.Refresh();
            GetHarvestingQualityControl();
        }

        private void cbCompareDiameterTo_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // The handler has summed the chosen diameter kind anew.
            this.LengthGrid.Items.Refresh();
            GetHarvestingQualityControl();
        }

        /// <summary>
        /// Clearing SortDirection only resets the sort indicators on ControlValuesGrid's columns,
        /// not the order of its items. Both charts' series are then redrawn, and the axes set at
        /// load stay unchanged.
        /// </summary>
        private void GetHarvestingQualityControl() {
            foreach (DataGridColumn column in this.ControlValuesGrid.Columns) {
                column.SortDirection = null;
            }

            this.SetupQualityControlDiameterChart();
        }
        #endregion
    }
}
