using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class CalibrationValuesType
        : ICalibrationValuesType
            , IMachineHarvestingQualityControlItemType
            , INotifyPropertyChanged
    {
        private DiameterCalibrationType[] diameterCalibrationField;

        private LengthCalibrationType[] lengthCalibrationField;

        [XmlElement(ElementName = "DiameterCalibration", Order = 0)]
        public DiameterCalibrationType[] DiameterCalibration
        {
            get
            {
                return this.diameterCalibrationField;
            }
            set
            {
                this.diameterCalibrationField = value;
                this.RaisePropertyChanged(propertyName: "DiameterCalibration");
            }
        }

        [XmlElement(ElementName = "LengthCalibration", Order = 1)]
        public LengthCalibrationType[] LengthCalibration
        {
            get
            {
                return this.lengthCalibrationField;
            }
            set
            {
                this.lengthCalibrationField = value;
                this.RaisePropertyChanged(propertyName: "LengthCalibration");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IDiameterCalibrationType[] ICalibrationValuesType.DiameterCalibration
        {
            get => this.DiameterCalibration;
            set => this.DiameterCalibration = value as DiameterCalibrationType[] ?? (value == null ? null : Array.ConvertAll(value, x => x as DiameterCalibrationType));
        }

        ILengthCalibrationType[] ICalibrationValuesType.LengthCalibration
        {
            get => this.LengthCalibration;
            set => this.LengthCalibration = value as LengthCalibrationType[] ?? (value == null ? null : Array.ConvertAll(value, x => x as LengthCalibrationType));
        }
        #endregion
    }
}
