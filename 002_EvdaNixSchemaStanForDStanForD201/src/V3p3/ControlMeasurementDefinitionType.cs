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
    public class ControlMeasurementDefinitionType
        : IControlMeasurementDefinitionType
            , EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlMeasurementDefinitionType
            , INotifyPropertyChanged
    {
        private ContactInformationType measurerField;
        private string caliperApplicationField;
        private string caliperIDField;
        private LogMeasurementCategoryType logMeasurementCategoryField;

        [XmlElement(Order = 0)]
        public ContactInformationType Measurer
        {
            get
            {
                return this.measurerField;
            }
            set
            {
                this.measurerField = value;
                this.RaisePropertyChanged(propertyName: "Measurer");
            }
        }

        [XmlElement(Order = 1)]
        public string CaliperApplication
        {
            get
            {
                return this.caliperApplicationField;
            }
            set
            {
                this.caliperApplicationField = value;
                this.RaisePropertyChanged(propertyName: "CaliperApplication");
            }
        }

        [XmlElement(Order = 2)]
        public string CaliperID
        {
            get
            {
                return this.caliperIDField;
            }
            set
            {
                this.caliperIDField = value;
                this.RaisePropertyChanged(propertyName: "CaliperID");
            }
        }

        [XmlAttribute]
        public LogMeasurementCategoryType logMeasurementCategory
        {
            get
            {
                return this.logMeasurementCategoryField;
            }
            set
            {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged(propertyName: "logMeasurementCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IControlMeasurementDefinitionType.Measurer
        {
            get => this.Measurer;
            set => this.Measurer = value as ContactInformationType;
        }

        ILogMeasurementCategoryType IControlMeasurementDefinitionType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }
        #endregion
    }
}
