/*
 * Holds one long-timber limit entry as a bindable object: an index, a length value kept as text,
 * and integer lower and upper bounds. Every setter goes through the inherited SetProperty instead
 * of assigning the field directly.
 */
using SilviA.Classes;
using System.Windows;

namespace SilviA.ViewModel
{
    public class LongTimberLimit : EventHandlingHelperClass
    {
        /// <summary>
        /// Starts at -1 until an index is assigned; this class never checks it against a range.
        /// </summary>
        private int _longTimberLimitIndex = -1;
        /// <summary>
        /// Kept as a string, so no numeric parsing or validation happens here.
        /// </summary>
        private string _longTimberLengthValue;

        private int _lowerLimit;

        /// <summary>
        /// Opp til
        /// </summary>
        private int _upperLimit;

        public LongTimberLimit()
        {
        }

        public int LongTimberLimitIndex
        {
            get { return _longTimberLimitIndex; }
            set { SetProperty(ref _longTimberLimitIndex, value); }
        }

        public string LongTimberLengthValue
        {
            get { return _longTimberLengthValue; }
            set { SetProperty(ref _longTimberLengthValue, value); }
        }

        /// <summary>
        /// Nedre grense for lengdebruddet
        /// </summary>
        public int LowerLimit
        {
            get { return _lowerLimit; }
            set { SetProperty(ref _lowerLimit, value); }
        }

        /// <summary>
        /// Øvre grense for lengdebruddet
        /// </summary>
        public int UpperLimit
        {
            get { return _upperLimit; }
            set { SetProperty(ref _upperLimit, value); }
        }
    }
}
