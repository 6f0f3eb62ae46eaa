using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class LogMeasurementType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementType,
        ILogMeasurementType, INotifyPropertyChanged
    {
        private LogDiameterType[] logDiameterField;

        private string logLengthField;

        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterType[] ILogMeasurementType.LogDiameter {
            get => LogDiameter;
            set => LogDiameter = (object)value as LogDiameterType[];
        }

        ILogMeasurementCategoryType ILogMeasurementType.logMeasurementCategory {
            get => Transform.To(logMeasurementCategory);
            set => logMeasurementCategory = Transform.To(value);
        }

        [XmlElementAttribute("LogDiameter", Order=0)]
        public LogDiameterType[] LogDiameter {
            get {
                return this.logDiameterField;
            }
            set {
                this.logDiameterField = value;
                RaisePropertyChanged("LogDiameter");
            }
        }

        [XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string LogLength {
            get {
                return this.logLengthField;
            }
            set {
                this.logLengthField = value;
                RaisePropertyChanged("LogLength");
            }
        }

        [XmlAttributeAttribute]
        public LogMeasurementCategoryType logMeasurementCategory {
            get {
                return this.logMeasurementCategoryField;
            }
            set {
                this.logMeasurementCategoryField = value;
                RaisePropertyChanged("logMeasurementCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
