using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineForwardedProductionType : IMachineForwardedProductionType, INotifyPropertyChanged {
        IUserIDType IMachineForwardedProductionType.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }
        IObjectDefinitionMachineType[] IMachineForwardedProductionType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }


        private string machineKeyField;

        private UserIDType machineUserIDField;

        private string machineOwnerIDField;

        private string machineApplicationVersionField;

        private string machineBaseManufacturerField;

        private MachineBaseModelType machineBaseModelField;

        private string registrationNumberField;

        private ContactInformationType machineOwnerField;

        private ContactInformationType loggingContractorField;

        private OperatorDefinitionType[] operatorDefinitionField;

        private ExtensionType extensionField;

        private SpeciesGroupDefinitionMachineForwardedProductionType[] speciesGroupDefinitionField;

        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private LocationDefinitionMachineType[] locationDefinitionField;

        private DeliveryDefinitionType[] deliveryDefinitionField;

        private LoadType[] loadField;

        private ForwardingStatusType[] forwardingStatusField;

        private ScaleDefinitionType[] scaleDefinitionField;

        private DataTableGroupForwardedProductionType[] userDefinedDataField;

        private MachineCategoryType machineCategoryField;

        #region Private Interface implementations
        StanForD2010.IDeliveryDefinitionWithDetailsType[] StanForD2010.IMachineForwardedProductionType.DeliveryDefinition { get => DeliveryDefinition; set => DeliveryDefinition = value as DeliveryDefinitionType[]; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        StanForD2010.IForwardingStatusType[] StanForD2010.IMachineForwardedProductionType.ForwardingStatus { get => ForwardingStatus; set => ForwardingStatus = value as ForwardingStatusType[]; }
        StanForD2010.ILoadType[] StanForD2010.IMachineForwardedProductionType.Load { get => Load; set => Load = value as LoadType[]; }
        StanForD2010.ILocationDefinitionMachineType[] StanForD2010.IMachineForwardedProductionType.LocationDefinition { get => LocationDefinition; set => LocationDefinition = value as LocationDefinitionMachineType[]; }
        IContactInformationType StanForD2010.IMachineType.LoggingContractor { get => LoggingContractor; set => LoggingContractor = value as ContactInformationType; }
        IMachineBaseModelType StanForD2010.IMachineType.MachineBaseModel { get => MachineBaseModel; set => MachineBaseModel = value as MachineBaseModelType; }
        IMachineCategoryType StanForD2010.IMachineType.machineCategory { get => Transform.To(machineCategory); set { machineCategory = Transform.To(value); } }
        IContactInformationType StanForD2010.IMachineType.MachineOwner { get => MachineOwner; set => MachineOwner = value as ContactInformationType; }
        IUserIDType IHasMachineUserID.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }
        StanForD2010.IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { get => ObjectDefinition; set => ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        StanForD2010.IOperatorDefinitionType[] StanForD2010.IMachineType.OperatorDefinition { get => OperatorDefinition; set => OperatorDefinition = value as OperatorDefinitionType[]; }
        StanForD2010.IProductDefinitionMachineForwardedProductionType[] StanForD2010.IMachineForwardedProductionType.ProductDefinition { get => ProductDefinition; set => ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[]; }
        StanForD2010.IScaleDefinitionType[] StanForD2010.IMachineForwardedProductionType.ScaleDefinition { get => ScaleDefinition; set => ScaleDefinition = value as ScaleDefinitionType[]; }
        StanForD2010.ISpeciesGroupDefinitionForwardedProductionType[] StanForD2010.IMachineForwardedProductionType.SpeciesGroupDefinition { get => SpeciesGroupDefinition; set => SpeciesGroupDefinition = value as SpeciesGroupDefinitionMachineForwardedProductionType[]; }
        StanForD2010.IDataTableGroupProductionType[] StanForD2010.IMachineForwardedProductionType.UserDefinedData { get => UserDefinedData; set => UserDefinedData = value as DataTableGroupForwardedProductionType[]; }
        #endregion

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
                this.RaisePropertyChanged("MachineKey");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public UserIDType MachineUserID {
            get {
                return this.machineUserIDField;
            }
            set {
                this.machineUserIDField = value;
                this.RaisePropertyChanged("MachineUserID");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string MachineOwnerID {
            get {
                return this.machineOwnerIDField;
            }
            set {
                this.machineOwnerIDField = value;
                this.RaisePropertyChanged("MachineOwnerID");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string MachineApplicationVersion {
            get {
                return this.machineApplicationVersionField;
            }
            set {
                this.machineApplicationVersionField = value;
                this.RaisePropertyChanged("MachineApplicationVersion");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string MachineBaseManufacturer {
            get {
                return this.machineBaseManufacturerField;
            }
            set {
                this.machineBaseManufacturerField = value;
                this.RaisePropertyChanged("MachineBaseManufacturer");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public MachineBaseModelType MachineBaseModel {
            get {
                return this.machineBaseModelField;
            }
            set {
                this.machineBaseModelField = value;
                this.RaisePropertyChanged("MachineBaseModel");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public ContactInformationType MachineOwner {
            get {
                return this.machineOwnerField;
            }
            set {
                this.machineOwnerField = value;
                this.RaisePropertyChanged("MachineOwner");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public ContactInformationType LoggingContractor {
            get {
                return this.loggingContractorField;
            }
            set {
                this.loggingContractorField = value;
                this.RaisePropertyChanged("LoggingContractor");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("OperatorDefinition", Order=9)]
        public OperatorDefinitionType[] OperatorDefinition {
            get {
                return this.operatorDefinitionField;
            }
            set {
                this.operatorDefinitionField = value;
                this.RaisePropertyChanged("OperatorDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("SpeciesGroupDefinition", Order=11)]
        public SpeciesGroupDefinitionMachineForwardedProductionType[] SpeciesGroupDefinition {
            get {
                return this.speciesGroupDefinitionField;
            }
            set {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ProductDefinition", Order=12)]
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
        [XmlElementAttribute("ObjectDefinition", Order=13)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("LocationDefinition", Order=14)]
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
        [XmlElementAttribute("DeliveryDefinition", Order=15)]
        public DeliveryDefinitionType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Load", Order=16)]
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
        [XmlElementAttribute("ForwardingStatus", Order=17)]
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
        [XmlElementAttribute("ScaleDefinition", Order=18)]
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
        [XmlArrayAttribute(Order=19)]
        [XmlArrayItemAttribute("DataTableGroup", IsNullable=false)]
        public DataTableGroupForwardedProductionType[] UserDefinedData {
            get {
                return this.userDefinedDataField;
            }
            set {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public MachineCategoryType machineCategory {
            get {
                return this.machineCategoryField;
            }
            set {
                this.machineCategoryField = value;
                this.RaisePropertyChanged("machineCategory");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
