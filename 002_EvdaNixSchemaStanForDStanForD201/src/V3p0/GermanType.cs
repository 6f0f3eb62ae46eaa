using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class GermanType : IGermanType, IBarkFunctionItemType, INotifyPropertyChanged {
        public static GermanType GetDefault() =>
            new GermanType()
            {
                BarkDeduction = new BarkDeductionType[]
                {
                    BarkDeductionType.GetDefault()
                }
            };

        
        private BarkDeductionType[] barkDeductionField;


        [XmlElement("BarkDeduction", Order=0)]
        public BarkDeductionType[] BarkDeduction {
            get {
                return this.barkDeductionField;
            }
            set {
                this.barkDeductionField = value;
                this.RaisePropertyChanged("BarkDeduction");
            }
        }

        IBarkDeductionType[] IGermanType.BarkDeduction {
            get => BarkDeduction;
            set => BarkDeduction = value as BarkDeductionType[];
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
