/*
 * Shows a machine's species-group and product definitions in two localized grids and lets the user
 * open a harvester report for the selected rows. A caller loads data through SetHarvesterData or
 * SetForwarderData, which fill the shared view model and bind it to the content grid. Grid
 * selection handlers copy the chosen rows into the view model. The two button handlers map the
 * selected rows back to the stored definitions by key, append the key to their names once, and
 * pass them to the main window's report. Only the harvester path stores the definition arrays and
 * shows the report buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// Interaction logic for SpiPinViewerUserControl.xaml
    /// </summary>
    public partial class SpiPinViewerUserControl : UserControl
    {
        /// <summary>
        /// Set only by SetHarvesterData; the button handlers look up definitions here by key.
        /// </summary>
        private SpeciesGroupDefinitionMachineType[] _species;
        private ProductDefinitionMachineMachineHarvestedProductionType[] _products;
        private readonly ForestDataViewModel _viewModel = new ForestDataViewModel();
        /// <summary>
        /// Holds every species or product definition whose name has already had its key appended.
        /// Both button handlers share it, so repeated clicks do not add ", Key: n" again.
        /// </summary>
        private readonly HashSet<object> _keyedDefinitions = new HashSet<object>();

        public SpiPinViewerUserControl()
        {
            InitializeComponent();
            setLanguageText();
        }

        private void setLanguageText()
        {
            try
            {
                // Each RowFilter narrows this view to one TextID, and [0] takes the first match.
                // If a TextID is missing, the indexer throws and the catch skips every header
                // after it, which then keeps its XAML text.
                var pinTable = ViewModel.LanguageHandler.GetLanguageForSource("SilviA.UserControls.StanForD_v2p1.SpiPinViewerUserControl", AppInfo.Language).Tables["Language"].DefaultView;
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn15'";
                speciesColumnOne.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn16'";
                speciesColumnTwo.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn17'";
                speciesColumnThree.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn18'";
                speciesColumnFour.Header = pinTable[0]["Text_"].ToString().Trim();
                // The button texts are looked up by the control's own Name rather than a fixed
                // TextID.
                pinTable.RowFilter = "TextID='" + speciesButton.Name + "'";
                speciesButton.Content = pinTable[0]["Text_"].ToString().Trim();

                pinTable.RowFilter = "TextID='PaceDataGridTextColumn28'";
                productColumnOne.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn29'";
                productColumnTwo.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn30'";
                productColumnThree.Header = pinTable[0]["Text_"].ToString().Trim();
                pinTable.RowFilter = "TextID='PaceDataGridTextColumn31'";
                productColumnFour.Header = pinTable[0]["Text_"].ToString().Trim();

                pinTable.RowFilter = "TextID='" + productsButton.Name + "'";
                productsButton.Content = pinTable[0]["Text_"].ToString().Trim();
            }
            catch
            {
                //Control does not exists
            }
        }

        public void SetHarvesterData(SpeciesGroupDefinitionMachineType[] species, ProductDefinitionMachineMachineHarvestedProductionType[] products)
        {
            _viewModel.LoadHarvestedProductions(species, products);
            _species = species;
            _products = products;
            // The report buttons appear only here, because only this path keeps _species and
            // _products for the key lookups.
            speciesButton.Visibility = Visibility.Visible;
            productsButton.Visibility = Visibility.Visible;
            contentGrid.DataContext = _viewModel;
        }
        public void SetForwarderData(SpeciesGroupDefinitionMachineForwardedProductionType[] species, ProductDefinitionMachineForwardedProductionType[] products)
        {
            _viewModel.LoadForwardedProductions(species, products);
            // The forwarder data uses different types, and the arrays are not stored, so the
            // report buttons are hidden.
            speciesButton.Visibility = Visibility.Collapsed;
            productsButton.Visibility = Visibility.Collapsed;
            contentGrid.DataContext = _viewModel;
        }

        private void SpeciesInstructionDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection becomes empty, the view model's SelectedSpecies is left as it
            // was, not cleared.
            if (speciesDataGrid.SelectedItems.Count > 0)
            {
                _viewModel.SelectedSpecies.Clear();
                foreach (var selectedSpecies in speciesDataGrid.SelectedItems)
                {
                    _viewModel.SelectedSpecies.Add(selectedSpecies as SpeciesPresentationClass);
                }
            }
        }

        private void ShowSelectedSpeciesButton_Click(object sender, RoutedEventArgs e)
        {
            // First needs each selected row's Key to match a stored definition. This line runs
            // before the try, so a missing key is not caught by the handler's catch.
            var species = speciesDataGrid.SelectedItems.Cast<SpeciesPresentationClass>().Select(c => _species.First(s => s.SpeciesGroupKey == c.Key)).ToList();
            try
            {
                foreach (var speciesGroupDefinition in species)
                {
                    // This renames the stored definition objects themselves, once per definition.
                    // For example, "Pine" with key 3 becomes "Pine, Key: 3".
                    if (!_keyedDefinitions.Contains(speciesGroupDefinition))
                    {
                        // The user ID value is also combined with the key, under the same
                        // once-only guard as the name.
                        speciesGroupDefinition.SpeciesGroupUserID.Value += speciesGroupDefinition.SpeciesGroupKey;
                        speciesGroupDefinition.SpeciesGroupName += ", Key: " + speciesGroupDefinition.SpeciesGroupKey;
                        _keyedDefinitions.Add(speciesGroupDefinition);
                    }
                }
                // The selected definitions go to the report by themselves, and the other two
                // arguments are null.
                AppInfo.MainWindow.ShowHarvesterReport(species, null, null);
            }
            catch
            {
                // Shown when renaming or building the report throws.
                MessageBox.Show(ViewModel.LanguageHandler.GetLanguageText("SilviA.UserControls.StanForD_v2p1.SpiPinViewerUserControl", "IncorrectSpecies"), AppInfo.ProductLabel);
            }
        }
        private void ShowSelectedProductsButton_Click(object sender, RoutedEventArgs e)
        {
            var products = new List<ProductDefinitionMachineMachineHarvestedProductionType>();
            foreach (ProductPresentationClass productPresentation in productsDataGrid.SelectedItems)
            {
                // FirstOrDefault drops rows with no matching key silently, unlike the species
                // lookup.
                var product = _products.FirstOrDefault(p => p.ProductKey == productPresentation.Key);
                if (product != null)
                {
                    products.Add(product);
                }
            }
            try
            {
                foreach (var productDefinition in products)
                {
                    // Products whose Item is not a classified definition are still reported, but
                    // their names are not changed.
                    var product = productDefinition.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    // HashSet.Add returns false when the product is already there, so the check
                    // and the insert happen in one step.
                    if (product != null && _keyedDefinitions.Add(product))
                    {
                        product.ProductName += ", Key: " + productDefinition.ProductKey;
                    }
                }
                AppInfo.MainWindow.ShowHarvesterReport(products, null, null);
            }
            catch
            {
                MessageBox.Show(ViewModel.LanguageHandler.GetLanguageText("SilviA.UserControls.StanForD_v2p1.SpiPinViewerUserControl", "IncorrectProduct"), AppInfo.ProductLabel);
            }
        }
        private void ProductInstructionDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // As with species, an empty selection leaves the previous SelectedProduct contents in
            // place.
            if (productsDataGrid.SelectedItems.Count > 0)
            {
                _viewModel.SelectedProduct.Clear();
                foreach (var selectedProduct in productsDataGrid.SelectedItems)
                {
                    _viewModel.SelectedProduct.Add(selectedProduct as ProductPresentationClass);
                }
            }
        }
    }
}
