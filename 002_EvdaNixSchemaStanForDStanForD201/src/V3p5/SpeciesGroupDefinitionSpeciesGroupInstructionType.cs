namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType, ISpeciesGroupDefinitionSpeciesGroupInstructionType, ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID {
        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo
        {
            get { return SpeciesGroupInfo; }
            set { SpeciesGroupInfo = value as InfoType; }
        }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion
        {
            get { return SpeciesGroupVersion; }
            set { SpeciesGroupVersion = value as VersionType; }
        }

        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction
        {
            get { return BarkFunction; }
            set { BarkFunction = value as BarkFunctionType; }
        }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode
        {
            get { return StemCode; }
            set { StemCode = value as StemCodeType[]; }
        }
        
        private SpeciesDefinitionType[] speciesDefinitionField;
        
        ISpeciesDefinitionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition {
            get { return this.SpeciesDefinition; }
            set { this.SpeciesDefinition = value as SpeciesDefinitionType[]; }
        }
        [System.Xml.Serialization.XmlElementAttribute("SpeciesDefinition", Order=0)]
        public SpeciesDefinitionType[] SpeciesDefinition {
            get {
                return this.speciesDefinitionField;
            }
            set {
                this.speciesDefinitionField = value;
                this.RaisePropertyChanged("SpeciesDefinition");
            }
        }
    }
}
