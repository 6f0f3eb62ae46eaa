namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType : MachineType, IMachineForwardedProductionType {
        
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        
        private ObjectDefinitionMachineForwardedProductionType[] objectDefinitionField;
        
        private LocationDefinitionMachineType[] locationDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private LoadType[] loadField;
        
        private ForwardingStatusType[] forwardingStatusField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DataTableGroupProductionType[] userDefinedDataField;
        
        private TrackCoordinatesForwardedProductionType[] trackCoordinatesField;

        StanForD2010.IObjectDefinitionMachineForwardedProductionType[] IMachineForwardedProductionBase.ObjectDefinition {
            get => ObjectDefinition;
            set => ObjectDefinition = value as ObjectDefinitionMachineForwardedProductionType[];
        }

        StanForD2010.IProductDefinitionMachineForwardedProductionType[] StanForD2010.IMachineForwardedProductionType.ProductDefinition {
            get => ProductDefinition;
            set => ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[];
        }

        StanForD2010.ILocationDefinitionMachineType[] StanForD2010.IMachineForwardedProductionType.LocationDefinition {
            get => LocationDefinition;
            set => LocationDefinition = value as LocationDefinitionMachineType[];
        }

        StanForD2010.IDeliveryDefinitionWithDetailsType[] StanForD2010.IMachineForwardedProductionType.DeliveryDefinition {
            get => DeliveryDefinition;
            set => DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[];
        }

        StanForD2010.ILoadType[] StanForD2010.IMachineForwardedProductionType.Load {
            get => Load;
            set => Load = value as LoadType[];
        }

        StanForD2010.IForwardingStatusType[] StanForD2010.IMachineForwardedProductionType.ForwardingStatus {
            get => ForwardingStatus;
            set => ForwardingStatus = value as ForwardingStatusType[];
        }

        StanForD2010.IScaleDefinitionType[] StanForD2010.IMachineForwardedProductionType.ScaleDefinition {
            get => ScaleDefinition;
            set => ScaleDefinition = value as ScaleDefinitionType[];
        }

        StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] StanForD2010.IMachineForwardedProductionType.SpeciesGroupDefinition {
            get => SpeciesGroupDefinition;
            set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[];
        }

        StanForD2010.IDataTableGroupProductionType[] StanForD2010.IMachineForwardedProductionType.UserDefinedData {
            get => UserDefinedData;
            set => UserDefinedData = value as DataTableGroupProductionType[];
        }

        StanForD2010.ITrackCoordinatesForwardedProductionType[] IMachineForwardedProductionBase.TrackCoordinates {
            get => TrackCoordinates;
            set => TrackCoordinates = value as TrackCoordinatesForwardedProductionType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductDefinition", Order=1)]
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition {
            get {
                return this.productDefinitionField;
            }
            set {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineForwardedProductionType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationDefinition", Order=3)]
        public LocationDefinitionMachineType[] LocationDefinition {
            get {
                return this.locationDefinitionField;
            }
            set {
                this.locationDefinitionField = value;
                this.RaisePropertyChanged("LocationDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=4)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Load", Order=5)]
        public LoadType[] Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
                this.RaisePropertyChanged("Load");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForwardingStatus", Order=6)]
        public ForwardingStatusType[] ForwardingStatus {
            get {
                return this.forwardingStatusField;
            }
            set {
                this.forwardingStatusField = value;
                this.RaisePropertyChanged("ForwardingStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=7)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrackCoordinates", Order=9)]
        public TrackCoordinatesForwardedProductionType[] TrackCoordinates {
            get {
                return this.trackCoordinatesField;
            }
            set {
                this.trackCoordinatesField = value;
                this.RaisePropertyChanged("TrackCoordinates");
            }
        }
    }
}
