/*
 * Lets the user browse the species and product instructions that a caller hands over for a
 * harvester or a forwarder, and mark chosen rows as the coding in use for the current project.
 * SetHarvesterData or SetForwarderData loads the arrays into the view model, binds the details
 * grid, and keeps the raw arrays in fields. The two grid selection handlers copy the selected rows
 * into the view model's selection collections. The two button handlers map the selected rows back
 * to the matching definitions by key, tag their names with the key, and pass them to the project.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Helpers;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    public partial class SpiPinViewerUserControl
    {
        /// <summary>
        /// Kept so a selected presentation row can be matched back to its source definition by
        /// SpeciesGroupKey. These fields are never cleared, so after both setters have run, the
        /// harvester arrays take precedence in the click handlers.
        /// </summary>
        private SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] selectableHarvesterSpecies;
        private ProductDefinitionMachineHarvestedProductionType[] selectableHarvesterProducts;
        private SpeciesGroupDefinitionForwardedProductionType[] selectableForwardedSpecies;
        private readonly SpiPinViewerViewModel ViewModel = new SpiPinViewerViewModel();

        public SpiPinViewerUserControl()
        {
            InitializeComponent();
            this.ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            try
            {
                // The same DataView is reused for each text, with RowFilter changed before each
                // read. Each assignment takes the first matching row, so if a name is missing,
                // indexing row 0 throws. The empty catch then leaves that control and every later
                // one with its XAML default text.
                var viewLang = LanguageHandler.GetLanguageForSource("SpiPinViewerUserControl", SilviaGlobals.Language).Tables["SpiPinViewer"].DefaultView;

                viewLang.RowFilter = "Name = 'SpeciesInstructionsDataGrid.SpeciesName'";
                this.SpeciesNameInstructionColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'SpeciesInstructionsDataGrid.MachSpeciesCode'";
                this.MachSpeciesCodeColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'SpeciesInstructionsDataGrid.MachSpeciesNumber'";
                this.MachSpeciesNumberColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'SpeciesInstructionsDataGrid.SpeciesStandID'";
                this.SpeciesStandIDColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                // The button's own control name is the lookup key, so renaming the control in XAML
                // changes which text row it reads.
                viewLang.RowFilter = "Name = '" + this.ShowSelectedSpeciesButton.Name + "'";
                this.ShowSelectedSpeciesButton.Content =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'ProductInstructionDataGrid.ProductName'";
                this.ProductNameInstructionColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'ProductInstructionDataGrid.StandardProductCode'";
                this.StandardProductCodeColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'ProductInstructionDataGrid.MachProductCode'";
                this.MachProductCodeColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = 'ProductInstructionDataGrid.MachProductNumber'";
                this.MachProductNumberColumn.Header =
                    viewLang[0]["Text"].ToString().Trim();

                viewLang.RowFilter = "Name = '" + this.ShowSelectedProductsButton.Name + "'";
                this.ShowSelectedProductsButton.Content =
                    viewLang[0]["Text"].ToString().Trim();
            }
            catch
            {
            }
        }

        public void SetHarvesterData(
            SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] species,
            ProductDefinitionMachineHarvestedProductionType[] products)
        {
            // The view model is filled before it becomes the DataContext, so the first binding
            // pass already sees the data.
            this.ViewModel.SetHarvesterInformation(species, products);
            this.selectableHarvesterSpecies = species;
            this.selectableHarvesterProducts = products;
            // The chained assignment sets both buttons to Visible at once.
            this.ShowSelectedSpeciesButton.Visibility =
                this.ShowSelectedProductsButton.Visibility = System.Windows.Visibility.Visible;
            this.DetailsGrid.DataContext = this.ViewModel;
        }

        public void SetForwarderData(
            SpeciesGroupDefinitionForwardedProductionType[] species,
            ProductDefinitionMachineForwardedProductionType[] products)
        {
            this.ViewModel.SetForwarderInformation(species, products);
            this.selectableForwardedSpecies = species;
            // In forwarder mode both buttons are collapsed, so the click handlers cannot be
            // reached from them.
            this.ShowSelectedSpeciesButton.Visibility =
                this.ShowSelectedProductsButton.Visibility = System.Windows.Visibility.Collapsed;
            this.DetailsGrid.DataContext = this.ViewModel;
        }

        private void SpeciesInstructionDataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // An empty selection returns early and leaves the previous selection in the view
            // model. Only a non-empty selection replaces it.
            if (this.SpeciesInstructionDataGrid.SelectedItems.Count > 0)
            {
                this.ViewModel.SelectedSpecies.Clear();
                foreach (var selectedItem in this.SpeciesInstructionDataGrid.SelectedItems)
                    this.ViewModel.SelectedSpecies.Add(selectedItem as SpeciesPresentationClass);
            }
        }

        private void ShowSelectedSpeciesButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The harvester list is checked first. The early return below keeps the forwarded
            // branch from also running when both lists are set.
            if (this.selectableHarvesterSpecies?.Any() ?? false)
            {
                var speciesAsHarvested = this.SpeciesInstructionDataGrid
                    .SelectedItems
                    .Cast<SpeciesPresentationClass>()
                    .Select(spp => this.selectableHarvesterSpecies.First(entry => entry.SpeciesGroupKey.ToString() == spp.Key))
                    .ToList();
                try
                {
                    // The edits change the definition objects held in the caller's array, not
                    // copies. Each click appends again; with name "Pine" and key 3, one click
                    // gives "Pine: 3" and a second gives "Pine: 3: 3".
                    foreach (var species in speciesAsHarvested)
                    {
                        species.SpeciesGroupName += ": " + species.SpeciesGroupKey;
                        species.SpeciesGroupUserID += species.SpeciesGroupKey;
                    }

                    Helpers.SilviaGlobals.Project.SetCodingInUse(speciesAsHarvested);
                }
                catch
                {
                    // Any failure while tagging or registering shows the localized message, and
                    // nothing is rethrown.
                    var msg = MessageBox.Show(
                        LanguageHandler.GetLanguageText("SpiPinViewerUserControl", "DAFSettingExceptionMessage"),
                        SilviaGlobals.InfoString);
                }
                return;
            }
            // Entered only when no harvester species were set and the forwarded species array is
            // non-empty.
            if (this.selectableForwardedSpecies?.Any() ?? false)
            {
                var speciesAsForwarded = this.SpeciesInstructionDataGrid
                    .SelectedItems
                    .Cast<SpeciesPresentationClass>()
                    .Select(spp => this.selectableForwardedSpecies.First(entry => entry.SpeciesGroupKey.ToString() == spp.Key))
                    .ToList();
                try
                {
                    foreach (var species in speciesAsForwarded)
                    {
                        species.SpeciesGroupName += ": " + species.SpeciesGroupKey;
                        species.SpeciesGroupUserID += species.SpeciesGroupKey;
                    }

                    Helpers.SilviaGlobals.Project.SetCodingInUse(speciesAsForwarded);
                }
                catch
                {
                    var msg = MessageBox.Show(
                        LanguageHandler.GetLanguageText("SpiPinViewerUserControl", "DAFSettingExceptionMessage"),
                        SilviaGlobals.InfoString);
                }
            }
        }

        private void ShowSelectedProductsButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.selectableHarvesterProducts?.Any() ?? false)
            {
                var selected = new List<ProductDefinitionMachineHarvestedProductionType>();
                foreach (var item in this.ProductInstructionDataGrid.SelectedItems)
                {
                    var row = (ProductPresentationClass)item;
                    // FirstOrDefault skips rows with no matching ProductKey instead of throwing,
                    // so unmatched selections are left out of the list.
                    var match = this.selectableHarvesterProducts
                        .FirstOrDefault(entry => entry.ProductKey.ToString() == row.Key);
                    if (match != null)
                        selected.Add(match);
                }
                try
                {
                    foreach (var product in selected)
                    {
                        // Only classified products get the key suffix. Other product kinds are
                        // still passed to SetCodingInUse, but unchanged.
                        if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType classified)
                            classified.ProductName += ": " + product.ProductKey.ToString();
                    }

                    // Receives only the matched products. An empty selection still reaches this
                    // call with an empty list.
                    SilviaGlobals.Project.SetCodingInUse(selected);
                }
                catch
                {
                    var msg = MessageBox.Show(
                        LanguageHandler.GetLanguageText("SpiPinViewerUserControl", "DAFSettingExceptionMessage2"),
                        SilviaGlobals.InfoString);
                }
                return;
            }
            // Whether this branch runs depends on the forwarded species array being non-empty.
            if (this.selectableForwardedSpecies?.Any() ?? false)
            {
                var selected = this.ProductInstructionDataGrid
                    .SelectedItems
                    .Cast<ProductPresentationClass>()
                    .Select(row => this.selectableHarvesterProducts.First(entry => entry.ProductKey.ToString() == row.Key))
                    .ToList();
                try
                {
                    foreach (var product in selected)
                    {
                        if (product.Item is ClassifiedProductDefinitionMachineForwardedProductionType classified)
                        {
                            // Unlike the harvester branch, which appends, this replaces
                            // ProductName with the group name plus the key. For group "Logs" and
                            // key 5 the name becomes "Logs: 5" on every click. ProductUserID still
                            // gets the key appended again each time.
                            classified.ProductName = classified.ProductGroupName + ": " + product.ProductKey;
                            classified.ProductUserID += product.ProductKey;
                        }
                    }
                    SilviaGlobals.Project.SetCodingInUse(selected);
                }
                catch
                {
                    var msg = MessageBox.Show(
                        LanguageHandler.GetLanguageText("SpiPinViewerUserControl", "DAFSettingExceptionMessage2"),
                        SilviaGlobals.InfoString);
                }
            }
        }

        private void ProductInstructionDataGrid_SelectionChanged(
            object sender,
            System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Same rule as the species grid: clearing the selection keeps the last non-empty
            // selection in the view model.
            if (this.ProductInstructionDataGrid.SelectedItems.Count <= 0)
                return;
            this.ViewModel.SelectedProduct.Clear();
            foreach (var selectedItem in this.ProductInstructionDataGrid.SelectedItems)
                this.ViewModel.SelectedProduct.Add(selectedItem as ProductPresentationClass);
        }
    }
}
