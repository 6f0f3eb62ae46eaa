namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionsObjectInstructionType : V4p0.IDiameterSectionDefinitionsObjectInstructionType, System.ComponentModel.INotifyPropertyChanged
    {
        private DiameterSectionDefinitionObjectInstructionType[] diameterSectionDefinitionField;

        private bool modificationRestrictedField;

        StanForD2010.IDiameterSectionDefinitionObjectInstructionType[] StanForD2010.IDiameterSectionDefinitionsObjectInstructionType.DiameterSectionDefinition
        {
            get => this.DiameterSectionDefinition;
            set => this.DiameterSectionDefinition = value as DiameterSectionDefinitionObjectInstructionType[];
        }

        [System.Xml.Serialization.XmlElementAttribute("DiameterSectionDefinition", Order = 0)]
        public DiameterSectionDefinitionObjectInstructionType[] DiameterSectionDefinition
        {
            get
            {
                return this.diameterSectionDefinitionField;
            }
            set
            {
                this.diameterSectionDefinitionField = value;
                this.RaisePropertyChanged("DiameterSectionDefinition");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted
        {
            get
            {
                return this.modificationRestrictedField;
            }
            set
            {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
