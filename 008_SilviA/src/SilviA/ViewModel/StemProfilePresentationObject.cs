/*
 * Gathers what a stem profile view shows for one stem or for a summary of several. That includes a
 * numbered log table, integer chart series for the stem outline, top section, cuts and grades, and
 * headline figures such as length, volumes and diameter. Setting TypeOfStem chooses a localized
 * header and shows one of two panels; the panel visibilities change only through that setter.
 * AddLog appends rows numbered from the current row count. The log collection and grade list are
 * created on first read, so callers can add to them without assigning them.
 */
using System.Collections.Generic;
using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class StemProfilePresentationObject : EventHandlingHelperClass
    {
        /// <summary>
        /// The single or multi variant chooses the header wording, while processed versus felled
        /// decides which panel is visible.
        /// </summary>
        public enum TypeOfStemEnum
        {
            SingleTreeProcessed,
            MultiTreeProcessed,
            SingleTreeFelled,
            MultiTreeFelled
        }

        private LogDataRowCollection _LogDataRowCollection;
        public LogDataRowCollection LogDataRowCollection
        {
            // Created on first read, so a read never returns null. A null assignment is replaced
            // by a fresh empty collection on the next read.
            get
            {
                if (_LogDataRowCollection == null)
                {
                    _LogDataRowCollection = new LogDataRowCollection();
                }
                return this._LogDataRowCollection;
            }
            set { SetProperty(ref this._LogDataRowCollection, value); }
        }

        /// <summary>
        /// Appends one log row. Volumes arrive as decimals and are stored as text, while length,
        /// product and cut reason are stored as given.
        /// </summary>
        public void AddLog(string length, string topDiaOb, string topDiaUb, decimal volSob, decimal volSub, string product, string forcedCutReason)
        {
            LogDataRow logDataRow = new LogDataRow();

            logDataRow.ForcedCutReason = forcedCutReason;
            logDataRow.Length = length;
            // Numbers logs from 1 by the rows already present: with 3 rows, the new log gets 4.
            logDataRow.LogNo = this.LogDataRowCollection.Count + 1;
            logDataRow.Product = product;
            logDataRow.TopDia = topDiaOb + "/" + topDiaUb;
		    // N3 gives three decimals with group separators of the current culture: 1.23456
		    // becomes 1.235, and 1234.5 becomes 1,234.500 under an English culture.
		    logDataRow.VolSob = volSob.ToString("N3");
            logDataRow.VolSub = volSub.ToString("N3");


            LogDataRowCollection.Add(logDataRow);
        }

        private TypeOfStemEnum _TypeOfStem;
        public TypeOfStemEnum TypeOfStem
        {
            get { return this._TypeOfStem; }
            set 
            { 
                // The field is stored first, and the switch then reads the new value back through
                // the getter. The switch runs on every assignment, even when the value is
                // unchanged.
                SetProperty(ref this._TypeOfStem, value);

                switch (TypeOfStem)
                {
                    case TypeOfStemEnum.SingleTreeProcessed:

                        // Every case passes the same text key to the language handler and differs
                        // only in the fallback text given with it.
                        TypeOfStemString = LanguageHandler.GetLanguageText("TextBlockStemProfile_PanelMultiselect_FellingHeader", "Processat");
                        // Processed types show the processed panel and hide the felled one, and
                        // felled types do the reverse. After any defined value, exactly one panel
                        // is visible.
                        FelledTreeVisible = Visibility.Collapsed;
                        ProcessedTreeVisible = Visibility.Visible;
                        break;
                    case TypeOfStemEnum.MultiTreeProcessed:

                        TypeOfStemString = LanguageHandler.GetLanguageText("TextBlockStemProfile_PanelMultiselect_FellingHeader", "Summering av processade träd");
                        FelledTreeVisible = Visibility.Collapsed;
                        ProcessedTreeVisible = Visibility.Visible;
                        break;
                    case TypeOfStemEnum.SingleTreeFelled:

                        TypeOfStemString = LanguageHandler.GetLanguageText("TextBlockStemProfile_PanelMultiselect_FellingHeader", "Fällt och upparbetat");
                        FelledTreeVisible = Visibility.Visible;
                        ProcessedTreeVisible = Visibility.Collapsed;
                        break;
                    case TypeOfStemEnum.MultiTreeFelled:

                        TypeOfStemString = LanguageHandler.GetLanguageText("TextBlockStemProfile_PanelMultiselect_FellingHeader", "Summering av fällda trädstammar");
                        FelledTreeVisible = Visibility.Visible;
                        ProcessedTreeVisible = Visibility.Collapsed;
                        break;
                    // Reached only by a value outside the four names, such as a cast integer. The
                    // header is cleared and both visibilities keep their previous values.
                    default:
                        TypeOfStemString = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Until TypeOfStem is first set, this starts collapsed while ProcessedTreeVisible keeps
        /// the enum default, Visible, and TypeOfStemString stays null.
        /// </summary>
        private Visibility _FelledTreeVisible = Visibility.Collapsed;
        public Visibility FelledTreeVisible
        {
            get { return this._FelledTreeVisible; }
            set { SetProperty(ref this._FelledTreeVisible, value); }
        }

        private Visibility _ProcessedTreeVisible;
        public Visibility ProcessedTreeVisible
        {
            get { return this._ProcessedTreeVisible; }
            set { SetProperty(ref this._ProcessedTreeVisible, value); }
        }

        private string _TypeOfStemString;
        public string TypeOfStemString
        {
            get { return this._TypeOfStemString; }
            set { SetProperty(ref this._TypeOfStemString, value); }
        }

        private bool _Bunched;
        public bool Bunched
        {
            get { return this._Bunched; }
            set { SetProperty(ref this._Bunched, value); }
        }

        private int _CalculatedTopLength;
        public int CalculatedTopLength
        {
            get { return this._CalculatedTopLength; }
            set { SetProperty(ref this._CalculatedTopLength, value); }
        }

        private int _StemLength;
        public int StemLength
        {
            get { return this._StemLength; }
            set { SetProperty(ref this._StemLength, value); }
        }

        private string _StemVolumeSub;
        public string StemVolumeSub
        {
            get { return this._StemVolumeSub; }
            set { SetProperty(ref this._StemVolumeSub, value); }
        }

        private string _StemVolumeSob;
        public string StemVolumeSob
        {
            get { return this._StemVolumeSob; }
            set { SetProperty(ref this._StemVolumeSob, value); }
        }

        private string _DBH;
        public string DBH
        {
            get { return this._DBH; }
            set { SetProperty(ref this._DBH, value); }
        }

        private string _FormQuota;
        public string FormQuota
        {
            get { return this._FormQuota; }
            set { SetProperty(ref this._FormQuota, value); }
        }

        /// <summary>
        /// Chart series are arrays replaced as a whole. Changing elements in place does not pass
        /// through SetProperty.
        /// </summary>
        private int[] _XDataSeries;
        public int[] XDataSeries
        {
            get { return _XDataSeries; }
            set { SetProperty(ref _XDataSeries, value); }
        }

        private int[] _TopXDataSeries;
        public int[] TopXDataSeries
        {
            get { return _TopXDataSeries; }
            set { SetProperty(ref _TopXDataSeries, value); }
        }

        private int[] _YDataSeriesTop;
        public int[] YDataSeriesTop
        {
            get { return _YDataSeriesTop; }
            set { SetProperty(ref _YDataSeriesTop, value); }
        }

        private int[] _YDataSeriesBottom;
        public int[] YDataSeriesBottom
        {
            get { return _YDataSeriesBottom; }
            set { SetProperty(ref _YDataSeriesBottom, value); }
        }

        private int[] _TopYDataSeriesBottom;
        public int[] TopYDataSeriesBottom
        {
            get { return _TopYDataSeriesBottom; }
            set { SetProperty(ref _TopYDataSeriesBottom, value); }
        }

        private int[] _TopYDataSeriesTop;
        public int[] TopYDataSeriesTop
        {
            get { return _TopYDataSeriesTop; }
            set { SetProperty(ref _TopYDataSeriesTop, value); }
        }

        private int[] _CutDataSeries;
        public int[] CutDataSeries
        {
            get { return _CutDataSeries; }
            set { SetProperty(ref _CutDataSeries, value); }
        }

        /// <summary>
        /// Created on first read like the log collection. Adding items changes the list without
        /// calling SetProperty; only replacing the list does.
        /// </summary>
        private List<GradeData> _GradeDataSeries;
        public List<GradeData> GradeDataSeries
        {
            get 
            {
                if (_GradeDataSeries == null)
                {
                    _GradeDataSeries = new List<GradeData>();
                }
                return this._GradeDataSeries; 
            }
            set { SetProperty(ref this._GradeDataSeries, value); }
        }

        /// <summary>
        /// Takes the first element of YDataSeriesTop rather than scanning the array, so it relies
        /// on the largest value sitting at index 0. For {320, 300, 180} it returns 320, and for a
        /// null or empty series it returns 0.
        /// </summary>
        public int MaxYValue
        {
            get 
            {
                if (YDataSeriesTop != null && YDataSeriesTop.Length > 0)
                {
                    return YDataSeriesTop[0];
                }
                else
                {
                    return 0;
                }
            }
        }


        private string _SpecieName;
        public string SpecieName
        {
            get { return this._SpecieName; }
            set { SetProperty(ref this._SpecieName, value); }
        }

        private int _ReferenceDiameter;
        public int ReferenceDiameter
        {
            get { return this._ReferenceDiameter; }
            set { SetProperty(ref this._ReferenceDiameter, value); }
        }

        private int _ReferenceDiameterHeight;
        public int ReferenceDiameterHeight
        {
            get { return this._ReferenceDiameterHeight; }
            set { SetProperty(ref this._ReferenceDiameterHeight, value); }
        }

        private int _ResidueMarking;
        public int ResidueMarking
        {
            get { return this._ResidueMarking; }
            set { SetProperty(ref this._ResidueMarking, value); }
        }

        private string _StemCode;
        public string StemCode
        {
            get { return this._StemCode; }
            set { SetProperty(ref this._StemCode, value); }
        }
    }

}
