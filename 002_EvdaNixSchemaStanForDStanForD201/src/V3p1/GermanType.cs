namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class GermanType : IGermanType, IBarkFunctionItemType, INotifyPropertyChanged {
        
        private BarkDeductionType[] barkDeductionField;

        public static GermanType GetDefault() =>
            new GermanType()
            {
                BarkDeduction = new BarkDeductionType[]
                {
                    BarkDeductionType.GetDefault()
                }
            };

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
