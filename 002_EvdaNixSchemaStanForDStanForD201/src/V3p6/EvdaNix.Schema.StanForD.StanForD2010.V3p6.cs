namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    
    [System.Serializable()]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LocationDefinitionType : CommonLocationDefinitionType, StanForD2010.V3p0.ILocationDefinitionType, ILocationDefinitionType {
        V3p0.IInfoType V3p0.ILocationDefinitionType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ILocationDefinitionType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }
        
        private ModificationDateType modificationDateField;

        IModificationDateType ILocationDefinitionType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
    }
}
