/*
 * A view-model row for one species' key-figure definition. It copies the name, user ID and
 * wood-fault diameter limit from a StanForD species definition, and splits its comma-separated
 * timber and wood-fault product code strings into two observable lists of IDValueObject. Each list
 * has a selected item and a pair of lazily created add/remove commands. Adding appends a
 * placeholder entry, and removing deletes the currently selected entry. Removal is enabled only
 * while that list has a selection. Every property setter goes through the base class's
 * SetProperty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.StanForD;
using System.Collections.ObjectModel;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class SpecieKeyFigureDefinitionItem : EventHandlingHelperClass
    {
        #region Constructors
        /// <summary>
        /// Creates both lists empty so that bindings and the add/remove commands have a list to
        /// work on from the start.
        /// </summary>
        public SpecieKeyFigureDefinitionItem()
        {
            TimberProductCollection = new ObservableCollection<IDValueObject>();
            WoodFaultProductCollection = new ObservableCollection<IDValueObject>();
        }

        /// <summary>
        /// The def argument is dereferenced directly, so it must not be null. Only the product code
        /// strings are checked for null.
        /// </summary>
        public SpecieKeyFigureDefinitionItem(KeyFigureDefinitionSpeciesKeyFigureDefinition def)
        {
            TimberProductCollection = new ObservableCollection<IDValueObject>();
            WoodFaultProductCollection = new ObservableCollection<IDValueObject>();

            SpecieName = def.SpecieName;
            SpecieUserId = def.SpeciesUserID;
            WoodFaultDiameterLimit = def.WoodFaultDiameterLimit;

            // Any exception thrown while the codes are split or added is swallowed. The item then
            // keeps whatever entries were added before the failure.
            try
            {
                // Split does no trimming and drops no empty parts. For example, "A, B" yields two
                // entries with an empty ID and the values "A" and " B". A null code string adds
                // nothing.
                def.TimberProductCodes?.Split(',').ToList().ForEach(c =>
                    TimberProductCollection.Add(new IDValueObject("", c)));

                def.WoodFaultProductCodes?.Split(',').ToList().ForEach(c =>
                    WoodFaultProductCollection.Add(new IDValueObject("", c)));
            }
            catch
            {
            }
        }
        #endregion

        #region Properties

        private string _SpecieName;
        public string SpecieName
        {
            get { return _SpecieName; }
            set { SetProperty(ref _SpecieName, value); }
        }

        private string _SpecieUserId;
        public string SpecieUserId
        {
            get { return _SpecieUserId; }
            set { SetProperty(ref _SpecieUserId, value); }
        }

        private int _WoodFaultDiameterLimit;
        public int WoodFaultDiameterLimit
        {
            get { return _WoodFaultDiameterLimit; }
            set { SetProperty(ref _WoodFaultDiameterLimit, value); }
        }

        /// <summary>
        /// The setter can swap in a different list. The add and remove methods read the property on
        /// every call, so they always act on the current list.
        /// </summary>
        private ObservableCollection<IDValueObject> _TimberProductCollection;
        public ObservableCollection<IDValueObject> TimberProductCollection
        {
            get { return _TimberProductCollection; }
            set { SetProperty(ref _TimberProductCollection, value); }
        }

        private IDValueObject _SelectedTimberProductItem;
        public IDValueObject SelectedTimberProductItem
        {
            get { return _SelectedTimberProductItem; }
            set { SetProperty(ref _SelectedTimberProductItem, value); }
        }

        private ObservableCollection<IDValueObject> _WoodFaultProductCollection;
        public ObservableCollection<IDValueObject> WoodFaultProductCollection
        {
            get { return _WoodFaultProductCollection; }
            set { SetProperty(ref _WoodFaultProductCollection, value); }
        }

        private IDValueObject _SelectedWoodFaultProductItem;
        public IDValueObject SelectedWoodFaultProductItem
        {
            get { return _SelectedWoodFaultProductItem; }
            set { SetProperty(ref _SelectedWoodFaultProductItem, value); }
        }

        private RelayCommand _AddTimberProductCommand;
        public RelayCommand AddTimberProductCommand
        {
            get
            {
                // The command is built on the first read and reused after that. A value assigned
                // through the setter replaces it.
                _AddTimberProductCommand = _AddTimberProductCommand ??
                    new RelayCommand(o => { AddTimberProduct(); });
                return _AddTimberProductCommand;
            }
            set { SetProperty(ref _AddTimberProductCommand, value); }
        }

        private void AddTimberProduct()
        {
            // Appends an entry with an empty ID and placeholder text for the user to edit. The
            // selection is left unchanged.
            TimberProductCollection.Add(new IDValueObject("", "<dubbelklicka för att ändra>"));
        }

        private RelayCommand _RemoveTimberProductCommand;
        public RelayCommand RemoveTimberProductCommand
        {
            get
            {
                // The second lambda is the can-execute check, so the remove command is disabled
                // while nothing is selected in the timber list.
                _RemoveTimberProductCommand = _RemoveTimberProductCommand ??
                    new RelayCommand(o => { RemoveTimberProduct(); }, o => CanRemoveTimberProduct());
                return _RemoveTimberProductCommand;
            }
            set { SetProperty(ref _RemoveTimberProductCommand, value); }
        }

        private void RemoveTimberProduct()
        {
            // If the selected item is no longer in the list, Remove does nothing. This method does
            // not clear SelectedTimberProductItem.
            TimberProductCollection.Remove(SelectedTimberProductItem);
        }

        private bool CanRemoveTimberProduct()
        {
            // True exactly when a timber product is selected.
            if (SelectedTimberProductItem == null)
                return false;
            else
                return true;
        }

        private RelayCommand _AddWoodFaultProductCommand;
        public RelayCommand AddWoodFaultProductCommand
        {
            get
            {
                _AddWoodFaultProductCommand = _AddWoodFaultProductCommand ??
                    new RelayCommand(o => { AddWoodFaultProduct(); });
                return _AddWoodFaultProductCommand;
            }
            set { SetProperty(ref _AddWoodFaultProductCommand, value); }
        }

        private void AddWoodFaultProduct()
        {
            // Same placeholder entry as the timber list, but appended to the wood-fault list.
            WoodFaultProductCollection.Add(new IDValueObject("", "<dubbelklicka för att ändra>"));
        }

        private RelayCommand _RemovWoodFaultProductCommand;
        public RelayCommand RemoveWoodFaultProductCommand
        {
            get
            {
                // Built once on the first read, with removal enabled only while a wood-fault
                // product is selected.
                _RemovWoodFaultProductCommand = _RemovWoodFaultProductCommand ??
                    new RelayCommand(o => { RemoveWoodFaultProduct(); }, o => CanRemoveWoodFaultProduct());
                return _RemovWoodFaultProductCommand;
            }
            set { SetProperty(ref _RemovWoodFaultProductCommand, value); }
        }

        private void RemoveWoodFaultProduct()
        {
            // Removes only the first entry equal to the selection. The selection property itself
            // is left as it was.
            WoodFaultProductCollection.Remove(SelectedWoodFaultProductItem);
        }

        private bool CanRemoveWoodFaultProduct()
        {
            // True exactly when a wood-fault product is selected.
            if (SelectedWoodFaultProductItem == null)
                return false;
            else
                return true;
        }
        #endregion
    }
}
