#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionWithDetailsAndKeyType : SpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, IHasSpeciesGroupKey, ISpeciesGroupDefinitionWithDetailsAndKeyType {
        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupVersion
        {
            get { return SpeciesGroupVersion; }
            set { SpeciesGroupVersion = value as VersionType; }
        }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupInfo
        {
            get { return SpeciesGroupInfo; }
            set { SpeciesGroupInfo = value as InfoType; }
        }

        StanForD2010.IUserIDType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.StemCode
        {
            get { return StemCode; }
            set { StemCode = value as StemCodeType[]; }
        }

        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.BarkFunction
        {
            get { return BarkFunction; }
            set { BarkFunction = value as BarkFunctionType; }
        }
        
        private string speciesGroupKeyField;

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
