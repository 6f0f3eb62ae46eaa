using System.ComponentModel;
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeciesGroupDefinitionWithDBHAndKeyType))]
    public partial class SpeciesGroupDefinitionWithDBHType : CommonSpeciesGroupDefinitionType {
        
        private DBHHeightType dBHHeightField;
        
        private StemCodeType[] stemCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DBHHeightType DBHHeight {
            get {
                return this.dBHHeightField;
            }
            set {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=1)]
        public StemCodeType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
    }
}
