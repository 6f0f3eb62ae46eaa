using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [XmlInclude(typeof(MachineTotalHarvestedProductionType))]
    [XmlInclude(typeof(MachineOperationalMonitoringType))]
    [XmlInclude(typeof(MachineObjectGeographicalReportType))]
    [XmlInclude(typeof(MachineHarvestingQualityControlType))]
    [XmlInclude(typeof(MachineHarvestedProductionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineType : IMachineWithHeadType, IMachineType, EvdaNix.Schema.StanForD.StanForD2010.IMachineType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasMachineUserID, IHasMachineUserID, EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType, INotifyPropertyChanged
    {
        IUserIDType IMachineWithHeadType.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        IMachineHeadModelType EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType.MachineHeadModel
        { get => MachineHeadModel; set => MachineHeadModel = (value as MachineHeadModelType); }

        IUserIDType IHasMachineUserID.MachineUserID
        { get => MachineUserID; set => MachineUserID = (value as UserIDType); }

        IMachineBaseModelType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.MachineBaseModel
        { get => MachineBaseModel; set => MachineBaseModel = (value as MachineBaseModelType); }

        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.MachineOwner
        { get => MachineOwner; set => MachineOwner = (value as ContactInformationType); }

        IContactInformationType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.LoggingContractor
        { get => LoggingContractor; set => LoggingContractor = (value as ContactInformationType); }

        EvdaNix.Schema.StanForD.StanForD2010.IOperatorDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.IMachineType.OperatorDefinition
        { get => OperatorDefinition; set => OperatorDefinition = (value as OperatorDefinitionType[]); }

        IExtensionType IHasExtension.Extension
        { get => Extension; set => Extension = (value as ExtensionType); }

        IMachineCategoryType EvdaNix.Schema.StanForD.StanForD2010.IMachineType.machineCategory
        { get => Transform.To(machineCategory); set => machineCategory = Transform.To(value); }

        public MachineType()
        {
        }

        public MachineType(IMachineWithHeadType x)
        {
            // Initialize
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
            this.machineCategory = Transform.To(x.machineCategory);
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = Transform.To(x.MachineHeadModel);
        }
        public MachineType(V3p0.IMachineWithHeadType x)
        {
            // Initialize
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
            this.machineCategory = Transform.To(x.machineCategory);
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = Transform.To(x.MachineHeadModel);
        }
        public MachineType(V3p3.IMachineWithHeadType x)
        {
            // Initialize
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
            this.machineCategory = Transform.To(x.machineCategory);
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = Transform.To(x.MachineHeadModel);
        }
        public MachineType(V3p4.IMachineWithHeadType x)
        {
            // Initialize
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
            this.machineCategory = Transform.To(x.machineCategory);
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = Transform.To(x.MachineHeadModel);
        }
        public MachineType(V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
        {
            // Initialize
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
            this.machineCategory = Transform.To(x.machineCategory);
            MachineHeadManufacturer = x.MachineAttachmentManufacturer;
            MachineHeadModel = Transform.To(x.MachineAttachmentModel);
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var c = PropertyChanged;
            if (c != null)
            {
                c(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string MachineKey
        {
            get
            {
                return this.machineKeyField;
            }
            set
            {
                this.machineKeyField = value;
                RaisePropertyChanged("MachineKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public UserIDType MachineUserID
        {
            get
            {
                return this.machineUserIDField;
            }
            set
            {
                this.machineUserIDField = value;
                RaisePropertyChanged("MachineUserID");
            }
        }
        private string machineKeyField;
        private UserIDType machineUserIDField;
        private string machineOwnerIDField;
        private string machineApplicationVersionField;
        private string machineBaseManufacturerField;
        private MachineBaseModelType machineBaseModelField;
        private string machineHeadManufacturerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string MachineOwnerID
        {
            get
            {
                return this.machineOwnerIDField;
            }
            set
            {
                this.machineOwnerIDField = value;
                RaisePropertyChanged("MachineOwnerID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string MachineApplicationVersion
        {
            get
            {
                return this.machineApplicationVersionField;
            }
            set
            {
                this.machineApplicationVersionField = value;
                RaisePropertyChanged("MachineApplicationVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string MachineBaseManufacturer
        {
            get
            {
                return this.machineBaseManufacturerField;
            }
            set
            {
                this.machineBaseManufacturerField = value;
                RaisePropertyChanged("MachineBaseManufacturer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public MachineBaseModelType MachineBaseModel
        {
            get
            {
                return this.machineBaseModelField;
            }
            set
            {
                this.machineBaseModelField = value;
                RaisePropertyChanged("MachineBaseModel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string MachineHeadManufacturer
        {
            get
            {
                return this.machineHeadManufacturerField;
            }
            set
            {
                this.machineHeadManufacturerField = value;
                RaisePropertyChanged("MachineHeadManufacturer");
            }
        }

        private MachineHeadModelType machineHeadModelField;

        private string registrationNumberField;

        private ContactInformationType machineOwnerField;

        private ContactInformationType loggingContractorField;

        private OperatorDefinitionType[] operatorDefinitionField;

        private ExtensionType extensionField;

        private MachineCategoryType machineCategoryField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public MachineHeadModelType MachineHeadModel
        {
            get
            {
                return this.machineHeadModelField;
            }
            set
            {
                this.machineHeadModelField = value;
                RaisePropertyChanged("MachineHeadModel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string RegistrationNumber
        {
            get
            {
                return this.registrationNumberField;
            }
            set
            {
                this.registrationNumberField = value;
                RaisePropertyChanged("RegistrationNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public ContactInformationType MachineOwner
        {
            get
            {
                return this.machineOwnerField;
            }
            set
            {
                this.machineOwnerField = value;
                RaisePropertyChanged("MachineOwner");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public ContactInformationType LoggingContractor
        {
            get
            {
                return this.loggingContractorField;
            }
            set
            {
                this.loggingContractorField = value;
                RaisePropertyChanged("LoggingContractor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorDefinition", Order = 11)]
        public OperatorDefinitionType[] OperatorDefinition
        {
            get
            {
                return this.operatorDefinitionField;
            }
            set
            {
                this.operatorDefinitionField = value;
                RaisePropertyChanged("OperatorDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MachineCategoryType machineCategory
        {
            get
            {
                return this.machineCategoryField;
            }
            set
            {
                this.machineCategoryField = value;
                RaisePropertyChanged("machineCategory");
            }
        }
    }
}
