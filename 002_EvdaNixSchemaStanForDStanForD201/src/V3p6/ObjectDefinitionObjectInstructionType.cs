using System;
using System.ComponentModel;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ObjectDefinitionObjectInstructionType : ObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IObjectDefinitionObjectInstructionType, IObjectDefinitionObjectInstructionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType {

        private UserIDType[] productUserIDField;

        private UserIDType[] diameterSectionUserIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductUserID", Order=0)]
        public UserIDType[] ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionUserID", Order=1)]
        public UserIDType[] DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }

        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType.DiameterSectionUserID { get => DiameterSectionUserID; set => DiameterSectionUserID = value as UserIDType[]; } 
 
        V2p1.IUserIDType[] EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionObjectInstructionType.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType[]; } 

    }

}
