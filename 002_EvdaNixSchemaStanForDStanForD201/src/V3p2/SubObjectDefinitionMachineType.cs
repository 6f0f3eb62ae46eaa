using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, V2p1.ISubObjectDefinitionMachineType, V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject, ISubObjectDefinitionMachineType, IHasSubObjectKey, V2p1.IHasSubObjectKey {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionMachineType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }

        V2p1.IUserIDType V2p1.ISubObjectDefinitionMachineType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        private string subObjectKeyField;

        [XmlElement(DataType = "positiveInteger", Order = 0)]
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
