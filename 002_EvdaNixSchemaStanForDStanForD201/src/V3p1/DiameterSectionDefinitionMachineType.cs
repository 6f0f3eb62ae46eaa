namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionMachineType
        : DiameterSectionDefinitionType
        , V2p1.IDiameterSectionDefinitionMachineType
        , IDiameterSectionDefinitionMachineType
    {

        private string _diameterSectionKeyField;

        private string _speciesGroupKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string DiameterSectionKey
        {
            get
            {
                return this._diameterSectionKeyField;
            }
            set
            {
                this._diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string SpeciesGroupKey
        {
            get
            {
                return this._speciesGroupKeyField;
            }
            set
            {
                this._speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
