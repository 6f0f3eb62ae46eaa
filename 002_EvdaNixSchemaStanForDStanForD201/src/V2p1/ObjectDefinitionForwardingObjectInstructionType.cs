namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionForwardingObjectInstructionType : ObjectDefinitionType, IObjectDefinitionForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionForwardingObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType, ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, IObjectDefinitionForwardingObjectInstructionBase, ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, IObjectDefinitionType, IObjectDefinitionBase {
        
        private UserIDType[] deliveryUserIDField;
        
        private string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;
        
        private ModificationDateType objectModificationDateField;
        
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IObjectDefinitionBase.ObjectModificationDate {
            get {
                return this.ObjectModificationDate;
            }
            set {
                this.ObjectModificationDate = value as ModificationDateType;
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType.SubObject {
            get {
                return this.SubObject;
            }
            set {
                this.SubObject = value as SubObjectDefinitionType[];
            }
        }
        
        IUserIDType[] IObjectDefinitionForwardingObjectInstructionBase.DeliveryUserID {
            get {
                return this.DeliveryUserID;
            }
            set {
                this.DeliveryUserID = value as UserIDType[];
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryUserID", Order=0)]
        public UserIDType[] DeliveryUserID {
            get {
                return this.deliveryUserIDField;
            }
            set {
                this.deliveryUserIDField = value;
                this.RaisePropertyChanged("DeliveryUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TextToMachine {
            get {
                return this.textToMachineField;
            }
            set {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=2)]
        public SubObjectDefinitionType[] SubObject {
            get {
                return this.subObjectField;
            }
            set {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ModificationDateType ObjectModificationDate {
            get {
                return this.objectModificationDateField;
            }
            set {
                this.objectModificationDateField = value;
                this.RaisePropertyChanged("ObjectModificationDate");
            }
        }
    }
}
