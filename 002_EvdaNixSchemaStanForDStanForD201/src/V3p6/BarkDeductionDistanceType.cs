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
    public class BarkDeductionDistanceType : IBarkDeductionDistanceType, INotifyPropertyChanged
    {

        private string distanceClassLowerLimitField;

        private string dBHClassLowerLimitField;

        private decimal valueField;

        [XmlAttribute(DataType="nonNegativeInteger")]
        public string distanceClassLowerLimit
        {
            get
            {
                return this.distanceClassLowerLimitField;
            }
            set
            {
                this.distanceClassLowerLimitField = value;
                this.RaisePropertyChanged("distanceClassLowerLimit");
            }
        }

        [XmlAttribute(DataType="nonNegativeInteger")]
        public string dBHClassLowerLimit
        {
            get
            {
                return this.dBHClassLowerLimitField;
            }
            set
            {
                this.dBHClassLowerLimitField = value;
                this.RaisePropertyChanged("dBHClassLowerLimit");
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

        public static BarkDeductionDistanceType GetDefault() => new BarkDeductionDistanceType();
    }
}
