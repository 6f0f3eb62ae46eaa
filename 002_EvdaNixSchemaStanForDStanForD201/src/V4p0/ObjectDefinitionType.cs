using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionYardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionSkiddingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionObjectGeographicalInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectDefinitionForwardingObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FellingBunchingObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ObjectDefinitionType : CommonObjectDefinitionType, IObjectDefinitionType, ICommonObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonObjectDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IObjectDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonObjectDefinitionBase, IHasObjectUserID, IHasRealEstateIDObject, EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType
    {
        
        private string textToMachineField;
        
        private SubObjectDefinitionType[] subObjectField;

        EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionType.SubObject { get => SubObject; set => SubObject = value as SubObjectDefinitionType[] ?? (value == null ? null : Array.ConvertAll(value, x => x as SubObjectDefinitionType)); }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TextToMachine
        {
            get
            {
                return this.textToMachineField;
            }
            set
            {
                this.textToMachineField = value;
                this.RaisePropertyChanged("TextToMachine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubObject", Order=1)]
        public SubObjectDefinitionType[] SubObject
        {
            get
            {
                return this.subObjectField;
            }
            set
            {
                this.subObjectField = value;
                this.RaisePropertyChanged("SubObject");
            }
        }
    }
}
