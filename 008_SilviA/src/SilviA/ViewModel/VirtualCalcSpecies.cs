/*
 * Holds the settings for one species: its id and display text, height and form-quotient values,
 * stump and bark settings, a table of diameter-class rows, damage groups and a list of lettered
 * quality groups. The bark inputs (calculation type, two parameters and latitude) feed
 * RecalculateBarkthickness, which writes the derived DiameterUnderBark when they are set.
 * Collections are built lazily on first read, so a bound view sees default contents without any
 * setup call. Twelve commands copy one of four bulk values into the diameter rows, each in one of
 * three modes chosen by a PriorityLevel: all rows, selected rows, or rows still at zero. Every
 * mode skips rows whose Antal is zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using App.Threading;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Extends EventHandlingHelperClass, whose SetProperty and OnPropertyChanged all setters here
    /// use; the bool returned by SetProperty is what several setters test before recalculating.
    /// </summary>
    public class VirtualCalcSpecies : EventHandlingHelperClass
    {
        /// <summary>
        /// Setting LatitudePresentation here also sets Latitude and runs the bark recalculation;
        /// with BarkCalcType still 0 that leaves DiameterUnderBark at 0.
        /// </summary>
        public VirtualCalcSpecies(int id)
        {
            SpeciesName = "Tall";
            SpeciesId = id;
            LatitudePresentation = 60;
        }

        int _speciesId;
        public int SpeciesId
        {
            get { return _speciesId; }
            set
            {
                SetProperty(ref _speciesId, value);

                // PresentationString has no field of its own and is built from the id and name, so
                // a change to either must raise its notice explicitly.
                OnPropertyChanged("PresentationString");
            }
        }

        string _speciesUserId;
        public string SpeciesUserID
        {
            get { return _speciesUserId; }
            set
            {
                SetProperty(ref _speciesUserId, value);
            }
        }

        string _speciesName;
        public string SpeciesName
        {
            get { return _speciesName; }
            set
            {
                SetProperty(ref _speciesName, value);

                OnPropertyChanged("PresentationString");
            }
        }

        /// <summary>
        /// Composed on every read, e.g. id 3 and name "Tall" give "3 Tall". The setter discards the
        /// value it is given and only raises the change notice again.
        /// </summary>
        public string PresentationString
        {
            get { return $@"{SpeciesId} {SpeciesName}"; }
            set
            {
               OnPropertyChanged("PresentationString");
            }
        }

        decimal _h25;
        public decimal H25
        {
            get { return _h25; }
            set { SetProperty(ref _h25, value); }
        }

        decimal _h15;
        public decimal H15
        {
            get { return _h15; }
            set { SetProperty(ref _h15, value); }
        }

        decimal _höjdVar;
        public decimal Höjdvariation
        {
            get { return _höjdVar; }
            set { SetProperty(ref _höjdVar, value); }
        }
        #region  formkvoter

        decimal _medelFormKvot;
        public decimal MedelFormkvot
        {
            get { return _medelFormKvot; }
            set { SetProperty(ref _medelFormKvot, value); }
        }

        decimal _formKvotVar;
        public decimal Formkvotsvariation
        {
            get { return _formKvotVar; }
            set { SetProperty(ref _formKvotVar, value); }
        }

        #endregion

        int _stubbhanterings;
        public int StubbhanteringSelectedIndex
        {
            get { return _stubbhanterings; }
            set { SetProperty(ref _stubbhanterings, value); }
        }

        decimal _stubbAvdrag;
        public decimal Stubbavdragsvärde
        {
            get { return _stubbAvdrag; }
            set { SetProperty(ref _stubbAvdrag, value); }
        }

        #region Barktjock

        BarkReductionTypeCollection _barkReductionTypeCollection;

        /// <summary>
        /// Built on first read and then trimmed: the last entry of a new
        /// BarkReductionTypeCollection is removed, so this list holds one option fewer than a fresh
        /// collection. Last() throws on an empty sequence, so this depends on a new collection
        /// holding at least one entry.
        /// </summary>
        public BarkReductionTypeCollection BarkReductionTypeCollection
        {
            get
            {
                if (_barkReductionTypeCollection == null)
                {
                    _barkReductionTypeCollection = new BarkReductionTypeCollection();
                    _barkReductionTypeCollection.Remove(_barkReductionTypeCollection.Last());
                }
                return _barkReductionTypeCollection;

            }
            set { SetProperty(ref _barkReductionTypeCollection, value); }
        }

        int _barkCalcType;
        /// <summary>
        /// Picks the formula in RecalculateBarkthickness. Types 1, 3 and 4 have formulas and any
        /// other value yields 0.
        /// </summary>
        public int BarkCalcType
        {
            get { return _barkCalcType; }
            set
            {
                // Recalculation runs only when SetProperty reports that the value actually
                // changed.
                if (SetProperty(ref _barkCalcType, value))
                    RecalculateBarkthickness();
            }
        }

        /// <summary>
        /// Starts from 0 and computes the value with the formula chosen by BarkCalcType, then
        /// stores it as an int in DiameterUnderBark. Any type other than 1, 3 or 4 therefore sets
        /// DiameterUnderBark to 0. Type 1 reads BarkParam1 and BarkParam2, type 3 reads Latitude,
        /// and type 4 reads none of the settings.
        /// </summary>
        public void RecalculateBarkthickness()
        {

            double Diameterunderbark = 0;

            if (BarkCalcType == 1) //Konstant barktjocklek
            {
                // The two parameters are scaled down and subtracted from 200. For example,
                // BarkParam1 300 and BarkParam2 50 give 200 - (3 + 200 × 0.005) = 200 - 4 = 196.
                // Multiplying by 1.0 makes the int parameters doubles, so the divisions keep their
                // fractions.
                Diameterunderbark = 200 - (BarkParam1 * 1.0 / 100.0 + 200 * (BarkParam2 * 1.0 / 10000.0));
            }
            else if (BarkCalcType == 3) //Skogsstyrelsens modell
            {
                // This is the only branch that depends on Latitude, which is converted from
                // decimal to double. A higher latitude lowers the exponent and so the amount
                // subtracted, which raises the result. 4 / 5.4 is evaluated in double because 5.4
                // is a double literal, so the integer 4 does not truncate the ratio.
                Diameterunderbark = (200 - Math.Exp(4.7416 + 0.6410 * Math.Log(4 / 5.4) - 4.501407407407408 + 0.7217777777777777 * Math.Log(200) + 0.5248 * Math.Exp(Math.Pow(4 / 5.4, 7)) - 0.03598 * Convert.ToDouble(Latitude)));
            }
            else if (BarkCalcType == 4) //Taper
            {

                // This branch uses only constants, so every species with type 4 gets the same
                // value. It is rounded here and again when stored; the second rounding leaves it
                // unchanged.
                Diameterunderbark = Math.Round(200 - Math.Exp(-1.8593 + 0.7854 * Math.Log(200) - 0.4323 * Math.Log(4 / 5.4) + 0.07972 * Math.Exp(Math.Pow(4 / 5.4, 7))));
            }
            // Math.Round rounds a midpoint to the even neighbour by default, so 196.5 becomes 196
            // before the cast to int.
            DiameterUnderBark = (int)Math.Round(Diameterunderbark);

        }

        int _barkParam1;
        public int BarkParam1
        {
            get { return _barkParam1; }
            set
            {
                SetProperty(ref _barkParam1, value);

                // Unlike BarkCalcType and Latitude, this setter recalculates on every set, even
                // when the value is unchanged.
                RecalculateBarkthickness();
            }
        }

        int _barkParam2;
        public int BarkParam2
        {
            get { return _barkParam2; }
            set
            {
                SetProperty(ref _barkParam2, value);

                // Runs the recalculation on every set, as BarkParam1 does; only type 1 reads this
                // value.
                RecalculateBarkthickness();
            }
        }

        decimal _latitude;
        public decimal Latitude
        {
            get { return _latitude; }
            set
            {
                // Only a real change triggers recalculation, and only the type-3 formula reads
                // this value.
                if (SetProperty(ref _latitude, value))
                    RecalculateBarkthickness();
            }
        }

        int _diameterUnderBark;
        /// <summary>
        /// Written by RecalculateBarkthickness. A value assigned here directly stays until the next
        /// recalculation overwrites it.
        /// </summary>
        public int DiameterUnderBark
        {
            get { return _diameterUnderBark; }
            set
            {
                SetProperty(ref _diameterUnderBark, value);
            }
        }
        int _latitudePresentation;
        public int LatitudePresentation
        {
            get { return _latitudePresentation; }
            set
            {
                if (SetProperty(ref _latitudePresentation, value))
                {
                    // The int widens to decimal for Latitude, which recalculates if it changed.
                    // The explicit call after it refreshes the result even when Latitude already
                    // held this value.
                    Latitude = value;
                    RecalculateBarkthickness();
                }
            }
        }

        #endregion

        #region Diameterfördelning

        private ObservableCollection<DiameterFördelning> dia12;

        /// <summary>
        /// Built on first read as 30 rows whose RowHeader runs 2, 4, … 60, each row constructed
        /// with this instance.
        /// </summary>
        public ObservableCollection<DiameterFördelning> DiameterFördelningCollection
        {
            get
            {
                if (dia12 == null)
                {
                    dia12 = new ObservableCollection<DiameterFördelning>();
                    for (int i = 1; i <= 30; i++)
                    {
                        dia12.Add(new DiameterFördelning(this) { RowHeader = i * 2 });
                    }
                }

                return dia12;
            }
            set
            {
                SetProperty(ref dia12, value);
            }
        }

        #endregion

        #region Kvaliteter

        int _kvaliteterBrytdiameter;
        public int KvaliteterBrytdiameter
        {
            get { return _kvaliteterBrytdiameter; }
            set { SetProperty(ref _kvaliteterBrytdiameter, value); }
        }


        private int _skadeBrytdiameter;
        public int SkadeBrytdiameter
        {
            get { return _skadeBrytdiameter; }
            set { SetProperty(ref _skadeBrytdiameter, value); }
        }

        private int _andelSkador;
        public int AndelSkador
        {
            get { return _andelSkador; }
            set { SetProperty(ref _andelSkador, value); }
        }

        ObservableCollection<Skadegrupp> _skadegruppCollection;
        /// <summary>
        /// The first read creates five damage groups, "00", "02", "04", "06" and "08". Each group
        /// holds one more SkadeStamdelar than the one before, from one in "00" to five in "08".
        /// </summary>
        public ObservableCollection<Skadegrupp> SkadegruppCollection
        {
            get
            {
                if (_skadegruppCollection == null)
                {
                    _skadegruppCollection = new ObservableCollection<Skadegrupp>();
                    _skadegruppCollection.Add(new Skadegrupp("00") { SkadeStamdelarCollection = new ObservableCollection<SkadeStamdelar>() { new SkadeStamdelar() } });
                    _skadegruppCollection.Add(new Skadegrupp("02") { SkadeStamdelarCollection = new ObservableCollection<SkadeStamdelar>() { new SkadeStamdelar(), new SkadeStamdelar() } });
                    _skadegruppCollection.Add(new Skadegrupp("04") { SkadeStamdelarCollection = new ObservableCollection<SkadeStamdelar>() { new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar() } });
                    _skadegruppCollection.Add(new Skadegrupp("06") { SkadeStamdelarCollection = new ObservableCollection<SkadeStamdelar>() { new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar() } });
                    _skadegruppCollection.Add(new Skadegrupp("08") { SkadeStamdelarCollection = new ObservableCollection<SkadeStamdelar>() { new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar(), new SkadeStamdelar() } });

                }

                return _skadegruppCollection;
            }
            set { SetProperty(ref _skadegruppCollection, value); }
        }


        private Skadegrupp _selectedSkadegrupp;
        public Skadegrupp SelectedSkadegrupp
        {
            get { return _selectedSkadegrupp; }
            set { SetProperty(ref _selectedSkadegrupp, value); }
        }

        int _totaltAntalStammar;
        /// <summary>
        /// Written by UpdateTotalTrees from the diameter rows; it is not recomputed when it is
        /// read.
        /// </summary>
        public int TotaltAntalStammar
        {
            get { return _totaltAntalStammar; }
            set { SetProperty(ref _totaltAntalStammar, value); }
        }

        #endregion

        decimal _medelhöjdsvärdeAttSättaPåAlla;
        /// <summary>
        /// Source value for the three mean-height commands. Changing it alters no row until one of
        /// those commands runs.
        /// </summary>
        public decimal MedelhöjdAttSätta
        {
            get { return _medelhöjdsvärdeAttSättaPåAlla; }
            set { SetProperty(ref _medelhöjdsvärdeAttSättaPåAlla, value); }
        }

        decimal _höjdvarAttSättaPåAlla;
        /// <summary>
        /// Source value for the three height-variation commands; rows change only when a command
        /// runs.
        /// </summary>
        public decimal HöjdvarAttSätta
        {
            get { return _höjdvarAttSättaPåAlla; }
            set { SetProperty(ref _höjdvarAttSättaPåAlla, value); }
        }

        decimal _uppdateraFormkvotPåAlla;
        /// <summary>
        /// Source value for the three form-quotient commands.
        /// </summary>
        public decimal FormkvotAttSätta
        {
            get { return _uppdateraFormkvotPåAlla; }
            set { SetProperty(ref _uppdateraFormkvotPåAlla, value); }
        }

        decimal _formkvotVarValueAtteraSetpPåAlla;
        /// <summary>
        /// Source value for the three form-quotient-variation commands.
        /// </summary>
        public decimal FormkvotVarAttSätta
        {
            get { return _formkvotVarValueAtteraSetpPåAlla; }
            set { SetProperty(ref _formkvotVarValueAtteraSetpPåAlla, value); }
        }

        #region Kvalitetsgrupp 

        private RelayCommand _addKvalitetsgruppCommand;
        /// <summary>
        /// Created on first read and cached, so every binding gets the same instance.
        /// CanAddMjvKvalitet is passed as its can-execute check.
        /// </summary>
        public RelayCommand AddKvalitetsgruppCommand
        {
            get
            {
                return _addKvalitetsgruppCommand ?? (_addKvalitetsgruppCommand = new RelayCommand(AddMjvKvalitet, CanAddMjvKvalitet));
            }
            set { SetProperty(ref _addKvalitetsgruppCommand, value); }
        }

        /// <summary>
        /// Allows adding while there are fewer than eight groups, which matches the eight letters
        /// A–H that ValidKvalitet can produce. With eight present it returns false.
        /// </summary>
        private bool CanAddMjvKvalitet(object parameter)
        {
            if (KvalitetCollection.Count > 7)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The letter depends only on the current count. With A, B and C present the count is 3, so
        /// the new group is named D.
        /// </summary>
        private void AddMjvKvalitet(object parameter)
        {

            // With a selection, the new item is still appended at the end, so its letter follows
            // the current count just as without a selection.
            if (SelectedKvalitet != null)
            {
                KvalitetCollection.Add(new Kvalitet(ValidKvalitet(KvalitetCollection.Count())));

            }
            else
            {
                KvalitetCollection.Add(new Kvalitet(ValidKvalitet(KvalitetCollection.Count())));
            }
        }

        private RelayCommand _removeKvalitetsgruppCommand;
        public RelayCommand RemoveKvalitetsgruppCommand
        {
            get
            {
                return _removeKvalitetsgruppCommand ?? (_removeKvalitetsgruppCommand = new RelayCommand(RemoveMjvKvalitet, CanRemoveMjvKvalitet));
            }
            set { SetProperty(ref _removeKvalitetsgruppCommand, value); }
        }

        /// <summary>
        /// Returns false on an empty list, so the fallback in RemoveMjvKvalitet does not call
        /// Last() on an empty collection.
        /// </summary>
        private bool CanRemoveMjvKvalitet(object parameter)
        {
            if (!KvalitetCollection.Any())
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Removes the selected group if there is one, otherwise the last group. The remaining
        /// groups keep their letters, since nothing renames them.
        /// </summary>
        private void RemoveMjvKvalitet(object parameter)
        {
            if (SelectedKvalitet != null)
            {
                KvalitetCollection.Remove(SelectedKvalitet);
            }
            else
            {
                KvalitetCollection.Remove(KvalitetCollection.Last());
            }
        }


        private ObservableCollection<Kvalitet> _kvalitetCollection;
        /// <summary>
        /// Starts empty on first read; the add command appends one lettered group per run.
        /// </summary>
        public ObservableCollection<Kvalitet> KvalitetCollection
        {
            get
            {
                if (_kvalitetCollection == null)
                {
                    _kvalitetCollection = new ObservableCollection<Kvalitet>();
                }
                return _kvalitetCollection;
            }
            set { SetProperty(ref _kvalitetCollection, value); }
        }


        private Kvalitet _selectedKvalitet;
        public Kvalitet SelectedKvalitet
        {
            get { return _selectedKvalitet; }
            set { SetProperty(ref _selectedKvalitet, value); }
        }

        /// <summary>
        /// Maps a zero-based position to a letter, 0 → A through 7 → H. Any other number, including
        /// a negative one, throws IndexOutOfRangeException.
        /// </summary>
        private string ValidKvalitet(int number)
        {
            switch (number)
            {
                case 0:
                    return "A";
                case 1:
                    return "B";
                case 2:
                    return "C";
                case 3:
                    return "D";
                case 4:
                    return "E";
                case 5:
                    return "F";
                case 6:
                    return "G";
                case 7:
                    return "H";
                default:
                    throw new IndexOutOfRangeException();
            }
        }

        #endregion

        #region SättMedelhöjdPåALLA
        private RelayCommand _medelhöjdPåAllaCommand;
        /// <summary>
        /// This is one of three mean-height commands that all call MedelhöjdPåSielcterase. They
        /// differ only in the PriorityLevel passed, and Low here updates every counted row.
        /// </summary>
        public RelayCommand SättMedelhöjdPåAllaCommand
        {
            get
            {
                return _medelhöjdPåAllaCommand ?? (_medelhöjdPåAllaCommand = new RelayCommand(ExecuteSättMedelhöjdPåAlla));
            }
            set { SetProperty(ref _medelhöjdPåAllaCommand, value); }
        }

        private void ExecuteSättMedelhöjdPåAlla(object parameter)
        {
            MedelhöjdPåSielcterase(PriorityLevel.Low);
        }


        #endregion


        #region SättMedelhöjdPåMarkerade
        private RelayCommand _medelhöjdPåMarkeradeCommand;
        /// <summary>
        /// Passes Medium, which limits the update to rows marked IsSelected.
        /// </summary>
        public RelayCommand SättMedelhöjdPåMarkeradeCommand
        {
            get
            {
                return _medelhöjdPåMarkeradeCommand ?? (_medelhöjdPåMarkeradeCommand = new RelayCommand(ExecuteSättMedelhöjdMarkerade));
            }
            set { SetProperty(ref _medelhöjdPåMarkeradeCommand, value); }
        }


        private void ExecuteSättMedelhöjdMarkerade(Object parameter)
        {
            MedelhöjdPåSielcterase(PriorityLevel.Medium);
        }
        #endregion

        #region SättMedelhöjdNoll

        private RelayCommand _medelhöjdPåNollor;
        /// <summary>
        /// Passes High, which fills only rows whose mean height is still 0.
        /// </summary>
        public RelayCommand SättMedelhöjdPåNollorCommand
        {
            get
            {
                return _medelhöjdPåNollor ?? (_medelhöjdPåNollor = new RelayCommand(ExecuteSättMedelHöjdNoll));

            }
            set { SetProperty(ref _medelhöjdPåNollor, value); }
        }

        private void ExecuteSättMedelHöjdNoll(object parameter)
        {
            MedelhöjdPåSielcterase(PriorityLevel.High);
        }
        #endregion

        /// <summary>
        /// PriorityLevel acts as a mode switch. Low writes MedelhöjdAttSätta to every row, Medium
        /// only to rows with IsSelected, and High only to rows whose Medelhöjd is 0. For example,
        /// with MedelhöjdAttSätta 20 and rows (Antal 5, height 0), (Antal 3, height 18) and (Antal
        /// 0, height 0), High changes only the first row, to 20.
        /// </summary>
        private void MedelhöjdPåSielcterase(PriorityLevel controlid)
        {

            foreach (var item in DiameterFördelningCollection)
            {

                // Rows with no count are skipped in every mode, so empty diameter classes keep
                // their values.
                if (item.Antal == default(int))
                    continue;
                switch (controlid)
                {
                    case PriorityLevel.Low:
                        item.Medelhöjd = MedelhöjdAttSätta;
                        break;

                    case PriorityLevel.Medium:
                        if (item.IsSelected)
                            item.Medelhöjd = MedelhöjdAttSätta;
                        break;

                    case PriorityLevel.High:

                        // Zero counts as unset, so any counted row holding 0 is filled.
                        if (item.Medelhöjd == default(decimal))
                            item.Medelhöjd = MedelhöjdAttSätta;
                        break;

                }

            }
        }


        #region SätthajdsvaripåALLA
        private RelayCommand _höjdvarPåAllaCommand;
        /// <summary>
        /// The three height-variation commands mirror the mean-height ones: Low, Medium and High
        /// select all rows, selected rows or rows at zero.
        /// </summary>
        public RelayCommand SättHöjdVarPåAllaCommand
        {
            get
            {
                return _höjdvarPåAllaCommand ?? (_höjdvarPåAllaCommand = new RelayCommand(ExecuteSätthöjdsvariation));
            }
            set { SetProperty(ref _höjdvarPåAllaCommand, value); }
        }

        private void ExecuteSätthöjdsvariation(object parameter)
        {
            HöjdvarPåSielcterase(PriorityLevel.Low);
        }

        #endregion


        #region SätthajdsvaripåMarkerade

        private RelayCommand _höjdvariationPåMarkeradeCommand;
        public RelayCommand SättHöjdVarPåMarkeradeCommand
        {
            get
            {
                return _höjdvariationPåMarkeradeCommand ?? (_höjdvariationPåMarkeradeCommand = new RelayCommand(ExecuteSättHöjdVarPåMarkerade));
            }
            set { SetProperty(ref _höjdvariationPåMarkeradeCommand, value); }
        }

        private void ExecuteSättHöjdVarPåMarkerade(object parameter)
        {
            HöjdvarPåSielcterase(PriorityLevel.Medium);
        }


        #endregion


        #region SätthajdsvaripåNollorn

        private RelayCommand _höjdvariationPåNollorCommand;
        public RelayCommand SättHöjdVarPåNollorCommand
        {
            get
            {
                return _höjdvariationPåNollorCommand ?? (_höjdvariationPåNollorCommand = new RelayCommand(ExecuteSätHöjdVarPåNollor));
            }
            set { SetProperty(ref _höjdvariationPåNollorCommand, value); }
        }


        private void ExecuteSätHöjdVarPåNollor(object parameter)
        {
            HöjdvarPåSielcterase(PriorityLevel.High);
        }

        /// <summary>
        /// Uses the same row filter and modes as MedelhöjdPåSielcterase, applied to Höjdvariation
        /// with HöjdvarAttSätta. For example, Medium with 2.5 sets 2.5 on selected rows whose Antal
        /// is nonzero and leaves the other rows unchanged.
        /// </summary>
        private void HöjdvarPåSielcterase(PriorityLevel controlid)
        {

            foreach (var item in DiameterFördelningCollection)
            {
                if (item.Antal == default(int))
                    continue;

                switch (controlid)
                {
                    case PriorityLevel.Low:
                        item.Höjdvariation = HöjdvarAttSätta;
                        break;

                    case PriorityLevel.Medium:
                        if (item.IsSelected)
                            item.Höjdvariation = HöjdvarAttSätta;
                        break;

                    case PriorityLevel.High:

                        if (item.Höjdvariation == default(decimal))
                            item.Höjdvariation = HöjdvarAttSätta;
                        break;

                }
            }
        }


        #endregion

        #region SättFormkvotPåAlla

        private RelayCommand _formkvotPåAllaCommand;
        /// <summary>
        /// The three form-quotient commands follow the same pattern and all route to
        /// FormkvotSetPåSielcterase.
        /// </summary>
        public RelayCommand SättFormkvotPåAllaCommand
        {
            get
            {
                return _formkvotPåAllaCommand ?? (_formkvotPåAllaCommand = new RelayCommand(ExecuteSätFormkvotPåAlla));
            }
            set { SetProperty(ref _formkvotPåAllaCommand, value); }
        }

        private void ExecuteSätFormkvotPåAlla(object parameter)
        {
            FormkvotSetPåSielcterase(PriorityLevel.Low);

        }

        #endregion


        #region SättFormkvotPåMarkerade
        private RelayCommand _formkvotPåMarkeradeCommand;
        public RelayCommand SättFormkvotPåMarkeradeCommand
        {
            get
            {
                return _formkvotPåMarkeradeCommand ?? (_formkvotPåMarkeradeCommand = new RelayCommand(ExecuteSättFormkvotPåMarkerade));
            }
            set { SetProperty(ref _formkvotPåMarkeradeCommand, value); }
        }


        private void ExecuteSättFormkvotPåMarkerade(object parameter)
        {
            FormkvotSetPåSielcterase(PriorityLevel.Medium);
        }

        #endregion
        #region SättFormkvotPåNollorna
        private RelayCommand _formkvotPåNollorCommand;
        public RelayCommand SättFormkvotPåNollorCommand
        {
            get
            {
                return _formkvotPåNollorCommand ?? (_formkvotPåNollorCommand = new RelayCommand(ExecuteSättFormkvotNollor));
            }
            set { SetProperty(ref _formkvotPåNollorCommand, value); }
        }

        private void ExecuteSättFormkvotNollor(object parameter)
        {
            FormkvotSetPåSielcterase(PriorityLevel.High);
        }

        /// <summary>
        /// Writes FormkvotAttSätta into Formkvot using the shared modes. Rows with Antal 0 are
        /// skipped, and High treats a Formkvot of 0 as unset.
        /// </summary>
        private void FormkvotSetPåSielcterase(PriorityLevel controlid)
        {

            foreach (var item in DiameterFördelningCollection)
            {
                if (item.Antal == default(int))
                    continue;

                switch (controlid)
                {
                    case PriorityLevel.Low:
                        item.Formkvot = FormkvotAttSätta;
                        break;

                    case PriorityLevel.Medium:
                        if (item.IsSelected)
                            item.Formkvot = FormkvotAttSätta;
                        break;

                    case PriorityLevel.High:

                        if (item.Formkvot == default(decimal))
                            item.Formkvot = FormkvotAttSätta;
                        break;

                }

            }
        }

        #endregion


        #region SättFormkvotVarPåAlla

        private RelayCommand _formkvotVariationPåAllaCommand;
        /// <summary>
        /// The three form-quotient-variation commands route to FormkvotVarPåSielcterase with Low,
        /// Medium or High.
        /// </summary>
        public RelayCommand SättFormkvotVarPåAllaCommand
        {
            get
            {
                return _formkvotVariationPåAllaCommand ?? (_formkvotVariationPåAllaCommand = new RelayCommand(ExecuteSättFormkvotVarPåAlla));
            }
            set { SetProperty(ref _formkvotVariationPåAllaCommand, value); }
        }

        private void ExecuteSättFormkvotVarPåAlla(object parameter)
        {
            FormkvotVarPåSielcterase(PriorityLevel.Low);
        }

        #endregion
        #region SättFormkvotVarPåMarkerade

        private RelayCommand _formkvotVarPåMarkeradeCommand;
        public RelayCommand SättFormkvotVarPåMarkeradeCommand
        {
            get
            {
                return _formkvotVarPåMarkeradeCommand ?? (_formkvotVarPåMarkeradeCommand = new RelayCommand(ExecuteSättFormkvotVarPåMarkerade));
            }
            set { SetProperty(ref _formkvotVarPåMarkeradeCommand, value); }
        }

        private void ExecuteSättFormkvotVarPåMarkerade(object parameter)
        {
            FormkvotVarPåSielcterase(PriorityLevel.Medium);
        }


        #endregion

        #region SättFormkvotVarPåNollorna

        private RelayCommand _formkvotVarPåNollorCommand;
        public RelayCommand SättFormkvotVarPåNollorCommand
        {
            get
            {
                return _formkvotVarPåNollorCommand ?? (_formkvotVarPåNollorCommand = new RelayCommand(ExecuteSättFormkvotVarPåNollor));
            }
            set { SetProperty(ref _formkvotVarPåNollorCommand, value); }
        }

        private void ExecuteSättFormkvotVarPåNollor(object parameter)
        {
            FormkvotVarPåSielcterase(PriorityLevel.High);
        }
        #endregion

        /// <summary>
        /// Writes FormkvotVarAttSätta into Formkvotvariation using the shared modes and the same
        /// zero-Antal skip. For example, Low with 0.1 sets 0.1 on every counted row, whether it is
        /// selected or not.
        /// </summary>
        private void FormkvotVarPåSielcterase(PriorityLevel controlid)
        {

            foreach (var item in DiameterFördelningCollection)
            {
                if (item.Antal == default(int))
                    continue;

                switch (controlid)
                {
                    case PriorityLevel.Low:
                        item.Formkvotvariation = FormkvotVarAttSätta;
                        break;

                    case PriorityLevel.Medium:
                        if (item.IsSelected)
                            item.Formkvotvariation = FormkvotVarAttSätta;
                        break;

                    case PriorityLevel.High:

                        if (item.Formkvotvariation == default(decimal))
                            item.Formkvotvariation = FormkvotVarAttSätta;
                        break;

                }

            }
        }

        /// <summary>
        /// Recomputes the total from scratch on each call rather than adjusting it by a difference.
        /// For example, rows with Antal 4, 0 and 6 and the rest 0 give 10.
        /// </summary>
        internal void UpdateTotalTrees()
        {
            TotaltAntalStammar = DiameterFördelningCollection.Select(x => x.Antal).Sum();
        }

    }
}
