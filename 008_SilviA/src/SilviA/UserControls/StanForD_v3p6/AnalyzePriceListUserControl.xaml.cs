/*
 * Shows a price chart and grid for StanForD 2010 v3.6 products, grouped by species. Each of the
 * three constructors ends up with a flat product collection and a species collection and passes
 * both to SetupChart. SetupChart builds the AnalyzePriceListHandler, binds it as DataContext and
 * adds compare columns to the grid. For an object instruction, SetupSpeciesInfoList first loads
 * the species group instructions in sort order and then attaches a copy of each listed product to
 * its species. Chart action events switch the cursor and show or hide the axis scroll bars, and
 * the reset button returns both axes to full view.
 */
using App.Threading;
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using static App.Threading.ImportHandlers;
using static App.Threading.SpeciesGroupInstructionListHandlerHolder;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for AnalyzePriceListUserControl.xaml
    /// </summary>
    public partial class AnalyzePriceListUserControl : UserControl
    {
        /// <summary>
        /// Created by SetupChart and also used as the DataContext, so the XAML bindings and the
        /// compare columns read from the same handler.
        /// </summary>
        AnalyzePriceListHandler DataHandlerObject;

        /// <summary>
        /// Uses the given collections as they are; no files are loaded.
        /// </summary>
        public AnalyzePriceListUserControl(ProductCollection products, SpeciesInfoCollection species)
        {
            InitializeComponent();

            SetupLanguage();

            // Enter picks a cursor for the kind of chart action, and Leave restores the arrow and
            // updates the scroll bars for the new zoom.
            PriceChart.ActionEnter += Actions_Enter;
            PriceChart.ActionLeave += Actions_Leave;

            SetupChart(products, species);
        }

        /// <summary>
        /// Builds the species list from the object instruction, then collects every product held by
        /// those species into one flat collection, in species order.
        /// </summary>
        public AnalyzePriceListUserControl(ViewModel.StanForD_v3p6.ObjectDefinitionHandler oinFile)
        {
            InitializeComponent();

            SetupLanguage();

            PriceChart.ActionEnter += Actions_Enter;
            PriceChart.ActionLeave += Actions_Leave;

            var species = SetupSpeciesInfoList(oinFile);

            var products = new ProductCollection();
            foreach (var prod in species)
            {
                foreach (var product in prod.Products)
                {
                    products.Add(product);
                }
            }

            SetupChart(products, species);
        }

        /// <summary>
        /// The apt file handler already supplies the species list, so only the flat product
        /// collection has to be built.
        /// </summary>
        public AnalyzePriceListUserControl(AptFileHandler aptFile)
        {
            InitializeComponent();

            SetupLanguage();

            PriceChart.ActionEnter += Actions_Enter;
            PriceChart.ActionLeave += Actions_Leave;

            var species = aptFile.SpeciesInfoList;

            var products = new ProductCollection();
            foreach (var prod in species)
            {
                foreach (var product in prod.Products)
                {
                    products.Add(product);
                }
            }

            SetupChart(products, species);
        }
        
        /// <summary>
        /// Rebuilds the species list from the object instruction, loading its files, without
        /// changing this control. Returns true as soon as one species has a product, and false when
        /// no groups loaded or none holds a product.
        /// </summary>
        public bool ValidateOin(ViewModel.StanForD_v3p6.ObjectDefinitionHandler oinFile)
        {
            var species = SetupSpeciesInfoList(oinFile);

            foreach (var specie in species)
            {
                if (specie.Products.Any())
                {
                    return true;
                }
            }

            return false;
        }

        void Actions_Leave(object sender, EventArgs e)
        {
            PriceChart.Cursor = Cursors.Arrow;

            ResetGrid();
        }

        /// <summary>
        /// Scale actions get the vertical resize cursor, translate actions the move cursor, and any
        /// other action the hand.
        /// </summary>
        void Actions_Enter(object sender, EventArgs e)
        {
            if (sender is ScaleAction)
            {
                PriceChart.Cursor = Cursors.SizeNS;
            }
            else if (sender is TranslateAction)
            {
                PriceChart.Cursor = Cursors.SizeAll;
            }
            else
            {
                PriceChart.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// A Scale of 1 shows the whole axis, and below 1 the chart is zoomed in. So a scroll bar
        /// is shown only when its axis is zoomed, for example at Scale 0.5 where half the range is
        /// visible.
        /// </summary>
        void ResetGrid()
        {
            var scale = PriceChart.View.AxisX.Scale;
            var xbar = PriceChart.View.AxisX.ScrollBar as AxisScrollBar;
            if (scale >= 1)
            {
                xbar.Visibility = Visibility.Hidden;
            }
            else
            {
                xbar.Visibility = Visibility.Visible;
            }

            var scaleY = PriceChart.View.AxisY.Scale;
            var ybar = PriceChart.View.AxisY.ScrollBar as AxisScrollBar;
            if (scaleY >= 1)
            {
                ybar.Visibility = Visibility.Hidden;
            }
            else
            {
                ybar.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Looks up each control's text in the language table, using the control's Name as the key,
        /// and takes the trimmed Value1 of the first matching row. If a table or key is missing,
        /// the exception ends the whole block, and the remaining controls keep their XAML text.
        /// </summary>
        void SetupLanguage()
        {
            try
            {
                var dataView = LanguageHandler.GetLanguageForSource("47626", AppInfo.Language).Tables["tblVarious4"].DefaultView;

                // Each RowFilter replaces the previous one, so the single view is reused for every
                // key.
                dataView.RowFilter = "_key = '" + ProductLabel.Name + "'";
                ProductLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + SpeciesLabel.Name + "'";
                SpeciesLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + ProductTab.Name + "'";
                ProductTab.Header = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + PriceLabel.Name + "'";
                PriceLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + SpeciesGroupLabel.Name + "'";
                SpeciesGroupLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + FilterGroupBox.Name + "'";
                FilterGroupBox.Header = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + ChartTab.Name + "'";
                ChartTab.Header = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + ChartLabel.Name + "'";
                ChartLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + AxisLabel.Name + "'";
                AxisLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + StatusLabel.Name + "'";
                StatusLabel.Content = dataView[0]["Value1"].ToString().Trim();

                dataView.RowFilter = "_key = '" + ResetGridButton.Name + "'";
                ResetGridButton.Content = dataView[0]["Value1"].ToString().Trim();
            }
            catch { }
        }

        /// <summary>
        /// The handler must exist before the DataContext is set and before the compare columns are
        /// added, because both use it.
        /// </summary>
        void SetupChart(ProductCollection products, SpeciesInfoCollection species)
        {
            DataHandlerObject = new AnalyzePriceListHandler(products, species, PriceChart, StatusLabel);

            // BeginUpdate and EndUpdate group the binding and the axis limits into one chart
            // refresh.
            PriceChart.BeginUpdate();

            this.DataContext = DataHandlerObject;

            // A MinScale of 0.1 stops zooming in once a tenth of the axis range is visible.
            PriceChart.View.AxisX.MinScale = 0.1;
            PriceChart.View.AxisY.MinScale = 0.1;

            PriceChart.EndUpdate();

            SilviA.UserControls.AnalyzePriceListUserControl.AddCompareColumns(PriceDataGrid, DataHandlerObject);
        }

        /// <summary>
        /// Loads the version 3.6 product instructions of the products in the object instruction
        /// whose instruction files exist
        /// </summary>
        /// <param name="oinFile"></param>
        private IEnumerable<ProductInstructionType> GetValidProductInstruments(ViewModel.StanForD_v3p6.ObjectDefinitionHandler oinFile)
        {
            // Product IDs listed in the object definition, in their listed order.
            var productUserIds = oinFile.ObjectInstruction.ObjectDefinition.ProductUserID.Select(x => x.Value).ToList();

            var productInstructions = new List<ProductInstructionType>();

            //Only product instructions to products that are included in the object instruction
            var productInstructionPaths = new List<string>();
            // A product is kept only when a v3.6 entry exists for its ID and the file at that
            // entry's path exists. Any exception during the lookup just skips that product.
            foreach (var product in productUserIds)
            {
                try
                {
                    var pi = ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(x => x.ProductID == product && x.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6);
                    if (pi == null)
                        continue;
                    if (!File.Exists(pi.Path))
                        continue;

                    productInstructionPaths.Add(pi.Path);
                }
                catch { }
            }

            //Add product instructions

            var productInstructionObject = new ProductInstructionInterface_v3p6();

            if (productInstructionPaths.Count > 0)
            {
                // One interface object is reused for every path: each pass loads a file, loads
                // definition 0, and then adds its current ProductInstruction.
                foreach (var item in productInstructionPaths)
                {
                    productInstructionObject.LoadProductDefinitionFile(item);
                    productInstructionObject.LoadDefinition(0);

                    productInstructions.Add(productInstructionObject.ProductInstruction);
                }
            }

            return productInstructions;
        }

        /// <summary>
        /// Loads the species group instructions of the species groups used by the products
        /// in the object instruction, ordered by their sort order
        /// </summary>
        /// <param name="oinFile"></param>
        private IEnumerable<SpeciesGroupDefinitionSpeciesGroupInstructionType> GetValidSpecieGroupInstructions(ViewModel.StanForD_v3p6.ObjectDefinitionHandler oinFile)
        {             
            var speciesGroupInstructions = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();

            //Only specie instructions to species that are used by the products in the object instruction
            var speciesGroupInstructionsPath = new List<SpeciesGroupInstructionInfo>();

            //Does the specie exsist in the products?
            var speciesGroupUserIds = oinFile.ObjectInstruction.ObjectDefinition.ProductUserID;

            // Collects each species group used by the listed products once, keeping the sort order
            // of the first product seen for it. This lookup does not filter by StanForD version.
            // Example: products A (group 1, sort 2), B (group 2, sort 1) and C (group 1) give
            // group 1/sort 2 and group 2/sort 1, which are later ordered as group 2 then group 1.
            for (int i = 0; i < speciesGroupUserIds.Length; i++)
            {
                var sgu = speciesGroupUserIds[i];

                var productInstrution = ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(x => x.ProductID == sgu.Value);

                if (productInstrution == null)
                    continue;

                // The same lookup as above, so First cannot fail here once the FirstOrDefault
                // result was non-null.
                var specieInstruction = ProductInstructionListHandlerObject.ListOfProducts.First(x => x.ProductID == sgu.Value);

                if (speciesGroupInstructionsPath.FirstOrDefault(x => x.SpeciesGroupUserID == specieInstruction.SpeciesGroupUserID) == null)
                {
                    speciesGroupInstructionsPath.Add(new SpeciesGroupInstructionInfo { SpeciesGroupUserID = specieInstruction.SpeciesGroupUserID, SortOrder = specieInstruction.SpecieSortOrder });
                }
            }

            // OrderBy is stable, so groups with equal sort orders keep the order of the products.
            speciesGroupInstructionsPath = speciesGroupInstructionsPath.OrderBy(x => x.SortOrder).ToList();

            foreach (var instruction in speciesGroupInstructionsPath)
            {
                try
                {
                    // First throws when no instruction is registered for the group. The catch then
                    // drops that group, so the result can hold fewer groups than were collected.
                    // Only the first SpeciesGroupDefinition of each file is used.
                    var path = SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.First(x => x.SpeciesGroupUserID == instruction.SpeciesGroupUserID).Path;

                    var speciesGroupInstructionObject = new SpeciesGroupInstructionClass_v3p6();
                    speciesGroupInstructionObject.OpenSpeciesGroupInstruction_v3p6(path);

                    speciesGroupInstructions.Add(speciesGroupInstructionObject.SpeciesGroupInstruction.SpeciesGroupDefinition[0]);
                }
                catch { }
            }

            return speciesGroupInstructions;
        }

        /// <summary>
        /// Create the species list specified for the oin-file
        /// </summary>
        /// <param name="oinFile"></param>
        /// <returns></returns>
        private SpeciesInfoCollection SetupSpeciesInfoList(ViewModel.StanForD_v3p6.ObjectDefinitionHandler oinFile)
        {
            // The species order is the position in the sorted group list, starting at 0. It is
            // later copied onto each product as SpeciesId.
            var speciesInfoCollection = new SpeciesInfoCollection();

            var speciesGroupInstructions = GetValidSpecieGroupInstructions(oinFile);

            int index = 0;
            foreach (var specieGroupInstruction in speciesGroupInstructions)
            {
                var specie = new SpeciesInfo
                {
                    SpeciesCode = specieGroupInstruction.SpeciesGroupUserID.Value,
                    SpeciesName = specieGroupInstruction.SpeciesGroupName,
                    SpeciesOrder = index++,
                    Products = new ProductCollection()                    
                };

                speciesInfoCollection.Add(specie);
            }

            var productInstructions = GetValidProductInstruments(oinFile);

            //Add product defintions
            foreach (var item in oinFile.ObjectInstruction.ObjectDefinition.ProductUserID.Select(x => x.Value).ToList())
            {
                // Unlike the group lookup, products are taken only when a v3.6 entry exists; other
                // products are skipped.
                var prodInstruction = ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(x => x.ProductID == item && x.StanForD2010VersionEnum == StanForD2010VersionEnum.V3P6);
                if (prodInstruction == null)
                    continue;

                var productDefinition = new ProductDefinitionHandler();

                productDefinition.LoadProductDefinition(prodInstruction.Path);

                // The product's species group must be among the loaded groups. First throws
                // otherwise, and nothing in this method catches it, so the exception reaches the
                // constructor or ValidateOin.
                var sp = speciesInfoCollection.First(x => x.SpeciesCode == productDefinition.ProductDefinition.Item.SpeciesGroupUserID.Value);

                // A copy of the selected product is appended, so Last() on the next line is that
                // copy, and its SpeciesId is set to the species order.
                sp.Products.Add(productDefinition.SelectedProduct.Copy());

                sp.Products.Last().SpeciesId = sp.SpeciesOrder;
            }

            return speciesInfoCollection;
        }

        /// <summary>
        /// A Scale of 1 with a Value of 0.5 shows each whole axis centered. ResetGrid then hides
        /// both scroll bars, all within one chart update.
        /// </summary>
        void ResetGridButton_Click(object sender, RoutedEventArgs e)
        {
            PriceChart.BeginUpdate();

            PriceChart.View.AxisX.Scale = 1;
            PriceChart.View.AxisX.Value = 0.5;
            PriceChart.View.AxisY.Scale = 1;
            PriceChart.View.AxisY.Value = 0.5;

            ResetGrid();

            PriceChart.EndUpdate();
        }
    }
}
