#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using FAG = EvdaNix.Schema.StanForD.StanForD2010;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    public class ObjectDefinitionType : CommonObjectDefinitionType, FAG.V3p0.IObjectDefinitionType, FAG.V3p0.ICommonObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, IHasObjectUserID, IHasRealEstateIDObject, FAG.V2p1.ICommonObjectDefinitionBase, FAG.V2p1.IHasObjectUserID, FAG.V2p1.IHasRealEstateIDObject, FAG.V2p1.IObjectDefinitionBase, FAG.V3p0.ICommonObjectDefinitionBase, IObjectDefinitionType {
        
        private  string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;
        
        ISubObjectDefinitionType[] IObjectDefinitionType.SubObject { 
            get {
                return this.SubObject;
            }
            set {
                this.SubObject = value as SubObjectDefinitionType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public  string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=1)]
        public SubObjectDefinitionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
    }
}

#pragma warning restore 1591
