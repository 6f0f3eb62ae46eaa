namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsAndBarkFunctionType, V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionType, V4p0.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsBase, V4p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, V4p0.IHasSpeciesGroupUserID {
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodesType V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCodes { get => StemCodes; set => StemCodes = value as StemCodesType; }
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType[]; }

        private SpeciesDefinitionType[] speciesDefinitionField;

        ISpeciesDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition { get => SpeciesDefinition; set => SpeciesDefinition = value as SpeciesDefinitionType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType[]; }
        IStemCodesType V4p0.ISpeciesGroupDefinitionWithDetailsType.StemCodes { get => StemCodes; set => StemCodes = value as StemCodesType; }
        IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades { get => Grades; set => Grades = value as GradesType; }
        StanForD2010.ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }

        /// <remarks/>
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
