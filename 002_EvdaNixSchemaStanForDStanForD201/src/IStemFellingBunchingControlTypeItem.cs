/*
 * A stem item that carries the control measurements and whether the stem is used for calibration;
 * CalibrationUseStemSpecified tells whether that flag was set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010
{
    using System.Xml.Serialization;

    public partial interface IStemFellingBunchingControlTypeItem : IStemTypeItem
    {

        IStemMeasurementFellingBunchingControlType StemMeasurement
        {
            get;
            set;
        }

        bool CalibrationUseStem { get; set; }

        bool CalibrationUseStemSpecified { get; set; }
    }
}
