using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class BarkDeductionType : IBarkDeductionType, INotifyPropertyChanged
    {

        private string lowerDiameterLimitField;

        private decimal valueField;

        [XmlAttribute(DataType="nonNegativeInteger")]
        public string lowerDiameterLimit
        {
            get
            {
                return this.lowerDiameterLimitField;
            }
            set
            {
                this.lowerDiameterLimitField = value;
                this.RaisePropertyChanged("lowerDiameterLimit");
            }
        }

        [XmlText()]
        public decimal Value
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

        public static BarkDeductionType GetDefault() => new BarkDeductionType();
    }
}
