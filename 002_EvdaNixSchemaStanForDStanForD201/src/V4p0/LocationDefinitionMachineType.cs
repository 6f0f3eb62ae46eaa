namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LocationDefinitionMachineType : CommonLocationDefinitionType, ILocationDefinitionMachineType {
        
        private ulong locationKeyField;
        
        private ulong objectKeyField;

        StanForD2010.V3p0.IInfoType StanForD2010.V3p0.IHasLocationInfo.LocationInfo {
            get => LocationInfo;
            set => LocationInfo = value as InfoType;
        }

        StanForD2010.V3p0.IVersionType StanForD2010.V3p0.IHasLocationVersion.LocationVersion {
            get => LocationVersion;
            set => LocationVersion = value as VersionType;
        }

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType StanForD2010.ICommonLocationDefinitionType.LocationCoordinates {
            get => LocationCoordinates;
            set => LocationCoordinates = value as CoordinatesType;
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
