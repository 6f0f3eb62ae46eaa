/*
 * Holds one grade entry for a stem profile, a name and an integer height, each stored through the
 * base class's SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class GradeData : EventHandlingHelperClass
    {
        private string _GradeName;
        public string GradeName
        {
            get { return this._GradeName; }
            set { SetProperty(ref this._GradeName, value); }
        }

        private int _GradeHeight;
        public int GradeHeight
        {
            get { return this._GradeHeight; }
            set { SetProperty(ref this._GradeHeight, value); }
        }
    }
}
