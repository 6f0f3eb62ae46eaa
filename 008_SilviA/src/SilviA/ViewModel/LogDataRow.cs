/*
 * Holds one log of a stem profile as display text. Length, top diameter, product, both volumes and
 * the forced cut reason are strings, and only the log number is an int.
 * StemProfilePresentationObject.AddLog fills these, formatting volumes to three decimals.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class LogDataRow : EventHandlingHelperClass
    {
        private string _Length;
        public string Length
        {
            get { return this._Length; }
            set { SetProperty(ref this._Length, value); }
        }

        private int _LogNo;
        public int LogNo
        {
            get { return this._LogNo; }
            set { SetProperty(ref this._LogNo, value); }
        }

        /// <summary>
        /// Holds both top diameters in one string, joined with a slash by AddLog, for example
        /// 250/238.
        /// </summary>
        private string _TopDia;
        public string TopDia
        {
            get { return this._TopDia; }
            set { SetProperty(ref this._TopDia, value); }
        }

        private string _Product;
        public string Product
        {
            get { return this._Product; }
            set { SetProperty(ref this._Product, value); }
        }

        private string _VolSob;
        public string VolSob
        {
            get { return this._VolSob; }
            set { SetProperty(ref this._VolSob, value); }
        }

        private string _VolSub;
        public string VolSub
        {
            get { return this._VolSub; }
            set { SetProperty(ref this._VolSub, value); }
        }

        private string _ForcedCutReason;
        public string ForcedCutReason
        {
            get { return this._ForcedCutReason; }
            set { SetProperty(ref this._ForcedCutReason, value); }
        }
    }
}
