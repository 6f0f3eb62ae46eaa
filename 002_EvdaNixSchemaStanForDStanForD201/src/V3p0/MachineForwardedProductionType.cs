namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType : MachineType, IMachineForwardedProductionType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasMachineUserID, IMachineBase, IHasObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType
    {

        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        private ObjectDefinitionMachineType[] objectDefinitionField;
        private LocationDefinitionMachineType[] locationDefinitionField;
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        private LoadType[] loadField;
        private ForwardingStatusType[] forwardingStatusField;
        private ScaleDefinitionType[] scaleDefinitionField;
        private DataTableGroupForwardedProductionType[] userDefinedDataField;

        EvdaNix.Schema.StanForD.StanForD2010.IObjectDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get {
                return this.ObjectDefinition;
            }
            set {
                this.ObjectDefinition = value as ObjectDefinitionMachineType[];
            }
        }

        IProductDefinitionMachineForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ProductDefinition
        {
            get {
                return this.ProductDefinition;
            }
            set {
                this.ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ILocationDefinitionMachineType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.LocationDefinition
        {
            get {
                return this.LocationDefinition;
            }
            set {
                this.LocationDefinition = value as LocationDefinitionMachineType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDeliveryDefinitionWithDetailsType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.DeliveryDefinition
        {
            get {
                return this.DeliveryDefinition;
            }
            set {
                this.DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[];
            }
        }

        ILoadType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.Load
        {
            get {
                return this.Load;
            }
            set {
                this.Load = value as LoadType[];
            }
        }

        IForwardingStatusType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ForwardingStatus
        {
            get {
                return this.ForwardingStatus;
            }
            set {
                this.ForwardingStatus = value as ForwardingStatusType[];
            }
        }

        IScaleDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.ScaleDefinition
        {
            get {
                return this.ScaleDefinition;
            }
            set {
                this.ScaleDefinition = value as ScaleDefinitionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.SpeciesGroupDefinition
        {
            get {
                return this.SpeciesGroupDefinition;
            }
            set {
                this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[];
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupProductionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineForwardedProductionType.UserDefinedData
        {
            get {
                return this.UserDefinedData;
            }
            set {
                this.UserDefinedData = value as DataTableGroupForwardedProductionType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition
        {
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
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition
        {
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
        public ObjectDefinitionMachineType[] ObjectDefinition
        {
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
        public LocationDefinitionMachineType[] LocationDefinition
        {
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
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition
        {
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
        public LoadType[] Load
        {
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
        public ForwardingStatusType[] ForwardingStatus
        {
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
        public ScaleDefinitionType[] ScaleDefinition
        {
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
        public DataTableGroupForwardedProductionType[] UserDefinedData
        {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
    }
}
