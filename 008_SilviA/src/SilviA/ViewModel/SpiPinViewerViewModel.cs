/*
 * Turns species group and product definitions from StanForD 2010 harvester or forwarder data into
 * presentation rows. Each Set method clears and refills Species and Products, so the last call
 * decides their contents and harvester and forwarder rows are never mixed. A null array is treated
 * as empty. SelectedSpecies and SelectedProduct are left as they are by both methods.
 */
using System;
using System.Collections.ObjectModel;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The species groups and products of a production file, one presentation row each, and the
    /// rows the user has selected.
    /// </summary>
    public class SpiPinViewerViewModel : EventHandlingHelperClass
    {
        /// <summary>
        /// All four collections are get-only and created once, so references to them stay valid;
        /// the Set methods change their contents, never the instances.
        /// </summary>
        public ObservableCollection<SpeciesPresentationClass> Species { get; } = new ObservableCollection<SpeciesPresentationClass>();

        public ObservableCollection<ProductPresentationClass> Products { get; } = new ObservableCollection<ProductPresentationClass>();

        public ObservableCollection<SpeciesPresentationClass> SelectedSpecies { get; } = new ObservableCollection<SpeciesPresentationClass>();

        public ObservableCollection<ProductPresentationClass> SelectedProduct { get; } = new ObservableCollection<ProductPresentationClass>();

        public void SetHarvesterInformation(SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] species, ProductDefinitionMachineHarvestedProductionType[] products)
        {
            Species.Clear();
            // Species rows always get DateTime.MinValue as their date, while the presentation
            // order comes from the group definition.
            foreach (var speciesGroup in species ?? new SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[0])
            {
                Species.Add(new SpeciesPresentationClass(speciesGroup.SpeciesGroupName, speciesGroup.SpeciesGroupUserID, speciesGroup.SpeciesGroupKey.ToString(), DateTime.MinValue, speciesGroup.SpeciesGroupPresentationOrder));
            }

            Products.Clear();
            foreach (var product in products ?? new ProductDefinitionMachineHarvestedProductionType[0])
            {
                // Only products whose Item is a classified product definition become rows, and any
                // other kind of item is skipped, so Products can hold fewer entries than the
                // array.
                if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType classified)
                {
                    Products.Add(new ProductPresentationClass(classified.ProductName, classified.ProductUserID, product.ProductKey.ToString(), classified.ModificationDate.Value, null));
                }
            }
        }

        public void SetForwarderInformation(SpeciesGroupDefinitionForwardedProductionType[] species, ProductDefinitionMachineForwardedProductionType[] products)
        {
            Species.Clear();
            foreach (var speciesGroup in species ?? new SpeciesGroupDefinitionForwardedProductionType[0])
            {
                Species.Add(new SpeciesPresentationClass(speciesGroup.SpeciesGroupName, speciesGroup.SpeciesGroupUserID, speciesGroup.SpeciesGroupKey.ToString(), DateTime.MinValue, null));
            }

            Products.Clear();
            foreach (var product in products ?? new ProductDefinitionMachineForwardedProductionType[0])
            {
                if (product.Item is ClassifiedProductDefinitionMachineForwardedProductionType classified)
                {
                    // Forwarder product rows get DateTime.MinValue, whereas harvester rows carry
                    // the classified product's ModificationDate.
                    Products.Add(new ProductPresentationClass(classified.ProductName, classified.ProductUserID, product.ProductKey.ToString(), DateTime.MinValue, null));
                }
            }
        }
    }
}
