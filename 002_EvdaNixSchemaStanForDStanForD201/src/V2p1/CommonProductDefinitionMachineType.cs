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
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [XmlInclude(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    public partial class CommonProductDefinitionMachineType : CommonProductDefinitionType {
        
        private UserIDType productUserIDField;
        
        private string speciesGroupKeyField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
