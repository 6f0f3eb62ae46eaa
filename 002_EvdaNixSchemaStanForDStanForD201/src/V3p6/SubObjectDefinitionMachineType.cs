namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, V2p1.ISubObjectDefinitionMachineType, V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject, ISubObjectDefinitionMachineType, IHasSubObjectKey, V2p1.IHasSubObjectKey {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionMachineType.RealEstateIDSubObject
        {
            get { return RealEstateIDSubObject; }
            set { RealEstateIDSubObject = value as RealEstateIDObjectType; }
        }

        V2p1.IUserIDType V2p1.ISubObjectDefinitionMachineType.SubObjectUserID
        {
            get { return SubObjectUserID; }
            set { SubObjectUserID = value as UserIDType; }
        }
        
        private string subObjectKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }
}
