using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineWithHeadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    public class MachineType : IMachineType, V3p0.IMachineType, V2p1.IMachineType, StanForD2010.IMachineType, IHasExtension, IHasMachineUserID, V2p1.IHasMachineUserID, V3p0.IMachineBase, IMachineBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string machineKeyField;
        
        private UserIDType machineUserIDField;
        
        private string machineOwnerIDField;
        
        private string machineApplicationVersionField;
        
        private string machineBaseManufacturerField;
        
        private MachineBaseModelType machineBaseModelField;
        
        private string baseMachineManufacturerIDField;
        
        private string registrationNumberField;
        
        private ContactInformationType machineOwnerField;
        
        private ContactInformationType loggingContractorField;
        
        private OperatorDefinitionType[] operatorDefinitionField;
        
        private CoordinatesType[] trackingField;
        
        private ExtensionType extensionField;
        
        private MachineCategoryType machineCategoryField;

        V2p1.IUserIDType V2p1.IHasMachineUserID.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        IMachineBaseModelType StanForD2010.IMachineType.MachineBaseModel { get => MachineBaseModel; set => MachineBaseModel = value as MachineBaseModelType; }

        IContactInformationType StanForD2010.IMachineType.MachineOwner { get => MachineOwner; set => MachineOwner = value as ContactInformationType; }

        IContactInformationType StanForD2010.IMachineType.LoggingContractor { get => LoggingContractor; set => LoggingContractor = value as ContactInformationType; }

        IOperatorDefinitionType[] StanForD2010.IMachineType.OperatorDefinition { get => OperatorDefinition; set => OperatorDefinition = value as OperatorDefinitionType[]; }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        IMachineCategoryType StanForD2010.IMachineType.machineCategory { get => Transform.To(machineCategory); set => machineCategory = Transform.To(value); }

        ICoordinatesType[] IMachineBase.Tracking { get => Tracking; set => Tracking = value as CoordinatesType[]; }

        public MachineType() { }

        public MachineType(V2p1.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
        }
        public MachineType(V3p0.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
        }

        public MachineType(V3p3.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            Tracking = Transform.To(x.Tracking);
        }

        public MachineType(V3p4.IMachineType x) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To(x.MachineUserID, false);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            ICoordinatesType[] h = x.Tracking;
            Tracking = Transform.To(h);
        }

        public MachineType(V4p0.IMachineType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) {
            MachineKey = x.MachineKey;
            MachineUserID = Transform.To<UserIDType>(x.MachineUserID);
            MachineOwnerID = x.MachineOwnerID;
            MachineApplicationVersion = x.MachineApplicationVersion;
            MachineBaseManufacturer = x.MachineBaseManufacturer;
            MachineBaseModel = Transform.To(x.MachineBaseModel);
            RegistrationNumber = x.RegistrationNumber;
            MachineOwner = Transform.To(x.MachineOwner, true);
            LoggingContractor = Transform.To(x.LoggingContractor, true);
            OperatorDefinition = Transform.To(x.OperatorDefinition);
            Extension = Transform.To(x.Extension);
            machineCategory = Transform.To(x.machineCategory);
            BaseMachineManufacturerID = StanForD2010.Transform.To(x.BaseMachineManufacturerID);
            ICoordinatesType[] h = trackCoordinates;
            Tracking = Transform.To(h);
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineKey {
            get {
                return this.machineKeyField;
            }
            set {
                this.machineKeyField = value;
                this.RaisePropertyChanged("MachineKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserIDType MachineUserID {
            get {
                return this.machineUserIDField;
            }
            set {
                this.machineUserIDField = value;
                this.RaisePropertyChanged("MachineUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MachineOwnerID {
            get {
                return this.machineOwnerIDField;
            }
            set {
                this.machineOwnerIDField = value;
                this.RaisePropertyChanged("MachineOwnerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MachineApplicationVersion {
            get {
                return this.machineApplicationVersionField;
            }
            set {
                this.machineApplicationVersionField = value;
                this.RaisePropertyChanged("MachineApplicationVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MachineBaseManufacturer {
            get {
                return this.machineBaseManufacturerField;
            }
            set {
                this.machineBaseManufacturerField = value;
                this.RaisePropertyChanged("MachineBaseManufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MachineBaseModelType MachineBaseModel {
            get {
                return this.machineBaseModelField;
            }
            set {
                this.machineBaseModelField = value;
                this.RaisePropertyChanged("MachineBaseModel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BaseMachineManufacturerID {
            get {
                return this.baseMachineManufacturerIDField;
            }
            set {
                this.baseMachineManufacturerIDField = value;
                this.RaisePropertyChanged("BaseMachineManufacturerID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
                this.RaisePropertyChanged("RegistrationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ContactInformationType MachineOwner {
            get {
                return this.machineOwnerField;
            }
            set {
                this.machineOwnerField = value;
                this.RaisePropertyChanged("MachineOwner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ContactInformationType LoggingContractor {
            get {
                return this.loggingContractorField;
            }
            set {
                this.loggingContractorField = value;
                this.RaisePropertyChanged("LoggingContractor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order=10)]
        public OperatorDefinitionType[] OperatorDefinition {
            get {
                return this.operatorDefinitionField;
            }
            set {
                this.operatorDefinitionField = value;
                this.RaisePropertyChanged("OperatorDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrackCoordinates", IsNullable=false)]
        public CoordinatesType[] Tracking {
            get {
                return this.trackingField;
            }
            set {
                this.trackingField = value;
                this.RaisePropertyChanged("Tracking");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
