using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsType
    {

        private SpeciesDefinitionType[] speciesDefinitionField;

        [XmlElementAttribute("SpeciesDefinition", Order = 0)]
        public SpeciesDefinitionType[] SpeciesDefinition
        {
            get
            {
                return this.speciesDefinitionField;
            }
            set
            {
                this.speciesDefinitionField = value;
                RaisePropertyChanged("SpeciesDefinition");
            }
        }
    }
}
