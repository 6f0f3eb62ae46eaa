/*
 * Holds one row of a diameter distribution: a tree count plus mean height, height variation, form
 * quotient and its variation, each raised as a property change through SetProperty. Setting the
 * count tells the owning VirtualCalcSpecies to recompute its tree total, and a count of zero
 * clears the four statistics.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class DiameterFördelning : EventHandlingHelperClass
    {
        /// <summary>
        /// Owning species, set once by the constructor; every Antal set calls its UpdateTotalTrees.
        /// </summary>
        private VirtualCalcSpecies _parent = null!;

        private bool _isSelected = false!;
        private int _rowHeader = 0;
        private int _antal = 0;
        private decimal _medelhöjd = 0;
        private decimal _höjdvariation = 0;
        private decimal _formkvot = 0;
        private decimal _formkvotvariation = 0;

        public DiameterFördelning(VirtualCalcSpecies parent)
        {
            _parent = parent;
        }


        public bool IsSelected
        {
            get => _isSelected;

            set => SetProperty(ref _isSelected, value);
        }

        public int RowHeader
        {
            get => _rowHeader;

            set => SetProperty(ref _rowHeader, value);
        }

        public int Antal
        {
            get => _antal;

            set
            {
                // The value is stored before the parent is told, so a recount that reads this row
                // sees the new number; the parent is told even when the value did not change.
                SetProperty(ref _antal, value);
                _parent.UpdateTotalTrees();
                // A row with no trees keeps no statistics: e.g. setting Antal from 5 to 0 resets
                // all four values to 0, each raising its own change.
                if (value == 0)
                {
                    Medelhöjd = 0;
                    Höjdvariation = 0;
                    Formkvot = 0;
                    Formkvotvariation = 0;
                }

            }
        }

        public decimal Medelhöjd
        {
            get => _medelhöjd;

            set => SetProperty(ref _medelhöjd, value);
        }
        public decimal Höjdvariation
        {
            get => _höjdvariation;

            set => SetProperty(ref _höjdvariation, value);
        }

        public decimal Formkvot
        {
            get => _formkvot;

            set => SetProperty(ref _formkvot, value);
        }

        public decimal Formkvotvariation
        {
            get => _formkvotvariation;

            set => SetProperty(ref _formkvotvariation, value);
        }
    }
}
