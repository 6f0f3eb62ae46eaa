/*
 * Shows the species groups and products of a StanForD 2010 v3.6 production definition in two data
 * grids, with column headers and button captions translated when the control is built. A caller
 * loads either harvested or forwarded definitions through SetHarvesterData or SetForwarderData.
 * Each keeps the raw arrays in fields, fills the shared view model and binds it to the root grid.
 * Grid selection changes are copied into the view model's selection lists. The show handlers map
 * the selected rows back to raw definitions by key, tag their names with that key and hand them to
 * the main window's ShowSpiPinContent, showing a translated message if that fails.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for SpiPinViewerUserControl.xaml
    /// </summary>
    public partial class SpiPinViewerUserControl : UserControl
    {
        /// <summary>
        /// Raw arrays from the last SetHarvesterData call. The click handlers look selected rows up
        /// here by key and edit these same objects.
        /// </summary>
        private SpeciesGroupDefinitionWithDetailsAndKeyType[] _speciesHarvester;
        private ProductDefinitionMachineHarvestedProductionType[] _productHarvester;
        /// <summary>
        /// Set by SetForwarderData, which leaves the harvester fields as they are. The click
        /// handlers test the harvester arrays first, so harvester data loaded earlier takes
        /// precedence over this.
        /// </summary>
        private SpeciesGroupDefinitionForwardedProductionType[] _speciesForwarder;

        /// <summary>
        /// One view model instance, reused by both Set methods. It holds the grid presentations and
        /// the selection lists the grids feed.
        /// </summary>
        private readonly SelectionViewModelHelper _viewModel = new SelectionViewModelHelper();


        /// <summary>
        /// Initializes a new instance of the <see cref="SpiPinViewerUserControl"/> class.
        /// </summary>
        public SpiPinViewerUserControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the named headers and buttons it writes to
            // exist only after the XAML is loaded.
            TranslateControls();
        }

        private void TranslateControls()
        {
            try
            {
                // Each lookup below narrows this one DataView with RowFilter and reads the first
                // matching row. If a key has no row, tr[0] throws and the catch ends translation
                // there, so that control and every later one keep their XAML text.
                var tr = LanguageHandler.GetLanguageForSource("StanForD_v3p6.xaml", AppInfo.Language).Tables["LanguageCodes"].DefaultView;

                tr.RowFilter = "LanguageCodeKey='SILVIA_SPECIES_GROUP_KEY'";
                SpeciesHeaderColumn1.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_SPECIES_GROUP_NAME'";
                SpeciesHeaderColumn2.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_SPECIES_GROUP_ABBR'";
                SpeciesHeaderColumn3.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_SPECIES_LATIN_NAME_GENUS'";
                SpeciesHeaderColumn4.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                // The key is the button's own Name, so renaming the button in XAML changes which
                // text row it picks up.
                tr.RowFilter = "LanguageCodeKey='" + ShowSpeciesButton.Name + "'";
                ShowSpeciesButton.Content = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_PRODUCT_KEY'";
                ProductHeaderColumn1.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_PRODUCT_NAME'";
                ProductHeaderColumn2.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_PRODUCT_GROUP_KEY'";
                ProductHeaderColumn3.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='SILVIA_PRODUCT_GROUP_NAME'";
                ProductHeaderColumn4.Header = tr[0]["LanguageCodeText"].ToString().Trim();

                tr.RowFilter = "LanguageCodeKey='" + ShowProductsButton.Name + "'";
                ShowProductsButton.Content = tr[0]["LanguageCodeText"].ToString().Trim();
            }
            catch
            {
                /* exception -> no translation */
            }
        }

        public void SetHarvesterData(SpeciesGroupDefinitionWithDetailsAndKeyType[] species, ProductDefinitionMachineHarvestedProductionType[] products)
        {
            // The presentations are loaded before DataContext is assigned at the end, so the grids
            // see filled data when they bind.
            _viewModel.LoadHarvestedPresentations(species, products);

            _speciesHarvester = species;
            _productHarvester = products;

            ShowSpeciesButton.Visibility = Visibility.Visible;
            ShowProductsButton.Visibility = Visibility.Visible;

            RootGrid.DataContext = _viewModel;
        }
        public void SetForwarderData(SpeciesGroupDefinitionForwardedProductionType[] species, ProductDefinitionMachineForwardedProductionType[] products)
        {
            _viewModel.LoadForwardedPresentations(species, products);

            _speciesForwarder = species;

            // In forwarder mode both show buttons are collapsed, leaving only the grids.
            ShowSpeciesButton.Visibility = Visibility.Collapsed;
            ShowProductsButton.Visibility = Visibility.Collapsed;

            RootGrid.DataContext = _viewModel;
        }


        /// <summary>Handles the SelectionChanged event of the SpeciesDataGrid control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void SpeciesInstructionDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The list is rebuilt only when at least one row is selected. Clearing the selection
            // therefore leaves the previous species in the view model.
            if (SpeciesDataGrid.SelectedItems.Count > 0)
            {
                _viewModel.SelectedSpecies.Clear();
                foreach (var selectedItem in SpeciesDataGrid.SelectedItems)
                {
                    // The as cast yields null for an item that is not a SpeciesPresentationClass,
                    // and that null is added to the list.
                    _viewModel.SelectedSpecies.Add(selectedItem as SpeciesPresentationClass);
                }
            }
        }

        /// <summary>Handles the OnClick event of the ShowSpeciesButton control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ShowSelectedSpeciesButton_Click(object sender, RoutedEventArgs e)
        {
            if (_speciesHarvester != null && _speciesHarvester.Any())
            {
                // Each selected row's Key must match a SpeciesGroupKey in the array, since First
                // throws on no match and this query runs before the try.
                var selectedSpecies = (from SpeciesPresentationClass selectedSpecie in SpeciesDataGrid.SelectedItems
                                       select _speciesHarvester.First(x => x.SpeciesGroupKey == selectedSpecie.Key)).ToList();
                try
                {
                    // These edits change the entries held in the array passed to SetHarvesterData,
                    // so they stay on those objects after the call; entries already carrying the
                    // key are left as they are.
                    foreach (var specie in selectedSpecies)
                    {
                        // Tagging example: name "Pine" with key 1 becomes "Pine [ 1", and "1" is
                        // appended to the user ID value. On a later click the name already ends
                        // with " [ 1", so the name and the user ID are both left untouched.
                        if (specie.SpeciesGroupName != null && specie.SpeciesGroupName.EndsWith(" [ " + specie.SpeciesGroupKey)) continue;
                        specie.SpeciesGroupName += " [ " + specie.SpeciesGroupKey;
                        specie.SpeciesGroupUserID.Value += specie.SpeciesGroupKey;
                    }
                    // Only the species list is passed; the two other arguments are null.
                    AppInfo.MainWindow.ShowSpiPinContent(selectedSpecies, null, null);
                }
                catch
                {
                    // Any exception from the tagging or from ShowSpiPinContent ends here, with a
                    // translated text and the product label as caption. Edits already applied to
                    // the definitions stay in place.
                    MessageBox.Show(LanguageHandler.GetLanguageText("StanForD_v3p6.xaml", "SILVIA_FAILD_SPI"),
                        AppInfo.ProductLabel);
                }
            }
            else if (_speciesForwarder != null && _speciesForwarder.Any())
            {
                var selectedSpecies = (from SpeciesPresentationClass selectedSpecie in SpeciesDataGrid.SelectedItems
                                       select _speciesForwarder.First(x => x.SpeciesGroupKey == selectedSpecie.Key)).ToList();
                try
                {
                    // Each selected forwarded species has " [ " and its key appended to the name
                    // and its key appended to the user ID value.
                    foreach (var specie in selectedSpecies)
                    {
                        specie.SpeciesGroupName += " [ " + specie.SpeciesGroupKey;
                        specie.SpeciesGroupUserID.Value += specie.SpeciesGroupKey;
                    }
                    AppInfo.MainWindow.ShowSpiPinContent(selectedSpecies, null, null);
                }
                catch
                {
                    MessageBox.Show(LanguageHandler.GetLanguageText("StanForD_v3p6.xaml", "SILVIA_FAILD_SPI"),
                        AppInfo.ProductLabel);
                }
            }
        }

        /// <summary>Handles the OnClick event of the ShowProductsButton control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ShowSelectedProductsButton_Click(object sender, RoutedEventArgs e)
        {
            // The product handler takes the harvester path whenever harvested products are loaded
            // and non-empty.
            if (_productHarvester != null && _productHarvester.Any())
            {
                var selectedProducts = new List<ProductDefinitionMachineHarvestedProductionType>();
                foreach (ProductPresentationClass selectedItem in ProductDataGrid.SelectedItems)
                {
                    // FirstOrDefault plus the null check drops selected rows whose key matches no
                    // harvested product, instead of throwing.
                    var product = _productHarvester.FirstOrDefault(x => x.ProductKey == selectedItem.Key);
                    if (product != null) selectedProducts.Add(product);
                }
                try
                {
                    foreach (var product in selectedProducts)
                    {
                        // Only classified products are renamed. Other product kinds are passed on
                        // with their names unchanged.
                        if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                        {
                            var cpTemp = product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                            // Same guard as for species. For example, "Sawlog" with key 12 becomes
                            // "Sawlog [ 12" once, and later clicks skip it.
                            if (cpTemp.ProductName != null && cpTemp.ProductName.EndsWith(" [ " + product.ProductKey)) continue;
                            cpTemp.ProductName += " [ " + product.ProductKey;
                        }
                    }
                    // The list holds the looked-up harvested product definitions, including any
                    // that were not renamed.
                    AppInfo.MainWindow.ShowSpiPinContent(selectedProducts, null, null);
                }
                catch
                {
                    MessageBox.Show(LanguageHandler.GetLanguageText("StanForD_v3p6.xaml", "SILVIA_FAILD_SPI"),
                        AppInfo.ProductLabel);
                }
            }
            else if (_speciesForwarder != null && _speciesForwarder.Any())
            {
                var selectedProducts = (from ProductPresentationClass selectedProduct in ProductDataGrid.SelectedItems
                                        select _productHarvester.First(x => x.ProductKey == selectedProduct.Key)).ToList();
                try
                {
                    foreach (var product in selectedProducts)
                    {
                        if (product.Item is ClassifiedProductDefinitionMachineForwardedProductionType)
                        {
                            var cpTemp = product.Item as ClassifiedProductDefinitionMachineForwardedProductionType;
                            // Unlike the harvester path, the product name is rebuilt from the
                            // group name plus the key rather than appended to. The key is appended
                            // to the user ID value.
                            cpTemp.ProductName = cpTemp.ProductGroupName + " [ " + product.ProductKey;
                            cpTemp.ProductUserID.Value = cpTemp.ProductUserID.Value + product.ProductKey;
                        }
                    }
                    // Forwarded product definitions go to the main window the same way as
                    // harvested ones.
                    AppInfo.MainWindow.ShowSpiPinContent(selectedProducts, null, null);
                }
                catch
                {
                    MessageBox.Show(LanguageHandler.GetLanguageText("StanForD_v3p6.xaml", "SILVIA_FAILD_SPI"),
                        AppInfo.ProductLabel);
                }
            }
        }

        /// <summary>Handles the SelectionChanged event of the ProductDataGrid control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void ProductInstructionDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // As with species, an empty selection returns early and keeps the previous product
            // selection.
            if (ProductDataGrid.SelectedItems.Count <= 0) return;
            _viewModel.SelectedProduct.Clear();
            foreach (var selectedItem in ProductDataGrid.SelectedItems)
            {
                // Non-ProductPresentationClass items become null entries through the as cast.
                _viewModel.SelectedProduct.Add(selectedItem as ProductPresentationClass);
            }
        }
    }
}
