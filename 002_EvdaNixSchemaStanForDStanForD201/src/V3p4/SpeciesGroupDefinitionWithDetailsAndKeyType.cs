namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType {
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        StanForD2010.IUserIDType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

        private string speciesGroupKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
