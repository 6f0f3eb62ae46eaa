using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionMachineType : DiameterSectionDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionMachineType,
        IDiameterSectionDefinitionMachineType,
        IDiameterSectionDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType {
        private string diameterSectionKeyField;

        private string speciesGroupKeyField;

        [XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                RaisePropertyChanged("DiameterSectionKey");
            }
        }

        [XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
