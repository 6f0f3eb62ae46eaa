namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionMachineType : CommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILocationDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonLocationDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationUserID, ILocationDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationUserID, IHasLocationInfo, IHasLocationVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasLocationKey, EvdaNix.Schema.StanForD.StanForD2010.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasLocationKey, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IHasObjectKey {
        
        private ulong locationKeyField;
        
        private ulong objectKeyField;
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationInfo.LocationInfo {
            get {
                return this.LocationInfo;
            }
            set {
                this.LocationInfo = (value as InfoType);
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasLocationVersion.LocationVersion {
            get {
                return this.LocationVersion;
            }
            set {
                this.LocationVersion = (value as VersionType);
            }
        }
        
        ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.ICommonLocationDefinitionType.LocationCoordinates {
            get {
                return this.LocationCoordinates;
            }
            set {
                this.LocationCoordinates = (value as CoordinatesType);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }
}
