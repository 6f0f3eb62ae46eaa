/*
 * Displays a harvesting quality-control file. The constructor disables the control, fills the
 * localized labels and hands the file name to a BackgroundWorker, whose worker thread loads the
 * file into the shared view model. When the worker completes, the UI thread binds grids, combo
 * boxes, contact panels and extension trees to that view model. It then fixes the chart axes,
 * plots the deviation points in coloured tolerance bands and enables the control. Later selection
 * changes in the species and comparison combo boxes refresh the summary grids and redraw both
 * charts from the view model's point lists.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using C1.WPF.C1Chart;
using System.Data;
using App.Threading;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestingQualityControlUserControl.xaml
    /// </summary>
    public partial class HarvestingQualityControlUserControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Created by LoadFile; each call replaces it with a fresh worker carrying its own DoWork
        /// and completion handlers.
        /// </summary>
        BackgroundWorker m_BackgroundWorker;
        /// <summary>
        /// Written on the worker thread during the load, then read on the UI thread by the
        /// completion handler, the charts and the selection handlers. The completion event fires
        /// only after DoWork returns, so those reads follow the write.
        /// </summary>
        readonly HarvestingQualityControlHandler viewModel = new HarvestingQualityControlHandler();

        #endregion

        #region Constructors

        public HarvestingQualityControlUserControl(string filename)
        {
            // Must come first, because the named elements used by InitializeLanguage and the
            // completion handler exist only after the XAML has been loaded.
            this.InitializeComponent();

            // Labels are set before the load starts, so localized text is visible while the file
            // is still being read.
            this.InitializeLanguage();

            // Stays disabled until the completion handler has bound the data, so no input reaches
            // empty grids or combo boxes.
            this.IsEnabled = false;

            // Returns at once; the file is read in the background and the control is filled later
            // on the UI thread.
            this.LoadFile(filename);
        }

        #endregion

        #region Private Methods

        private void LoadFile(string filename)
        {
            // Load file in background thread
            m_BackgroundWorker = new BackgroundWorker();
            // No progress reports and no cancellation, so the load either runs to the end or fails
            // with an exception.
            m_BackgroundWorker.WorkerReportsProgress = false;
            m_BackgroundWorker.WorkerSupportsCancellation = false;
            m_BackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            m_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_BackgroundWorker_RunWorkerCompleted);
            // The file name travels as e.Argument and is read back in BackgroundWorker_DoWork.
            m_BackgroundWorker.RunWorkerAsync(filename);
        }

        /// <summary>
        /// Called when a file has been loaded. Enables the control.
        /// </summary>
        private void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here in e.Error; rethrowing it raises it on
            // the UI thread, and the control then stays disabled and unbound.
            if (e.Error != null)
                throw e.Error;

            // Gives MainGrid's bindings the view model as their source.
            MainGrid.DataContext = this.viewModel;

            // Harvesting QualityControl
            MachineTypeControl.DataContext = this.viewModel.HarvestingQualityControl;
            // The header object feeds the file information panel, while the machine panel above
            // gets the whole document.
            FileInformationControl.DataContext = this.viewModel.HarvestingQualityControl.HarvestingQualityControlHeader;

            // Diameter
            this.SpeciesGroupComboBox.ItemsSource = this.viewModel.SpeciesSelectionList;
            // Index 0 picks the first species entry, so each combo box shows a selection from the
            // start.
            this.SpeciesGroupComboBox.SelectedIndex = 0;
            this.SpeciesComboBox.ItemsSource = this.viewModel.SpeciesSelectionList;
            this.SpeciesComboBox.SelectedIndex = 0;

            // These grids show the view model's lists directly; the selection handlers call
            // Items.Refresh so that values recomputed in place become visible.
            this.ControlValuesGrid.ItemsSource = this.viewModel.ControlValuesSettings;
            this.DiameterSummaryGrid.ItemsSource = this.viewModel.DiameterControlSummaryList;
            this.LengthSummaryGrid.ItemsSource = this.viewModel.LengthControlSummaryList;

            // Logging Machine Owner
            MachineOwnerContact.SetHeader("Machine Owner");
            MachineOwnerContact.SetReadonly(true);
            // Only the first machine is shown. Machine must hold at least one entry of type
            // MachineType, or the index or the cast throws here and the control stays disabled.
            MachineOwnerContact.DataContext = ((MachineType)this.viewModel.HarvestingQualityControl.Machine[0]).MachineOwner;
            
            // Loggning Contractor
            LoggingContractorContact.SetHeader("Logging Contractor");
            LoggingContractorContact.SetReadonly(true);
            // Uses the same first machine entry as the owner panel.
            LoggingContractorContact.DataContext = ((MachineType)this.viewModel.HarvestingQualityControl.Machine[0]).LoggingContractor;

            // Machine Operator
            OperatorContact.SetHeader("Machine Operator");
            // Like the other contact panels, it is read-only because it only displays what the
            // file contains.
            OperatorContact.SetReadonly(true);
            // Follows the operator chosen in OperatorComboBox.
            OperatorContact.SetBinding(DataContextProperty, nameof(HarvestingQualityControlHandler.SelectedOperatorContactInformation));

            // Choosing an operator here changes SelectedOperatorContactInformation, which the
            // binding above passes on to OperatorContact.
            this.OperatorComboBox.ItemsSource = this.viewModel.OperatorContactInformation;

            // LoadExtension takes an array, so the document's single extension is wrapped in a
            // one-element array.
            HarvestingExtensionTree.LoadExtension<ExtensionType>(true, new ExtensionType[] { this.viewModel.HarvestingQualityControl.Extension });
            // The machine extension tree reads the extension of the same first machine entry.
            MachineExtensionTree.LoadExtension<ExtensionType>(true, new ExtensionType[] { ((MachineType)this.viewModel.HarvestingQualityControl.Machine[0]).Extension });

            // Axes are fixed before the points are added, so the first drawing already uses the
            // final scale.
            this.InitializeGraphs();

            this.FillGraphs();

            // Enabled only after every binding and both charts are in place.
            this.IsEnabled = true;
        }

        /// <summary>
        /// Load file in separate thread.
        /// </summary>
        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // 'as string' yields null if the argument is not a string, and the view model then
                // receives null as the file name.
                this.viewModel.LoadHarvestingQualityControlDefinition(e.Argument as string);
            }
            catch (Exception ex)
            {
                // The localized text, with a fallback if key 6099 is missing, is used as a format
                // string. It receives the file name, a line break and the inner message; the new
                // exception reaches the completion handler through e.Error.
                throw new Exception(string.Format(
                    LanguageHandler.GetLanguageText("6099", "Error loading file"),
                    e.Argument,
                    Environment.NewLine,
                    ex.Message));
            }
        }

        private void InitializeLanguage()
        {
            try
            {
                // A single view of the Language table for the current language. Each lookup below
                // sets RowFilter to an element name and reads ItemName from the first matching
                // row.
                System.Data.DataView table = LanguageHandler.GetLanguageForSource("SilviA.HarvestingQualityControl.Language.xml", AppInfo.Language).Tables["Language"].DefaultView;

                // --------------------------------------------------------------- //
                // HarvestingQualityControl
                table.RowFilter = "ElementName = '" + HarvestingQualityControlTab.Name + "'";
                // table[0] is the first row that passes the filter. If no row matches, the index
                // throws, the catch below swallows it, and every later element keeps its XAML
                // text.
                HarvestingQualityControlTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + GeneralTab.Name + "'";
                GeneralTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + GeneralLabel.Name + "'";
                GeneralLabel.Content = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + DiameterTab.Name + "'";
                DiameterTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + DiameterLabel.Name + "'";
                DiameterLabel.Content = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + CompareLabel.Name + "'";
                CompareLabel.Content = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + DiameterSummaryTab.Name + "'";
                DiameterSummaryTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + LengthSummaryTab.Name + "'";
                LengthSummaryTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + MachineTab.Name + "'";
                MachineTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + ContactsTab.Name + "'";
                ContactsTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + LoggingContractorTab.Name + "'";
                LoggingContractorTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + OperatorTab.Name + "'";
                OperatorTab.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + OperatorLabel.Name + "'";
                OperatorLabel.Content = table[0]["ItemName"].ToString().Trim();

                // DiameterControlValuesSettingGridView
                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Start_cm'";
                // Grid columns are looked up by fixed keys rather than by their own Name
                // properties.
                ControlValuesColumn1.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Stop_cm'";
                ControlValuesColumn2.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Limit_Orange_mm'";
                ControlValuesColumn3.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Limit_Yellow_mm'";
                ControlValuesColumn4.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Limit_YellowGreen_mm'";
                ControlValuesColumn5.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'tcEntryDiameterClass_Limit_Green_mm'";
                ControlValuesColumn6.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterClassStart'";
                ControlValuesColumn7.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterClassStop'";
                ControlValuesColumn8.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryAcceptanceLimitOrange'";
                ControlValuesColumn9.Header = table[0]["ItemName"].ToString().Trim();

                // DiameterControlSummaryGridView and LengthControlSummaryGridView
                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryAcceptanceLimitYellow'";
                // A single lookup can label columns in both summary grids, which keeps them worded
                // the same.
                DiameterSummaryColumn1.Header = table[0]["ItemName"].ToString().Trim();
                LengthSummaryColumn1.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryAcceptanceLimitYellowGreen'";
                DiameterSummaryColumn2.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryAcceptanceLimitGreen'";
                DiameterSummaryColumn3.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterNilZero'";
                DiameterSummaryColumn4.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterOnePlus'";
                LengthSummaryColumn5.Header = table[0]["ItemName"].ToString().Trim();
                DiameterSummaryColumn5.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterTwoPlus'";
                DiameterSummaryColumn6.Header = table[0]["ItemName"].ToString().Trim();
                LengthSummaryColumn6.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterThreePlus'";
                LengthSummaryColumn7.Header = table[0]["ItemName"].ToString().Trim();
                DiameterSummaryColumn7.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterNilZeroSum'";
                DiameterSummaryColumn8.Header = table[0]["ItemName"].ToString().Trim();
                LengthSummaryColumn8.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterOnePlusSum'";
                LengthSummaryColumn2.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterTwoPlusSum'";
                LengthSummaryColumn3.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = 'gvcDiameterControlSummaryDiameterThreePlusSum'";
                LengthSummaryColumn4.Header = table[0]["ItemName"].ToString().Trim();

                // Diameter class settings
                table.RowFilter = "ElementName = '" + ControlValuesGroupBox.Name + "'";
                ControlValuesGroupBox.Header = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + NoteLabel.Name + "'";
                NoteLabel.Content = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + DescriptionLabel.Name + "'";
                DescriptionLabel.Content = table[0]["ItemName"].ToString().Trim();

                table.RowFilter = "ElementName = '" + TitleTextBlock.Name + "'";
                TitleTextBlock.Text = table[0]["ItemName"].ToString().Trim();

                // Extensions
                ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(ExtensionsTab, HarvestingExtensionGroup, MachineExtensionGroup);
            }
            catch
            {
            }
        }

        private void InitializeGraphs()
        {
            // Axis limits are fixed so redraws after a selection change keep the same scale. Y
            // runs from -8 to 8 with a major line every 2, which puts grid lines on each edge of
            // the tolerance bands drawn in FillGraphs.
            Axis x2 = DiameterChart.View.AxisX;
            Axis y2 = DiameterChart.View.AxisY;
            x2.AutoMax = false;
            x2.AutoMin = false;
            x2.Min = 0;
            x2.Max = 500;
            y2.AutoMax = false;
            y2.AutoMin = false;
            y2.Min = -8;
            y2.Max = 8;
            // A dash of 2 with a gap of 0 draws the grid lines solid, at a thickness of 2.
            y2.MajorGridStrokeDashes = new DoubleCollection() { 2, 0 };
            y2.MajorGridStrokeThickness = 2;
            y2.MajorUnit = 2;
            x2.MajorUnit = 100;

            Axis x3 = LengthChart.View.AxisX;
            Axis y3 = LengthChart.View.AxisY;
            x3.AutoMax = false;
            x3.AutoMin = false;
            // The length chart's X axis spans 300 to 600 with a major unit of 50, unlike the
            // diameter chart's 0 to 500 in steps of 100.
            x3.Min = 300;
            x3.Max = 600;
            y3.AutoMax = false;
            y3.AutoMin = false;
            y3.Min = -8;
            y3.Max = 8;
            y3.MajorGridStrokeDashes = new DoubleCollection() { 2, 0 };
            y3.MajorGridStrokeThickness = 2;
            y3.MajorUnit = 2;
            x3.MajorUnit = 50;
        }

        private void FillGraphs()
        {
            // Clearing first makes every call replace the series instead of adding to them.
            DiameterChart.Data.Children.Clear();
            XYDataSeries ds;
            // Four bands by absolute deviation: band 0 takes |y| from 0 to 2, band 1 takes 2 < |y|
            // <= 4, band 2 takes 4 < |y| <= 6 and band 3 takes 6 < |y| <= 8. For example, y = -5
            // goes to band 2 (orange), while y = 9 fits no band and is not plotted.
            for (int tolcat = 0; tolcat < 4; tolcat++)
            {
                ds = new XYDataSeries();
                List<int> yValues = new List<int>();
                List<int> xValues = new List<int>();
                // X and Y lists are paired by index, so the X list must have at least as many
                // entries as the Y list.
                for (int j = 0; j < this.viewModel.DiameterYValues.Count; j++)
                {
                    int absY = Math.Abs(this.viewModel.DiameterYValues[j]);
                    // The general test below excludes its lower bound, so this case is what puts a
                    // zero deviation in band 0.
                    if(absY == 0 && tolcat == 0)
                    {
                        yValues.Add(this.viewModel.DiameterYValues[j]);
                        xValues.Add(this.viewModel.DiameterXValues[j]);
                    }
                    else if(absY > (tolcat * 2) && absY <= ((tolcat * 2) + 2))
                    {
                        yValues.Add(this.viewModel.DiameterYValues[j]);
                        xValues.Add(this.viewModel.DiameterXValues[j]);
                    }
                }
                // A band with no points adds no series, so the chart holds at most four series.
                if (yValues.Count > 0)
                {
                    ds.ValuesSource = yValues;
                    ds.XValuesSource = xValues;
                    // Green, yellow-green, orange and red mark bands 0 to 3 in that order.
                    switch (tolcat)
                    {
                        case 0: ds.SymbolFill = new SolidColorBrush(Colors.Green); break;
                        case 1: ds.SymbolFill = new SolidColorBrush(Colors.YellowGreen); break;
                        case 2: ds.SymbolFill = new SolidColorBrush(Colors.Orange); break;
                        case 3: ds.SymbolFill = new SolidColorBrush(Colors.Red); break;
                        default: break;
                    }
                    this.DiameterChart.Data.Children.Add(ds);
                }
            }

            LengthChart.Data.Children.Clear();
            // The same banding and colours apply to the length deviations, taken from their own X
            // and Y lists.
            for (int tolcat = 0; tolcat < 4; tolcat++)
            {
                ds = new XYDataSeries();
                List<int> yValues = new List<int>();
                List<int> xValues = new List<int>();
                for (int j = 0; j < this.viewModel.LengthYValues.Count; j++)
                {
                    int absY = Math.Abs(this.viewModel.LengthYValues[j]);
                    if (absY == 0 && tolcat == 0)
                    {
                        yValues.Add(this.viewModel.LengthYValues[j]);
                        xValues.Add(this.viewModel.LengthXValues[j]);
                    }
                    else if (absY > (tolcat * 2) && absY <= ((tolcat * 2) + 2))
                    {
                        yValues.Add(this.viewModel.LengthYValues[j]);
                        xValues.Add(this.viewModel.LengthXValues[j]);
                    }
                }
                if (yValues.Count > 0)
                {
                    ds.ValuesSource = yValues;
                    ds.XValuesSource = xValues;
                    switch (tolcat)
                    {
                        case 0: ds.SymbolFill = new SolidColorBrush(Colors.Green); break;
                        case 1: ds.SymbolFill = new SolidColorBrush(Colors.YellowGreen); break;
                        case 2: ds.SymbolFill = new SolidColorBrush(Colors.Orange); break;
                        case 3: ds.SymbolFill = new SolidColorBrush(Colors.Red); break;
                        default: break;
                    }
                    this.LengthChart.Data.Children.Add(ds);
                }
            }
        }

        private void cbSettingsSpeciesGroupSelector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler has summed the chosen species anew.
            this.DiameterSummaryGrid.Items.Refresh();
            // A change of species affects both summary grids and both charts.
            this.LengthSummaryGrid.Items.Refresh();
            this.RefreshGraphs();
        }

        private void cbCompareDiameterTo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler has summed the chosen diameter kind anew.
            this.DiameterSummaryGrid.Items.Refresh();
            // A change of the diameter comparison refreshes only the diameter grid, while both
            // charts are redrawn.
            this.RefreshGraphs();
        }

        /// <summary>
        /// Clears the sorting of the control values grid and redraws the graphs.
        /// </summary>
        private void RefreshGraphs()
        {
            // SortDirection only sets the arrow shown in each column header; it does not itself
            // reorder the grid's rows.
            foreach (DataGridColumn column in ControlValuesGrid.Columns)
            {
                column.SortDirection = null;
            }

            this.FillGraphs();
        }

        #endregion
    }
}
