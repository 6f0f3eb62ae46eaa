/*
 * Turns StanForD species-group and product definitions into the presentation lists a selection
 * view binds to, together with two commands that are enabled only while something is selected. A
 * caller fills the lists through LoadHarvestedPresentations or LoadForwardedPresentations, and
 * each run rebuilds them from the arrays it is passed. Each load empties the current list and
 * refills it item by item. It then sorts the result into a new list and assigns it through the
 * property setter, so the bound property ends up holding a new instance.
 */
using System.Collections.Generic;
using System.Linq;
using SilviA.ViewModel;
using _Classes = SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace App.Threading
{
    /// <summary>
    /// Keeps the lists and commands for species and product selection, raising changes through the
    /// base class's SetProperty.
    /// </summary>
    internal class SelectionViewModelHelper : _Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Backing fields stay null until first read, when the matching getter creates an empty
        /// list or builds the command.
        /// </summary>
        private List<ProductPresentationClass> _ProductPresentationClassList;
        private List<ProductPresentationClass> _SelectedProduct;
        private _Classes.RelayCommand _ShowSelectedProductButtonCommand;
        private List<SpeciesPresentationClass> _SpeciesPresentationClassList;
        private List<SpeciesPresentationClass> _SelectedSpecies;
        private _Classes.RelayCommand _ShowSelectedSpeciesButtonCommand;

        #region ViewModel properties

        #region List of product presentationclass for treatment stem products
        /// <summary>
        /// Automativly populated with all Product header information for Machine produced products.
        /// This is used to filter a treatment on specific productpresentation class.
        /// 
        /// 
        /// </summary>
        public List<ProductPresentationClass> ProductPresentationClassList
        {
            get
            {
                // If the field is null, a new empty list is created here, so loaders can call
                // Clear and Add without checking for null, even after a setter has assigned null.
                if (_ProductPresentationClassList == null)
                {
                    _ProductPresentationClassList = new List<ProductPresentationClass>();
                }
                return _ProductPresentationClassList;
            }
            set { SetProperty(ref _ProductPresentationClassList, value); }
        }
        /// <summary>
        /// This is the ProductPresentationClass list to be shown in the Gui
        /// 
        /// </summary>
        public List<ProductPresentationClass> SelectedProduct
        {
            get
            {
                if (_SelectedProduct == null)
                {
                    _SelectedProduct = new List<ProductPresentationClass>();
                }
                return _SelectedProduct;
            }
            set { SetProperty(ref _SelectedProduct, value); }
        }
        public _Classes.RelayCommand ShowSelectedProductButtonCommand
        {
            get
            {
                if (_ShowSelectedProductButtonCommand == null)
                {
                    // The command is created once and cached; its can-execute check reads the
                    // current selection each time it is evaluated.
                    _ShowSelectedProductButtonCommand = new _Classes.RelayCommand((c) => ShowSelectedProductButtonCommandExecuted(), (c) => ShowSelectedProductButtonCommandCanExecute());
                }
                return _ShowSelectedProductButtonCommand;
            }
            set { SetProperty(ref _ShowSelectedProductButtonCommand, value); }
        }
        private void ShowSelectedProductButtonCommandExecuted()
        {

        }

        private bool ShowSelectedProductButtonCommandCanExecute()
        {
            // The button is enabled only while at least one product is selected.
            return SelectedProduct.Any();
        }

        #endregion

        #region List of SpeciesPresentationClass for this  
        /// <summary>
        /// Used to populate shown treatment with 
        /// filter on species presentation class
        /// </summary>
        public List<SpeciesPresentationClass> SpeciesPresentationClassList
        {
            get
            {
                if (_SpeciesPresentationClassList == null)
                {
                    _SpeciesPresentationClassList = new List<SpeciesPresentationClass>();
                }
                return _SpeciesPresentationClassList;
            }
            set { SetProperty(ref _SpeciesPresentationClassList, value); }
        }

        public List<SpeciesPresentationClass> SelectedSpecies
        {
            get
            {
                if (_SelectedSpecies == null)
                {
                    _SelectedSpecies = new List<SpeciesPresentationClass>();
                }
                return _SelectedSpecies;
            }
            set { SetProperty(ref _SelectedSpecies, value); }
        }
        public _Classes.RelayCommand ShowSelectedSpeciesButtonCommand
        {
            get
            {
                if (_ShowSelectedSpeciesButtonCommand == null)
                {
                    _ShowSelectedSpeciesButtonCommand = new _Classes.RelayCommand((c) => ShowSelectedSpeciesButtonCommandExecuted(), (c) => ShowSelectedSpeciesButtonCommandCanExecute());
                }
                return _ShowSelectedSpeciesButtonCommand;
            }
            set { SetProperty(ref _ShowSelectedSpeciesButtonCommand, value); }
        }
        private void ShowSelectedSpeciesButtonCommandExecuted()
        {

        }

        private bool ShowSelectedSpeciesButtonCommandCanExecute()
        {
            // The button is enabled only while at least one species is selected, in the same way
            // as the product button.
            return SelectedSpecies.Any();
        }
        #endregion

        #endregion
        #region Methods methodToString 
        public void LoadHarvestedPresentations(SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesList, ProductDefinitionMachineHarvestedProductionType [] productList)
        {
            // The species list is cleared before the null check, so a null species array leaves it
            // empty.
            SpeciesPresentationClassList.Clear();

            #region SpeciesPresentationClassList
            if (speciesList != null)
            {
                foreach (var item in speciesList)
                {
                    // Every species group must carry a user ID; one without a modification date is
                    // listed without one.
                    SpeciesPresentationClassList.Add(new SpeciesPresentationClass(item.SpeciesGroupName, (item.SpeciesGroupUserID.Value), item.SpeciesGroupKey, item.SpeciesGroupModificationDate?.Value ?? default(System.DateTime), item.SpeciesGroupPresentationOrder));
                }
                // Sorting is by presentation order; the query produces a new list, and assigning
                // it replaces the list the property held.
                SpeciesPresentationClassList = (from u in SpeciesPresentationClassList
                                                orderby u.SpeciesPresentationOrder
                                                select u).ToList<SpeciesPresentationClass>();
            }
            #endregion

            #region ProductPresentationClassList
            if(productList != null)
            {
                // The product list is cleared only when a product array is supplied, so a null
                // product array keeps the products from the previous load.
                ProductPresentationClassList.Clear();
                foreach (var item in productList)
                {
                    // Only classified product definitions are listed; any other kind of item in
                    // the array is skipped.
                    if (item.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                        string PresentationOrder = "";
                        var product = item.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                        // The product takes the presentation order of the first species group
                        // whose key matches its SpeciesGroupKey. If there is no species array or
                        // no match, the order stays empty.
                        if (speciesList != null && speciesList.FirstOrDefault(x => x.SpeciesGroupKey == product.SpeciesGroupKey)!=null)
                        {
                            PresentationOrder = speciesList.First(x => x.SpeciesGroupKey == product.SpeciesGroupKey).SpeciesGroupPresentationOrder;
                        }
                        // ProductUserID must be present; a product without a modification date is
                        // listed without one.
                        ProductPresentationClassList.Add(new ProductPresentationClass(product.ProductName, product.ProductUserID.Value, item.ProductKey, product.ModificationDate?.Value ?? default(System.DateTime), PresentationOrder));
                    }
                }
                // Products are grouped by their species' presentation order and then put in
                // alphabetical order by name within each group. For example, two products under a
                // species with order "2" follow all products under order "1".
                ProductPresentationClassList = (from u in ProductPresentationClassList
                                                orderby u.SpeciesPresentationOrder, u.ProductName
                                                select u).ToList<ProductPresentationClass>();
            }
            
            
            #endregion

        }

        public void LoadForwardedPresentations(SpeciesGroupDefinitionForwardedProductionType[] speciesList, ProductDefinitionMachineForwardedProductionType[] productList)
        {
            // If either array is null, the method returns before touching anything, so both lists
            // keep their previous contents.
            if (speciesList == null) { return; }
            if (productList == null) { return; }

            #region fillings
            
            SpeciesPresentationClassList.Clear();
            foreach (var item in speciesList)
            {
                // Forwarded species are given an empty presentation order, and their modification
                // date is read directly through Value.
                SpeciesPresentationClassList.Add(new SpeciesPresentationClass(item.SpeciesGroupName, (item.SpeciesGroupUserID.Value), item.SpeciesGroupKey, item.SpeciesGroupModificationDate.Value, ""));
            }
            // Every entry has the same empty order, and LINQ's OrderBy is stable, so the species
            // keep the order of the input array.
            SpeciesPresentationClassList = (from u in SpeciesPresentationClassList
                                            orderby u.SpeciesPresentationOrder
                                            select u).ToList<SpeciesPresentationClass>();

            ProductPresentationClassList.Clear();
            foreach (var item in productList)
            {
                if (item.Item is ClassifiedProductDefinitionMachineForwardedProductionType)
                {
                    var product = item.Item as ClassifiedProductDefinitionMachineForwardedProductionType;
                    // Forwarded products get no species presentation order, so the later sort
                    // ranks them by product name alone.
                    ProductPresentationClassList.Add(new ProductPresentationClass(product.ProductName, product.ProductUserID.Value, item.ProductKey, product.ModificationDate.Value, ""));
                }
            }
            // Since the first sort key is the same for all products, this sort comes down to
            // ordering by product name.
            ProductPresentationClassList = (from u in ProductPresentationClassList
                                            orderby u.SpeciesPresentationOrder, u.ProductName
                                            select u).ToList<ProductPresentationClass>();
            #endregion
        }
        #endregion
    }

}
