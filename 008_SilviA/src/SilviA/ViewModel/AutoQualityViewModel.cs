/*
 * Builds the auto-quality view data from a species collection: the constructor sets the function
 * mode, loads the two selectable modes and copies each species into a display row with scaled
 * values. FunctionMode keeps only 1 or 2, matching the IDs of the loaded mode list.
 */
using System.Collections.ObjectModel;
using SilviA.Classes;

namespace SilviA.ViewModel {
    public class AutoQualityViewModel : EventHandlingHelperClass {
        public AutoQualityViewModel(int funcMode, SpeciesInfoCollection si) {
            FunctionMode = funcMode;
            LoadFunctionModes();
            PopulateAutoQualityCollection(si);
        }

        /// <summary>
        /// Creates a new collection on each call instead of clearing the old one, and rows follow
        /// the iteration order of the species collection. For example, a SoundConst147T1 of 2500
        /// becomes 2.5, and a SoundFact148T1 of 150000000 becomes 1.5.
        /// </summary>
        private void PopulateAutoQualityCollection(SpeciesInfoCollection p_SISpecies) {
            AutoQualitySpecieInfoCollection = new ObservableCollection<AutoQualitySpecieInfo>();

            foreach (SpeciesInfo speciesInfo in p_SISpecies) {
                AutoQualitySpecieInfoCollection.Add(new AutoQualitySpecieInfo() {
                    AutoGradeGrade_141t2 = speciesInfo.AutoGradeGrade141T2,
                    SoundConst_147t1 = System.Convert.ToDecimal(speciesInfo.SoundConst147T1 / (double)1000),
                    SoundFact_148t1 = System.Convert.ToDecimal(speciesInfo.SoundFact148T1 / (double)100000000),
                    SoundFact_148t2 = System.Convert.ToDecimal(speciesInfo.SoundFact148T2 / (double)100000000),
                    SoundFact_148t3 = System.Convert.ToDecimal(speciesInfo.SoundFact148T3 / (double)1000),
                    Trädslagsnamn = speciesInfo.SpeciesName
                });
            }
        }

        private void LoadFunctionModes() {
            // IDs 1 and 2 are the only values the FunctionMode setter keeps.
            AutoQualityFunctionsList = new ObservableCollection<IDValueObject> {
                new IDValueObject {ID = 1, Value = "Minimum fel"},
                new IDValueObject {ID = 2, Value = "Maximum fel"}
            };
        }

        private int _functionMode;
        public int FunctionMode {
            get { return _functionMode; }
            set {
                // Any other value, such as 0 or 3, is stored as 1, so the selected mode matches an
                // entry in AutoQualityFunctionsList.
                if (value != 1 && value != 2) { value = 1; }
                SetProperty(ref _functionMode, value);
            }
        }

        private ObservableCollection<IDValueObject> _autoQualityFunctionsList;
        public ObservableCollection<IDValueObject> AutoQualityFunctionsList {
            get { return _autoQualityFunctionsList; }
            set { SetProperty(ref _autoQualityFunctionsList, value); }
        }

        private ObservableCollection<AutoQualitySpecieInfo> _autoQualitySpecieInfoCollection;
        public ObservableCollection<AutoQualitySpecieInfo> AutoQualitySpecieInfoCollection {
            get { return _autoQualitySpecieInfoCollection; }
            set { SetProperty(ref _autoQualitySpecieInfoCollection, value); }
        }
    }
}
