using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class SwedishZaccoType : object, ISwedishZaccoType, IBarkFunctionItemType, INotifyPropertyChanged {
        public static SwedishZaccoType GetDefault()
        {
            return new SwedishZaccoType();
        }

        
        private decimal constantAField;
        
        private decimal factorBField;
        

        /// <remarks/>
        [XmlElement(Order=0)]
        public decimal ConstantA {
            get {
                return this.constantAField;
            }
            set {
                this.constantAField = value;
                this.RaisePropertyChanged("ConstantA");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public decimal FactorB {
            get {
                return this.factorBField;
            }
            set {
                this.factorBField = value;
                this.RaisePropertyChanged("FactorB");
            }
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
