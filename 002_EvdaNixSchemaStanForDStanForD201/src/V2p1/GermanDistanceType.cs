using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class GermanDistanceType : IGermanDistanceType, IBarkFunctionItemType, INotifyPropertyChanged {
        
        private BarkDeductionDistanceType[] barkDeductionField;
        
        private string[] distanceClassLowerLimitField;
        
        private string[] dBHClassLowerLimitField;


        [XmlElement("BarkDeduction", Order=0)]
        public BarkDeductionDistanceType[] BarkDeduction {
            get {
                return this.barkDeductionField;
            }
            set {
                this.barkDeductionField = value;
                this.RaisePropertyChanged("BarkDeduction");
            }
        }
        
        [XmlElement("DistanceClassLowerLimit", DataType="nonNegativeInteger", Order=1)]
        public string[] DistanceClassLowerLimit {
            get {
                return this.distanceClassLowerLimitField;
            }
            set {
                this.distanceClassLowerLimitField = value;
                this.RaisePropertyChanged("DistanceClassLowerLimit");
            }
        }
        
        [XmlElement("DBHClassLowerLimit", DataType="nonNegativeInteger", Order=2)]
        public string[] DBHClassLowerLimit {
            get {
                return this.dBHClassLowerLimitField;
            }
            set {
                this.dBHClassLowerLimitField = value;
                this.RaisePropertyChanged("DBHClassLowerLimit");
            }
        }

        IBarkDeductionDistanceType[] IGermanDistanceType.BarkDeduction {
            get => BarkDeduction;
            set => BarkDeduction = value as BarkDeductionDistanceType[];
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
