/*
 * Edits a named quality group: two integer shares and an ordered list of KvalitetStamdel rows,
 * which the UI changes through an add command and a remove command. Add is allowed while the list
 * holds at most 7 rows, so it can grow to 8. Add puts the new row before the selected row, or
 * appends it when nothing is selected. The new row's Kvalitet number is taken from its position at
 * that moment. Remove needs a selected row.
 */
using SilviA.Classes;
using System.Collections.ObjectModel;
using System.Linq;


namespace SilviA.ViewModel
{
    public class Kvalitet : EventHandlingHelperClass
    {
        private string _gruppnamn = null!;
        private int _andelUnder = 0;
        private int _andelÖver = 0;

        /// <summary>
        /// Created on first read in the getter, so the collection is never null when read.
        /// </summary>
        private ObservableCollection<KvalitetStamdel> _kvalitetStamdelCollection = null!;

        /// <summary>
        /// Null until the UI selects a row; the add and remove logic both check for that.
        /// </summary>
        private KvalitetStamdel _selectedKvalitetStamdel = null!;

        public Kvalitet(string gruppnamn)
        {
            Gruppnamn = gruppnamn;
        }

        public string Gruppnamn
        {
            get => _gruppnamn;

            set => SetProperty(ref _gruppnamn, value);
        }
        public int AndelUnder
        {
            get => _andelUnder;

            set => SetProperty(ref _andelUnder, value);
        }

        public int AndelÖver
        {
            get => _andelÖver;

            set => SetProperty(ref _andelÖver, value);
        }

        public ObservableCollection<KvalitetStamdel> KvalitetStamdelCollection
        {
            get
            {
                _kvalitetStamdelCollection ??= new ObservableCollection<KvalitetStamdel>();
                return _kvalitetStamdelCollection;
            }
            set => SetProperty(ref _kvalitetStamdelCollection, value);
        }

        public KvalitetStamdel SelectedKvalitetStamdel
        {
            get => _selectedKvalitetStamdel;
            set => SetProperty(ref _selectedKvalitetStamdel, value);
        }

        private RelayCommand _addKvalitetStamdelsgruppCommand = null!;
        public RelayCommand AddKvalitetStamdelsgruppCommand
        {
            get
            {
                // Built once on first read; the On* wrappers adapt the private methods to
                // RelayCommand's object-parameter signature.
                _addKvalitetStamdelsgruppCommand ??= new RelayCommand(OnAddKvalitetStamdel, OnCanAddKvalitetStamdel);
                return _addKvalitetStamdelsgruppCommand;
            }
            set => SetProperty(ref _addKvalitetStamdelsgruppCommand, value);
        }

        private bool CanAddKvalitetStamdel()
        {
            // Returns false once the count reaches 8, so at most 8 rows can exist.
            if (KvalitetStamdelCollection.Count > 7)
                return false;
            return true; ;
        }

        private void AddKvalitetStamdel()
        {
            // The new row takes the selected row's index, pushing the selected row down one place.
            // If the selected row is at index 2, the new row goes in at 2 with Kvalitet 3 and the
            // selected row moves to 3. Rows already in the list keep their numbers.
            if (SelectedKvalitetStamdel != null)
                KvalitetStamdelCollection.Insert(KvalitetStamdelCollection.IndexOf(SelectedKvalitetStamdel), new KvalitetStamdel(KvalitetStamdelCollection.IndexOf(
                    SelectedKvalitetStamdel) + 1));
            else
                KvalitetStamdelCollection.Add(new KvalitetStamdel(KvalitetStamdelCollection.Count + 1));

        }

        private RelayCommand _removeKvalitetStamdelsgruppCommand = null!;
        public RelayCommand RemoveKvalitetStamdelsgruppCommand
        {
            get
            {
                _removeKvalitetStamdelsgruppCommand ??= new RelayCommand(OnRemoveKvalitetStamdel, OnCanRemoveKvalitetStamdel);
                return _removeKvalitetStamdelsgruppCommand;
            }
            set => SetProperty(ref _removeKvalitetStamdelsgruppCommand, value);
        }

        private bool CanRemoveKvalitetStamdel()
        {
            // Removal works only on the selected row, so with nothing selected the command is
            // disabled.
            if (SelectedKvalitetStamdel == null)
                return false;
            if (!KvalitetStamdelCollection.Any())
                return false;
            return true;
        }

        private void RemoveKvalitetStamdel()
        {
            // The bool from Remove is discarded; if the selected row is not in the list, nothing
            // changes.
            _ = KvalitetStamdelCollection.Remove(SelectedKvalitetStamdel);
        }

        private void OnAddKvalitetStamdel(object parameter)
        {
            // The command parameter is ignored by all four wrappers.
            AddKvalitetStamdel();
        }

        private bool OnCanAddKvalitetStamdel(object parameter)
        {
            return CanAddKvalitetStamdel();
        }

        private void OnRemoveKvalitetStamdel(object parameter)
        {
            RemoveKvalitetStamdel();
        }

        private bool OnCanRemoveKvalitetStamdel(object parameter)
        {
            return CanRemoveKvalitetStamdel();
        }
    }
}
