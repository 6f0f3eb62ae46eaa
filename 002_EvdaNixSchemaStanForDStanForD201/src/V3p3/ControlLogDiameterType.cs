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
    public class ControlLogDiameterType
        : IControlLogDiameterType
            , INotifyPropertyChanged
    {
        private string diameterPositionField;
        private ControlLogDiameterCategoryType controlLogDiameterCategoryField;
        private DiameterMeasurementCategory diameterMeasurementCategoryField;
        private string diameterPositionCaliperField;
        private string valueField;

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string diameterPosition
        {
            get
            {
                return this.diameterPositionField;
            }
            set
            {
                this.diameterPositionField = value;
                this.RaisePropertyChanged(propertyName: "diameterPosition");
            }
        }

        [XmlAttribute]
        public ControlLogDiameterCategoryType controlLogDiameterCategory
        {
            get
            {
                return this.controlLogDiameterCategoryField;
            }
            set
            {
                this.controlLogDiameterCategoryField = value;
                this.RaisePropertyChanged(propertyName: "controlLogDiameterCategory");
            }
        }

        [XmlAttribute]
        public DiameterMeasurementCategory diameterMeasurementCategory
        {
            get
            {
                return this.diameterMeasurementCategoryField;
            }
            set
            {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged(propertyName: "diameterMeasurementCategory");
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string diameterPositionCaliper
        {
            get
            {
                return this.diameterPositionCaliperField;
            }
            set
            {
                this.diameterPositionCaliperField = value;
                this.RaisePropertyChanged(propertyName: "diameterPositionCaliper");
            }
        }

        [XmlText(DataType = "nonNegativeInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged(propertyName: "Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IControlLogDiameterCategoryType IControlLogDiameterType.controlLogDiameterCategory
        {
            get => Transform.To(this.controlLogDiameterCategory);
            set => this.controlLogDiameterCategory = Transform.To(value);
        }

        IDiameterMeasurementCategoryType IControlLogDiameterType.diameterMeasurementCategory
        {
            get => Transform.To(this.diameterMeasurementCategory);
            set => this.diameterMeasurementCategory = Transform.To(value);
        }
        #endregion
    }
}
