using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineType : CommonProductDefinitionMachineType {
        
        private DiameterDefinitionType diameterDefinitionField;
        
        private LengthDefinitionType lengthDefinitionField;
        
        private PriceDefinitionType priceDefinitionField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public DiameterDefinitionType DiameterDefinition {
            get {
                return this.diameterDefinitionField;
            }
            set {
                this.diameterDefinitionField = value;
                this.RaisePropertyChanged("DiameterDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public LengthDefinitionType LengthDefinition {
            get {
                return this.lengthDefinitionField;
            }
            set {
                this.lengthDefinitionField = value;
                this.RaisePropertyChanged("LengthDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public PriceDefinitionType PriceDefinition {
            get {
                return this.priceDefinitionField;
            }
            set {
                this.priceDefinitionField = value;
                this.RaisePropertyChanged("PriceDefinition");
            }
        }
    }
}
