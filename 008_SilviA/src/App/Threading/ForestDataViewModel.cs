/*
 * Turns StanForD 2010 species group and product definitions, from either harvested or forwarded
 * production, into the species and product lists that the UI binds to. Both load methods first
 * empty the same two lists, then fill and sort them, so each call replaces whatever the previous
 * call loaded. The lists, the selection collections and the two commands are each created on first
 * read and then reused. Each command can run only while its matching selection collection holds at
 * least one item.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using SilviA.ViewModel;

namespace App.Threading
    {
    /// <summary>
    /// Each setter below goes through SetProperty from EventHandlingHelperClass, while each getter
    /// builds its backing object on first access.
    /// </summary>
    class ForestDataViewModel: EventHandlingHelperClass
        {
        #region HPR Extraction

        /// <summary>
        ///     Process product and species data
        /// </summary>
        public void LoadHarvestedProductions(SpeciesGroupDefinitionMachineType[] speciesGroupDefinitionMachineTypes,
            ProductDefinitionMachineMachineHarvestedProductionType[] productDefinitionMachineMachineHarvestedProductionTypes)
            {
            // Both lists are cleared before filling, so reloading the same definitions does not
            // leave duplicate entries.
            SpeciesPresentationClassList.Clear();
            ProductPresentationClassList.Clear();

            // Extract the species
            foreach (SpeciesGroupDefinitionMachineType speciesGroupDefinitionMachineType in
                speciesGroupDefinitionMachineTypes)
                SpeciesPresentationClassList.Add(new SpeciesPresentationClass(
                    speciesGroupDefinitionMachineType.SpeciesGroupName,
                    speciesGroupDefinitionMachineType.SpeciesGroupUserID.Value,
                    speciesGroupDefinitionMachineType.SpeciesGroupKey,
                    speciesGroupDefinitionMachineType.SpeciesGroupModificationDate?.Value ?? default(DateTime),
                    speciesGroupDefinitionMachineType.SpeciesGroupPresentationOrder));
            // Sort based on the presentation order...
            SpeciesPresentationClassList.Sort(n => n.SpeciesPresentationOrder);

            // Extract the products
            foreach (ProductDefinitionMachineMachineHarvestedProductionType productDefinitionMachineMachineHarvestedProductionType in
                productDefinitionMachineMachineHarvestedProductionTypes)
                if (productDefinitionMachineMachineHarvestedProductionType.Item is
                    ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                    // Added an empty species order so that it is possible to order the products based on presentation order within species (in the future) - Add 2021-07-16
                    string speciesPresentationOrder = "";
                    // The is check above guarantees the as cast succeeds, so this variable is
                    // never null inside the block.
                    ClassifiedProductDefinitionMachineHarvestedProductionType
                        classifiedProductDefinitionMachineHarvestedProductionType =
                            productDefinitionMachineMachineHarvestedProductionType.Item as
                                ClassifiedProductDefinitionMachineHarvestedProductionType;
                    // The species array is searched for a group whose key equals the product's
                    // species group key. If one is found, its presentation order is copied to the
                    // product. If several match, the first one wins. If none match, the product
                    // keeps the empty order set above. Unlike the forwarded path, this method has
                    // no null checks, so a null array for either argument makes the foreach throw.
                    if (speciesGroupDefinitionMachineTypes.FirstOrDefault(c =>
                            c.SpeciesGroupKey ==
                            ((CommonProductDefinitionMachineType) classifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey) != null)
                        speciesPresentationOrder = speciesGroupDefinitionMachineTypes.First(c =>
                                c.SpeciesGroupKey ==
                                ((CommonProductDefinitionMachineType) classifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey)
                            .SpeciesGroupPresentationOrder;
                    // The product key comes from the outer definition, while name, user ID and
                    // modification date come from the classified item through its base types. User
                    // ID is read through Value without a check, so each product must carry it; one
                    // without a modification date is listed without one.
                    ProductPresentationClassList.Add(new ProductPresentationClass(
                        ((CommonProductDefinitionType) classifiedProductDefinitionMachineHarvestedProductionType).ProductName,
                        ((CommonProductDefinitionMachineType) classifiedProductDefinitionMachineHarvestedProductionType).ProductUserID.Value,
                        productDefinitionMachineMachineHarvestedProductionType.ProductKey,
                        ((CommonProductDefinitionType) classifiedProductDefinitionMachineHarvestedProductionType).ModificationDate?.Value ?? default(DateTime),
                        speciesPresentationOrder));
                    }
            // Sort based on the presentation order...
            ProductPresentationClassList.Sort(n => n.SpeciesPresentationOrder);
            }
        #endregion

        #region HPT extraction

        /// <summary>
        ///     Process product and species data
        /// </summary>
        public void LoadForwardedProductions(
            SpeciesGroupDefinitionMachineForwardedProductionType[] speciesGroupDefinitionMachineTypes,
            ProductDefinitionMachineForwardedProductionType[] productDefinitionMachineMachineHarvestedProductionTypes)
            {
            // The same shared lists are cleared here as in LoadHarvestedProductions, so whichever
            // method ran last decides what the UI shows.
            SpeciesPresentationClassList.Clear();
            ProductPresentationClassList.Clear();

            // A null species array is allowed here and simply leaves the species list empty. Every
            // species is given an empty presentation order, so all of them share the same sort
            // key.
            if (speciesGroupDefinitionMachineTypes != null)
                {
                // Extract the species
                foreach (SpeciesGroupDefinitionMachineForwardedProductionType speciesGroupDefinitionMachineType in
                    speciesGroupDefinitionMachineTypes)
                    SpeciesPresentationClassList.Add(new
                        SpeciesPresentationClass(speciesGroupDefinitionMachineType.SpeciesGroupName,
                            speciesGroupDefinitionMachineType.SpeciesGroupUserID.Value,
                            speciesGroupDefinitionMachineType.SpeciesGroupKey,
                            speciesGroupDefinitionMachineType.SpeciesGroupModificationDate?.Value ?? default(DateTime),
                            ""));
                // Sort based on the presentation order...
                SpeciesPresentationClassList.Sort(n => n.SpeciesPresentationOrder);
                }

            // A null product array is allowed and leaves the product list empty. Definitions whose
            // Item is not a CommonProductDefinitionMachineType are skipped.
            if (productDefinitionMachineMachineHarvestedProductionTypes != null)
                {
                // Extract the products
                foreach (ProductDefinitionMachineForwardedProductionType
                         productDefinitionMachineMachineHarvestedProductionType in
                         productDefinitionMachineMachineHarvestedProductionTypes)
                    if (productDefinitionMachineMachineHarvestedProductionType.Item is
                        CommonProductDefinitionMachineType)
                        {
                        // The is check above ensures the as cast succeeds, so this reference is
                        // non-null for the rest of the block.
                        CommonProductDefinitionMachineType
                            commonProductDefinitionMachineHarvestedProductionType =
                                productDefinitionMachineMachineHarvestedProductionType.Item as
                                    CommonProductDefinitionMachineType;
                        // The product key comes from the outer definition, and the other fields
                        // come from the item. Here the modification date is read through Value
                        // with no fallback, so each forwarded product must carry one. The
                        // presentation order is always empty, which is why the list below is
                        // sorted by product name instead.
                        ProductPresentationClassList.Add(new ProductPresentationClass(
                            ((CommonProductDefinitionType) commonProductDefinitionMachineHarvestedProductionType)
                            .ProductName,
                            commonProductDefinitionMachineHarvestedProductionType.ProductUserID.Value,
                            productDefinitionMachineMachineHarvestedProductionType.ProductKey,
                            ((CommonProductDefinitionType) commonProductDefinitionMachineHarvestedProductionType)
                            .ModificationDate.Value,
                            ""));
                        }
                // Sort based on the product name...
                ProductPresentationClassList.Sort(n => n.ProductName);
                }
            }

        #endregion

        #region Properties regaring products (Bind to UI)

        /// <summary>
        ///     A collection of product objects for UI binding
        /// </summary>
        public SortableObservableCollection<ProductPresentationClass> ProductPresentationClassList
            {
            // The collection is created on the first read and kept after that. Bindings therefore
            // get the same instance across reads, and the load methods can clear and refill it in
            // place.
            get => _productPresentationClassList ??
                   (_productPresentationClassList = new SortableObservableCollection<ProductPresentationClass>());
            set => SetProperty(ref _productPresentationClassList, value);
            }

        /// <summary>
        ///     Collection with selected products from the UI.  This contains ProductPresentationClass objects.
        /// </summary>
        public SortableObservableCollection<ProductPresentationClass> SelectedProduct
            {
            // The product selection is created the same lazy way. IsProductSelected reads it to
            // decide whether the product command may run.
            get => _selectedProduct ??
                   (_selectedProduct = new SortableObservableCollection<ProductPresentationClass>());
            set => SetProperty(ref _selectedProduct, value);
            }

        /// <summary>
        ///     Button that shows all samples for product in the list presented in the UI
        /// </summary>
        public RelayCommand ShowSelectedProductButtonCommand
            {
            // The command is built once and cached. Its first lambda runs the action, and its
            // second lambda decides whether the command is enabled by calling IsProductSelected.
            get => _showSelectedProductButtonCommand ?? (_showSelectedProductButtonCommand = new RelayCommand(
                       x =>
                           {
                           GetAndShowProductAndSpeciesData();
                           },
                       x => IsProductSelected()));
            // Assigning a new command replaces the cached one, so the lazily built default is then
            // no longer used.
            set => SetProperty(ref _showSelectedProductButtonCommand, value);
            }

        private void GetAndShowProductAndSpeciesData()
            {
            }

        private bool IsProductSelected()
            {
            // The result is true as soon as the selection holds at least one product; an empty
            // selection disables the command.
            return SelectedProduct.Any();
            }
        #endregion


        #region Properties regaring species (Bind to UI)

        /// <summary>
        ///     A collection of species objects for UI binding
        /// </summary>
        public SortableObservableCollection<SpeciesPresentationClass> SpeciesPresentationClassList
            {
            // The species collection is created on first read, exactly like the product list. Both
            // load methods clear and refill it.
            get => _speciesPresentationClassList ??
                   (_speciesPresentationClassList = new SortableObservableCollection<SpeciesPresentationClass>());
            set => SetProperty(ref _speciesPresentationClassList, value);
            }

        /// <summary>
        ///     Collection with selected species from the UI.  This contains SpeciesPresentationClass objects
        /// </summary>
        public SortableObservableCollection<SpeciesPresentationClass> SelectedSpecies
            {
            // The species selection is created lazily and is only read by IsSpeciesSelected to
            // enable the species command.
            get => _selectedSpecies ??
                   (_selectedSpecies = new SortableObservableCollection<SpeciesPresentationClass>());
            set => SetProperty(ref _selectedSpecies, value);
            }
        /// <summary>
        ///     Button that shows all samples for species in the list presented in the UI
        /// </summary>
        public RelayCommand ShowSelectedSpeciesButtonCommand
            {
            // The species command is built once, like the product command. Its enabled state comes
            // from IsSpeciesSelected.
            get => _showSelectedSpeciesButtonCommand ?? (_showSelectedSpeciesButtonCommand = new RelayCommand(
                       x =>
                           {
                           GetAndShowSpeciesData();
                           },
                       x => IsSpeciesSelected()));
            set => SetProperty(ref _showSelectedSpeciesButtonCommand, value);
            }

        private void GetAndShowSpeciesData()
            {
            }

        private bool IsSpeciesSelected()
            {
            // The result is true when at least one species is selected and false for an empty
            // selection.
            return SelectedSpecies.Any();
            }
        #endregion

        /// <summary>
        /// These backing fields stay null until their properties are first read or assigned.
        /// </summary>
        private SortableObservableCollection<ProductPresentationClass> _productPresentationClassList;
        private SortableObservableCollection<ProductPresentationClass> _selectedProduct;
        private RelayCommand _showSelectedProductButtonCommand;
        private SortableObservableCollection<SpeciesPresentationClass> _speciesPresentationClassList;
        private SortableObservableCollection<SpeciesPresentationClass> _selectedSpecies;
        private RelayCommand _showSelectedSpeciesButtonCommand;
        }
    }
