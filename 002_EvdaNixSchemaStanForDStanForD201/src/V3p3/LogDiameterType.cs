using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class LogDiameterType :
        ILogDiameterType,
        INotifyPropertyChanged
    {
        private LogDiameterCategoryType logDiameterCategoryField;

        private string valueField;

        ILogDiameterCategoryType ILogDiameterType.logDiameterCategory
        {
            get => Transform.To(logDiameterCategory);
            set => logDiameterCategory = Transform.To(value);
        }

        [XmlAttributeAttribute]
        public LogDiameterCategoryType logDiameterCategory
        {
            get
            {
                return this.logDiameterCategoryField;
            }
            set
            {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }

        [XmlTextAttribute(DataType = "positiveInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
