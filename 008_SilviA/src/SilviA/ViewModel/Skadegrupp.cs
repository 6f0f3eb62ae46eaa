/*
 * Edits a named damage group: two integer shares and an ordered list of SkadeStamdelar rows,
 * changed through add and remove commands bound to the UI. Add is allowed while the list holds at
 * most 7 rows. It puts an empty row before the selected one, or appends it when nothing is
 * selected. Remove only needs a non-empty list. It drops the selected row, or the last row when
 * nothing is selected.
 */
using SilviA.Classes;
using System.Collections.ObjectModel;
using System.Linq;

namespace SilviA.ViewModel
{
    public class Skadegrupp : EventHandlingHelperClass
    {
        private string _gruppnamn = null!;
        private int _andelUnder = 0;
        private int _andelÖver = 0;

        /// <summary>
        /// Created on first read in the getter, so it is never null when read.
        /// </summary>
        private ObservableCollection<SkadeStamdelar> _skadeStamdelarCollection = null!;

        private SkadeStamdelar _selectedSkadeStamdelar = null!;
        public Skadegrupp(string gruppnamn)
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

        public ObservableCollection<SkadeStamdelar> SkadeStamdelarCollection
        {
            get
            {
                _skadeStamdelarCollection ??= new ObservableCollection<SkadeStamdelar>();
                return _skadeStamdelarCollection;
            }
            set => SetProperty(ref _skadeStamdelarCollection, value);
        }

        public SkadeStamdelar SelectedSkadeStamdelar
        {
            get => _selectedSkadeStamdelar;
            set => SetProperty(ref _selectedSkadeStamdelar, value);
        }


        private RelayCommand _addSkadehöjdCommand = null!;
        public RelayCommand AddKSkadehöjdCommand
        {
            get
            {
                // Built once on first read and bound to the wrapper methods below.
                _addSkadehöjdCommand ??= new RelayCommand(OnAddSkadehöjd, OnCanAddSkadehöjd);
                return _addSkadehöjdCommand;
            }
            set => SetProperty(ref _addSkadehöjdCommand, value);
        }

        private bool CanAddSkadehöjd()
        {
            // Returns false once the list holds 8 rows, which caps its size at 8.
            if (SkadeStamdelarCollection.Count > 7)
                return false;
            return true; ;
        }

        private void AddSkadehöjd()
        {
            // The new row takes the selected row's index, so it lands just above the selected row
            // and starts with Skadehöjd 0.
            if (SelectedSkadeStamdelar != null)
                SkadeStamdelarCollection.Insert(SkadeStamdelarCollection.IndexOf(SelectedSkadeStamdelar), new SkadeStamdelar());

            else
                SkadeStamdelarCollection.Add(new SkadeStamdelar());


        }

        private RelayCommand _removeSkadehöjdCommand = null!;
        public RelayCommand RemoveSkadehöjdCommand
        {
            get
            {
                _removeSkadehöjdCommand ??= new RelayCommand(OnRemoveSkadehöjd, OnCanRemoveSkadehöjd);
                return _removeSkadehöjdCommand;
            }
            set => SetProperty(ref _removeSkadehöjdCommand, value);
        }

        private bool CanRemoveSkadehöjd()
        {
            // No selection is needed here, because RemoveSkadehöjd falls back to the last row.
            if (!SkadeStamdelarCollection.Any())
                return false;
            else
                return true;
        }

        private void RemoveSkadehöjd()
        {
            // If the selected row is not in the list, Remove returns false and nothing is removed.
            if (SelectedSkadeStamdelar != null)
                _ = SkadeStamdelarCollection.Remove(SelectedSkadeStamdelar);
            else
                _ = SkadeStamdelarCollection.Remove(SkadeStamdelarCollection.Last());
        }

        private void OnAddSkadehöjd(object parameter)
        {
            // The command parameter is not used by any of the wrappers.
            AddSkadehöjd();
        }

        private bool OnCanAddSkadehöjd(object parameter)
        {
            return CanAddSkadehöjd();
        }

        private void OnRemoveSkadehöjd(object parameter)
        {
            RemoveSkadehöjd();
        }

        private bool OnCanRemoveSkadehöjd(object parameter)
        {
            return CanRemoveSkadehöjd();
        }
    }
}
