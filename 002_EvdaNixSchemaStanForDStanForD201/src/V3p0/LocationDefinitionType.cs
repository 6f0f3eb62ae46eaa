namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionType : CommonLocationDefinitionType, ILocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType, ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, IHasLocationUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationVersion, ICommonLocationDefinitionBase, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasLocationUserID
    {
        IInfoType ILocationDefinitionType.LocationInfo { get => LocationInfo; set => LocationInfo = value as InfoType; }
        IVersionType ILocationDefinitionType.LocationVersion { get => LocationVersion; set => LocationVersion = value as VersionType; }

        private ModificationDateType modificationDateField;

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionType.ModificationDate
        {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = value as ModificationDateType;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType ModificationDate
        {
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
