/*
 * Holds one row of values as bindable properties: two strings, three decimal amounts and seven
 * integer class values. Each setter hands its backing field by reference, the new value and the
 * property's own name to SetProperty from the base class, so every change goes through that one
 * base-class method. No property computes, converts or checks anything itself.
 */
using System.Windows;
using System.Windows.Controls;
using C1.WPF.FlexGrid;
using EvdaNix.StanForD;
using SilviA.Localization;
using System.Windows.Forms;

namespace SilviA.ViewModel
{
    public class LogInfo : Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Sets nothing, so until they are assigned the two strings are null and every numeric
        /// property is 0.
        /// </summary>
        public LogInfo()
        {
        }

        private string _productKey;

        public string ProductKey
        {
            get { return _productKey; }
            // The name passed to SetProperty comes from a lambda over ProductKey itself rather
            // than a string literal; each setter below follows the same pattern with its own
            // property.
            set { SetProperty(ref _productKey, value, ExtensionMethods.GetPropertyName(() => ProductKey)); }
        }

        private string _productOrderString;

        public string ProductOrderString
        {
            get { return _productOrderString; }
            set { SetProperty(ref _productOrderString, value, ExtensionMethods.GetPropertyName(() => ProductOrderString)); }
        }

        private decimal _m3sob;

        public decimal M3Sob
        {
            get { return _m3sob; }
            set { SetProperty(ref _m3sob, value, ExtensionMethods.GetPropertyName(() => M3Sob)); }
        }

        private decimal _m3Sub;

        public decimal M3Sub
        {
            get { return _m3Sub; }
            set { SetProperty(ref _m3Sub, value, ExtensionMethods.GetPropertyName(() => M3Sub)); }
        }

        /// <summary>
        /// Backing fields do not always share their property's name: this one backs TopDiameterOb
        /// and the next backs TopDiameterUb, so a rename must keep each field paired with the
        /// property that uses it.
        /// </summary>
        private int _topObDiameterClass;

        public int TopDiameterOb
        {
            get { return _topObDiameterClass; }
            set { SetProperty(ref _topObDiameterClass, value, ExtensionMethods.GetPropertyName(() => TopDiameterOb)); }
        }

        private int _topUbObDiameterClass;

        public int TopDiameterUb
        {
            get { return _topUbObDiameterClass; }
            set { SetProperty(ref _topUbObDiameterClass, value, ExtensionMethods.GetPropertyName(() => TopDiameterUb)); }
        }

        private int _midObDiameterClass;

        public int MidDiameterOb
        {
            get { return _midObDiameterClass; }
            set { SetProperty(ref _midObDiameterClass, value, ExtensionMethods.GetPropertyName(() => MidDiameterOb)); }
        }

        private int _midUbObDiameterClass;

        public int MidDiameterUb
        {
            get { return _midUbObDiameterClass; }
            set { SetProperty(ref _midUbObDiameterClass, value, ExtensionMethods.GetPropertyName(() => MidDiameterUb)); }
        }

        private int _midObHKSDiameterClass;

        public int MidDiameterHKSOb
        {
            get { return _midObHKSDiameterClass; }
            set { SetProperty(ref _midObHKSDiameterClass, value, ExtensionMethods.GetPropertyName(() => MidDiameterHKSOb)); }
        }

        private int _midUbHKSDiameterClass;

        public int MidDiameterHKSUb
        {
            get { return _midUbHKSDiameterClass; }
            set { SetProperty(ref _midUbHKSDiameterClass, value, ExtensionMethods.GetPropertyName(() => MidDiameterHKSUb)); }
        }

        /// <summary>
        /// Backs LengClassLength; its getter and setter are the only code here that reads or writes
        /// it.
        /// </summary>
        private int _lengthClass;
        public int LengClassLength
        {
            get { return _lengthClass; }
            set { SetProperty(ref _lengthClass, value, ExtensionMethods.GetPropertyName(() => LengClassLength)); }
        }

        /// <summary>
        /// Held as a decimal like M3Sob and M3Sub, unlike the integer class values above it.
        /// </summary>
        private decimal _volumePriceType;

        public decimal VolumePriceType
        {
            get { return _volumePriceType; }
            set { SetProperty(ref _volumePriceType, value, ExtensionMethods.GetPropertyName(() => VolumePriceType)); }
        }

    }
}
