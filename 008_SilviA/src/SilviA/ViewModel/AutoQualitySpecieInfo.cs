/*
 * Holds one species' auto-quality values for display: a species name, an integer grade and four
 * decimal sound constants and factors, each exposed as a property whose setter goes through the
 * base class SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class AutoQualitySpecieInfo : EventHandlingHelperClass
    {
        /// <summary>
        /// Values here are already scaled down, since AutoQualityViewModel divides the stored
        /// figures by 1000 or 100000000 before setting them.
        /// </summary>
        private decimal _soundConst_147t1;
        public decimal SoundConst_147t1 { get { return _soundConst_147t1; } set { SetProperty(ref _soundConst_147t1, value); } }
        
        private decimal _soundFact_148t1;
        public decimal SoundFact_148t1 { get { return _soundFact_148t1; } set { SetProperty(ref _soundFact_148t1, value); } }

        private decimal _soundFact_148t2;
        public decimal SoundFact_148t2 { get { return _soundFact_148t2; } set { SetProperty(ref _soundFact_148t2, value); } }

        private decimal _soundFact_148t3;
        public decimal SoundFact_148t3 { get { return _soundFact_148t3; } set { SetProperty(ref _soundFact_148t3, value); } }

        private int _autoGradeGrade_141t2;
        public int AutoGradeGrade_141t2 { get { return _autoGradeGrade_141t2; } set { SetProperty(ref _autoGradeGrade_141t2, value); } }

        private string _trädslagsnamn;
        public string Trädslagsnamn { get { return _trädslagsnamn; } set { SetProperty(ref _trädslagsnamn, value); } }

        public AutoQualitySpecieInfo()
        {

        }
    }
}
