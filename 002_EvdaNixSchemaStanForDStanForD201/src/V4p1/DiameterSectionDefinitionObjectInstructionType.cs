namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionObjectInstructionType : DiameterSectionDefinitionType, V4p0.IDiameterSectionDefinitionObjectInstructionType, StanForD2010.IDiameterSectionDefinitionObjectInstructionType, StanForD2010.IDiameterSectionDefinitionType, V4p0.IDiameterSectionDefinitionType, V4p0.IHasSpeciesGroupUserID, StanForD2010.IHasSpeciesGroupUserID
    {
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType V4p0.IDiameterSectionDefinitionObjectInstructionType.DiameterSectionModificationDate { get => DiameterSectionModificationDate; set => DiameterSectionModificationDate = value as ModificationDateType; }
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterSectionUsageType V4p0.IDiameterSectionDefinitionObjectInstructionType.DiameterSectionUsage { get => Transform.To(DiameterSectionUsage); set => DiameterSectionUsage = Transform.To(value); }
        private string speciesGroupUserIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }
}
