/*
 * A WPF user control that analyses a price list. It builds a product list and a species list from
 * one of three sources: ready collections, an object definition file, or an apt file. It passes
 * both lists to an AnalyzePriceListHandler, which draws into the price chart and becomes the
 * DataContext, and then adds the comparison grid columns bound to that handler. For object
 * definition files, species groups are found first from the product user IDs through the global
 * product instruction list. Each product definition is then loaded and attached to its species.
 * The cursor and axis scroll bars follow the chart's scale and translate actions, and label texts
 * are looked up by control name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using App.Threading;
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for AnalyzePriceListUserControl.xaml
    /// </summary>
    public partial class AnalyzePriceListUserControl : UserControl
    {
        /// <summary>
        /// Created once in Init; the chart, the DataContext and the grid column bindings all refer
        /// to this same instance.
        /// </summary>
        ViewModel.StanForD_v3p6.AnalyzePriceListHandler mHandler;

        /// <summary>
        /// The given collections are passed to Init unchanged, so the caller keeps responsibility
        /// for the products matching the species.
        /// </summary>
        public AnalyzePriceListUserControl(ProductCollection products, SpeciesInfoCollection species)
        {
            this.InitializeComponent();

            this.InitTexts();

            // The enter and leave handlers only change the cursor and scroll bars, so they can be
            // attached before Init gives the chart data.
            this.PriceChart.ActionEnter += this.Actions_Enter;

            this.PriceChart.ActionLeave += this.Actions_Leave;

            this.Init(products, species);
        }

        public AnalyzePriceListUserControl(ObjectDefinitionHandler oinFile)
        {
            this.InitializeComponent();

            this.InitTexts();

            this.PriceChart.ActionEnter += this.Actions_Enter;

            this.PriceChart.ActionLeave += this.Actions_Leave;

            // GetSpeciesInfoList already places each product under its species, so the flat
            // product list is rebuilt by walking the species in order and holds the same product
            // objects.
            SpeciesInfoCollection lSpeciesInfoList = GetSpeciesInfoList(oinFile);

            ProductCollection lProductList = new ProductCollection();

            foreach (SpeciesInfo lSpecies in lSpeciesInfoList)
            {
                foreach (ProductInfo lProduct in lSpecies.Products)
                    lProductList.Add(lProduct);
            }

            this.Init(lProductList, lSpeciesInfoList);
        }

        public AnalyzePriceListUserControl(AptFileHandler aptFile)
        {
            this.InitializeComponent();

            this.InitTexts();

            this.PriceChart.ActionEnter += this.Actions_Enter;

            this.PriceChart.ActionLeave += this.Actions_Leave;

            // The apt file supplies its species list directly, and the products are flattened in
            // the same species order as for object definition files.
            SpeciesInfoCollection lSpeciesInfoList = aptFile.SpeciesInfoList;

            ProductCollection lProductList = new ProductCollection();

            foreach (SpeciesInfo lSpecies in lSpeciesInfoList)
            {
                foreach (ProductInfo lProduct in lSpecies.Products)
                    lProductList.Add(lProduct);
            }

            this.Init(lProductList, lSpeciesInfoList);
        }

        /// <summary>
        /// Returns true as soon as any species group has at least one product, and false when there
        /// are no species or all are empty. Each call rebuilds the full species list, which
        /// includes deserializing files.
        /// </summary>
        public bool ValidateOin(ObjectDefinitionHandler oinFile)
        {
            foreach (var lSpecies in GetSpeciesInfoList(oinFile))
            {
                if (lSpecies.Products.Any())
                    return true;
            }

            return false;
        }

        private void Actions_Leave(object sender, EventArgs e)
        {
            this.PriceChart.Cursor = Cursors.Arrow;
            this.CheckMaxAndMinScale();
        }

        /// <summary>
        /// The cursor is chosen by action type: vertical resize for scaling, move for translating,
        /// and a hand for any other action. The early returns keep the hand cursor from overwriting
        /// the first two.
        /// </summary>
        private void Actions_Enter(object sender, EventArgs e)
        {

            if (sender is ScaleAction)
            {
                this.PriceChart.Cursor = Cursors.SizeNS;
                return;
            }

            if (sender is TranslateAction)
            {
                this.PriceChart.Cursor = Cursors.SizeAll;
                return;
            }

            this.PriceChart.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// A scale of 1 or more shows the whole axis range, so the scroll bar is collapsed. Below 1
        /// the chart is zoomed in and the scroll bar appears. For example, a scale of 0.5 shows
        /// half the range. The casts expect both axes' scroll bars to be AxisScrollBar instances.
        /// </summary>
        private void CheckMaxAndMinScale()
        {
            double lScaleX = this.PriceChart.View.AxisX.Scale;
            AxisScrollBar lScrollX = (AxisScrollBar)this.PriceChart.View.AxisX.ScrollBar;

            if (lScaleX >= 1)
            {
                lScrollX.Visibility = Visibility.Collapsed;
            }
            else
            {
                lScrollX.Visibility = Visibility.Visible;
            }

            double lScaleY = this.PriceChart.View.AxisY.Scale;
            AxisScrollBar lScrollY = (AxisScrollBar)this.PriceChart.View.AxisY.ScrollBar;

            if (lScaleY >= 1)
            {
                lScrollY.Visibility = Visibility.Collapsed;
                return;
            }

            lScrollY.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Each filter joins the row-name prefix constant, the control's Name and a closing quote,
        /// selecting that control's row. The first match's TextToDisplay is trimmed and applied.
        /// Any error, such as a missing file, table or row, ends the lookups at that point, and the
        /// remaining controls keep their XAML texts.
        /// </summary>
        private void InitTexts()
        {
            try
            {
                var lDataView = LanguageHandler.GetLanguageForSource(MenuConstants.AnalysisLanguageFile, AppInfo.Language).Tables[MenuConstants.AnalysisLanguageRootName].DefaultView;

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.SlopeLabel.Name + @"'";
                this.SlopeLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.ComparisonLabel.Name + @"'";
                this.ComparisonLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.CompareTabItem.Name + @"'";
                this.CompareTabItem.Header = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.FirstAssortmentLabel.Name + @"'";
                this.FirstAssortmentLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.SecondAssortmentLabel.Name + @"'";
                this.SecondAssortmentLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.PriceDifferenceGroupBox.Name + @"'";
                this.PriceDifferenceGroupBox.Header = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.DiagramTabItem.Name + @"'";
                this.DiagramTabItem.Header = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.LimitTypeLabel.Name + @"'";
                this.LimitTypeLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.LimitValueLabel.Name + @"'";
                this.LimitValueLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.LimitValueUnitLabel.Name + @"'";
                this.LimitValueUnitLabel.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();

                lDataView.RowFilter = MenuConstants.AnalysisLanguageRowName + this.ResetGridButton.Name + @"'";
                this.ResetGridButton.Content = lDataView[0][@"TextToDisplay"].ToString().Trim();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The handler receives the chart and the unit label so it can draw and update them
        /// directly.
        /// </summary>
        private void Init(ProductCollection productList, SpeciesInfoCollection speciesInfoList)
        {
            this.mHandler = new ViewModel.StanForD_v3p6.AnalyzePriceListHandler(productList, speciesInfoList, this.PriceChart, this.LimitValueUnitLabel);

            // Setting the DataContext and the minimum scales between BeginUpdate and EndUpdate
            // lets the chart refresh once instead of after each change.
            this.PriceChart.BeginUpdate();

            this.DataContext = this.mHandler;

            // A MinScale of 0.1 limits zooming to one tenth of each axis range, which is the
            // lowest scale CheckMaxAndMinScale will see.
            this.PriceChart.View.AxisX.MinScale = 0.1;

            this.PriceChart.View.AxisY.MinScale = 0.1;

            this.PriceChart.EndUpdate();

            // The columns are added after the handler exists because their header and visibility
            // bindings use it as their source.
            AddCompareColumns(this.ProductDataGrid, this.mHandler);
        }

        /// <summary>
        /// The columns of an analysis' price grid (handler.CompareProductResult): the class of each
        /// row, then one column per cell, headed by handler.MatrixHeaders and shown while the first
        /// row uses that cell. The 2.1, 3.6 and 4.1 analyses share it.
        /// </summary>
        internal static void AddCompareColumns(DataGrid grid, object handler)
        {
            var visibility = new BooleanToVisibilityConverter();
            grid.Columns.Add(new DataGridTextColumn { Header = "Klass", Binding = new Binding("LengthValue") });
            // The count is fixed at 40, matching properties Cell1 to Cell40 on each row and
            // Header1 to Header40 on MatrixHeaders.
            for (int i = 1; i <= 40; i++)
            {
                var column = new DataGridTextColumn { Binding = new Binding("Cell" + i + ".Value") };
                BindingOperations.SetBinding(column, DataGridColumn.HeaderProperty, new Binding("MatrixHeaders.Header" + i) { Source = handler });
                // The fallback hides a column when the binding cannot resolve, for example when
                // CompareProductResult has no first row yet.
                BindingOperations.SetBinding(column, DataGridColumn.VisibilityProperty, new Binding("CompareProductResult[0].Cell" + i + ".IsVisible") { Source = handler, Converter = visibility, FallbackValue = Visibility.Collapsed });
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// For each product user ID, takes the first V4P1 entry in the global product list. IDs
        /// with no entry or with a missing file are skipped, and lookup errors are swallowed.
        /// Deserialization happens afterwards, outside the try, so a bad file there throws. Results
        /// follow user ID order, and a repeated ID gives a repeated entry.
        /// </summary>
        IEnumerable<ProductInstructionType> GetProductInstructionList(ObjectDefinitionHandler oinFile)
        {
            ProductUserIDType[] lProdUserIDTypes = oinFile.ObjectInstruction.ObjectDefinition.ProductUserIDs.ProductUserID;

            List<string> lProdUserIDs = lProdUserIDTypes.Select(id => id.Value).ToList();

            List<ProductInstructionType> returnList = new List<ProductInstructionType>();

            List<string> instructionsForImport = new List<string>();

            foreach (var uid in lProdUserIDs)
            {
                try
                {
                    ProductInstructionInfo instructionInfo = General.ProductInstructionListHandlerObject.ListOfProducts
                        .FirstOrDefault(p => p.ProductID == uid && p.StanForD2010VersionEnum == StanForD2010VersionEnum.V4P1);
                    if (instructionInfo == null)
                        continue;
                    if (System.IO.File.Exists(instructionInfo.Path))
                        instructionsForImport.Add(instructionInfo.Path);
                }
                catch
                {

                }
            }

            if (instructionsForImport.Count > 0)
                foreach (var map in instructionsForImport)
                {
                    ProductInstructionType productInstructionType = ProductInstructionType.Deserialize(map, true, null);
                    returnList.Add(productInstructionType);
                }

            return returnList;
        }

        /// <summary>
        /// Collects the distinct species group IDs of products found in the global list, with no
        /// version filter. Each group keeps the sort order of the first product seen for it. The
        /// groups are sorted and each group's instruction file is deserialized, keeping its first
        /// definition. For example, products A (group 1, order 2), B (group 2, order 1) and C
        /// (group 1) give groups 2 then 1.
        /// </summary>
        IEnumerable<SpeciesGroupDefinitionSpeciesGroupInstructionType> GetSpeciesGroupInstructionType(ObjectDefinitionHandler oinFile)
        {
            List<SpeciesGroupDefinitionSpeciesGroupInstructionType> speciesGroupList = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            List<SpeciesGroupInstructionInfo> instructionForSpecies = new List<SpeciesGroupInstructionInfo>();

            foreach (var uid in oinFile.ObjectInstruction.ObjectDefinition.ProductUserIDs.ProductUserID)
            {
                if (General.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(p => p.ProductID == uid.Value) != null)
                {
                    var productInfo = General.ProductInstructionListHandlerObject.ListOfProducts.First(p => p.ProductID == uid.Value);
                    if (instructionForSpecies.FirstOrDefault(s => s.SpeciesGroupUserID == productInfo.SpeciesGroupUserID) == null)
                    {
                        instructionForSpecies.Add(new SpeciesGroupInstructionInfo()
                        {
                            SpeciesGroupUserID = productInfo.SpeciesGroupUserID,
                            SortOrder = productInfo.SpecieSortOrder
                        });
                    }
                }
            }

            instructionForSpecies = instructionForSpecies.OrderBy(s => s.SortOrder).ToList();

            foreach (var si in instructionForSpecies)
            {
                try
                {
                    // Any group whose entry is missing or whose file fails to load is dropped
                    // silently, leaving out that species and making later product placement for it
                    // fail.
                    var speciesGroup = SpeciesGroupInstructionType.Deserialize(Globals.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.First(s => s.SpeciesGroupUserID == si.SpeciesGroupUserID).Path, true, null);
                    speciesGroupList.Add(speciesGroup.SpeciesGroupDefinition[0]);
                }
                catch
                {

                }
            }
            return speciesGroupList;
        }

        /// <summary>
        /// Species are numbered from 0 in the sorted group order, and that number becomes
        /// SpeciesOrder. Products are then loaded from their definition files and placed under the
        /// species whose code equals the product's species group ID.
        /// </summary>
        SpeciesInfoCollection GetSpeciesInfoList(ObjectDefinitionHandler oinFile)
        {
            SpeciesInfoCollection returnList = new SpeciesInfoCollection();

            var speciesGroupList = this.GetSpeciesGroupInstructionType(oinFile);

            int n = 0;

            foreach (var si in speciesGroupList)
            {
                SpeciesInfo lSpeciesInfo = new SpeciesInfo
                {
                    SpeciesCode = si.SpeciesGroupUserID,
                    SpeciesName = si.SpeciesGroupName,
                    SpeciesOrder = n++,
                    Products = new ProductCollection()
                };

                returnList.Add(lSpeciesInfo);
            }

            var productInstructionList = this.GetProductInstructionList(oinFile);

            var userIds = oinFile.ObjectInstruction.ObjectDefinition.ProductUserIDs.ProductUserID.Select(id => id.Value).ToList();

            foreach (var userId in userIds)
            {
                var productInfo = General.ProductInstructionListHandlerObject.ListOfProducts
                    .FirstOrDefault(p => p.ProductID == userId);
                if (productInfo == null)
                    continue;

                var lProdDef = new ViewModel.StanForD_v3p6.ProductDefinitionHandler();

                lProdDef.InitNoVersionDependency(productInfo.Path);

                // First throws when no species was built for the product's group, for example when
                // that group's instruction file could not be loaded.
                SpeciesInfo specInfo = returnList.First(s => s.SpeciesCode == lProdDef.ProductDefinition.Item.SpeciesGroupUserID.Value);

                // The copy is what gets stored, and Last() then refers to it, tagging it with its
                // species' order index as SpeciesId.
                specInfo.Products.Add(lProdDef.SelectedProduct.Copy());

                specInfo.Products.Last().SpeciesId = specInfo.SpeciesOrder;
            }

            return returnList;
        }

        /// <summary>
        /// A scale of 1 with value 0.5 shows each full axis range centred. The scroll bars are then
        /// re-evaluated, all inside a single chart update.
        /// </summary>
        private void ResetGridButton_Click(object sender, RoutedEventArgs e)
        {
            this.PriceChart.BeginUpdate();
            this.PriceChart.View.AxisX.Scale = 1;
            this.PriceChart.View.AxisX.Value = 0.5;

            this.PriceChart.View.AxisY.Scale = 1;
            this.PriceChart.View.AxisY.Value = 0.5;

            this.CheckMaxAndMinScale();
            this.PriceChart.EndUpdate();
        }
    }
}
