#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using EvdaNix.Schema.StanForD.StanForD2010;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("OperationalMonitoringCodeList", Namespace=@"urn:skogforsk:stanford2010", IsNullable=false)]
    public class OperationalMonitoringCodeListType : Serializer<OperationalMonitoringCodeListType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged {

        private MessageHeaderType operationalMonitoringCodeListHeaderField;

        private OperationalMonitoringCodeListDefinitionType operationalMonitoringCodeListDefinitionField;

        private ExtensionType extensionField;

        private MessageCategoryType messageTypeField;

        private AreaUnitType areaUnitField;

        private DiameterUnitType diameterUnitField;

        private LengthUnitType lengthUnitField;

        private VolumeUnitType volumeUnitField;

        private WeightUnitType weightUnitField;

        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        IMessageCategoryType IMessageDocumentType.messageType { get => IMessageCategoryType.mcl; set => messageType = MessageCategoryType.mcl; }
        public static OperationalMonitoringCodeListType Default(string applicationNameAndVersion = null)
        {
            if (applicationNameAndVersion == null)
            {
                var asm = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetCallingAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
                var asmName = asm.GetName();
                applicationNameAndVersion = $"{asmName.Name} {asmName.Version}";
            }

            var defaultValues = new V3p6.OperationalMonitoringType();
            var dateTime = DateTime.Now;
            return new OperationalMonitoringCodeListType()
            {
                OperationalMonitoringCodeListHeader = new MessageHeaderType() { CreationDate = dateTime, ModificationDate = new ModificationDateType() { Value = dateTime }, ApplicationVersionCreated = applicationNameAndVersion, ApplicationVersionModified = applicationNameAndVersion, CountryCode = new CountryCodeType() { Value = "752" } },
                OperationalMonitoringCodeListDefinition = new OperationalMonitoringCodeListDefinitionType
                {
                    CodeListInfo = defaultValues.schemaLocation,
                    codeListVersion = defaultValues.version,
                    CodeListModificationDate = dateTime,
                    OtherWorkCategoryCode = EnumHelper.To<V3p6.OtherWorkCategoryType, OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode>((n,v) => new OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode { otherWorkCategoryName = n, Value = v }),
                    DownTime = new DownTimeType()
                    {
                        Repair = new OperationalMonitoringCodeListRepairType()
                        {
                            AttachmentRepairReason = new OperationalMonitoringCodeListAttachmentRepairReasonType()
                            {
                                ElectricalCode = EnumHelper.To<V3p6.HarvestingHeadElectricalRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode>((n,v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode { electricalName = n, Value = v }),
                                HydraulicsCode = EnumHelper.To<V3p6.HarvestingHeadHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode>((n,v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }),
                                MechanicalCode = EnumHelper.To<V3p6.HarvestingHeadMechanicalRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode>((n,v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }),
                            },
                            CarrierRepairReason = new OperationalMonitoringCodeListCarrierRepairReasonType()
                            {
                                AirCode = EnumHelper.To<V3p6.CarrierAirRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode>((n,v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode { airName = n, Value = v }),
                                ElectricalCode = EnumHelper.To<V3p6.CarrierElectricalRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode>((n,v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode { electricalName = n, Value = v }),
                                HydraulicsCode = EnumHelper.To<V3p6.CarrierHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode>((n,v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }),
                                MechanicalCode = EnumHelper.To<V3p6.CarrierMechanicalRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode>((n,v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }),
                            },
                            LoaderLinkageRepairReason = new OperationalMonitoringCodeListLoaderLinkageRepairReasonType()
                            {
                                ElectricalCode = EnumHelper.To<V3p6.LoaderLinkageElectricalRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeElectricalCode>((n,v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeElectricalCode { electricalName = n, Value = v }),
                                HydraulicsCode = EnumHelper.To<V3p6.LoaderLinkageHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeHydraulicsCode>((n,v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }),
                                MechanicalCode = EnumHelper.To<V3p6.LoaderLinkageMechanicalRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeMechanicalCode>((n,v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }),
                            },
                            OtherRepairReasonCode = EnumHelper.To<V3p6.OtherRepairReasonType, OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode>((n,v) => new OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode { otherRepairReasonName = n, Value = v }),
                        },
                        MaintenanceStandardCode = EnumHelper.To<V3p6.MaintenanceCodeType, DownTimeTypeMaintenanceStandardCode>((n,v) => new DownTimeTypeMaintenanceStandardCode { maintenanceStandardName = n, Value = v }),
                        DisturbanceStandardCode = EnumHelper.To<V3p6.DisturbanceCodeType, DownTimeTypeDisturbanceStandardCode>((n, v) => new DownTimeTypeDisturbanceStandardCode { disturbanceStandardName = n, Value = v }),
                        OtherMachineDownTimeStandardCode = EnumHelper.To<V3p6.OtherMachineDownTimeCodeCategoryType, DownTimeTypeOtherMachineDownTimeStandardCode>((n,v) => new DownTimeTypeOtherMachineDownTimeStandardCode { otherMachineDownTimeStandardName = n, Value = v }),
                    },
                    IndividualUnutilizedTimeCategoryCode = new OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode[] { new OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode() { individualUnutilizedTimeCategoryName = string.Empty } }, // required
                    OperatorWorkTimeCategoryCode = new OperationalMonitoringCodeListDefinitionTypeOperatorWorkTimeCategoryCode[] { new OperationalMonitoringCodeListDefinitionTypeOperatorWorkTimeCategoryCode() { operatorWorkTimeCategoryName = string.Empty } }, // required
                },
            };
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = @"urn:skogforsk:stanford2010 OperationalMonitoringCodeList_V4p0.xsd";

        private string versionField = "4.0";

        private System.DateTime versionDateField = new System.DateTime(2022, 8, 15);

        /// <remarks/>
        public OperationalMonitoringCodeListType() {
            this.messageTypeField = MessageCategoryType.mcl;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType OperationalMonitoringCodeListHeader {
            get {
                return this.operationalMonitoringCodeListHeaderField;
            }
            set {
                this.operationalMonitoringCodeListHeaderField = value;
                this.RaisePropertyChanged("OperationalMonitoringCodeListHeader");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OperationalMonitoringCodeListDefinitionType OperationalMonitoringCodeListDefinition {
            get {
                return this.operationalMonitoringCodeListDefinitionField;
            }
            set {
                this.operationalMonitoringCodeListDefinitionField = value;
                this.RaisePropertyChanged("OperationalMonitoringCodeListDefinition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageCategoryType messageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
                this.RaisePropertyChanged("messageType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AreaUnitType areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
                this.RaisePropertyChanged("areaUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterUnitType diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
                this.RaisePropertyChanged("diameterUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitType lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
                this.RaisePropertyChanged("lengthUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitType volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
                this.RaisePropertyChanged("volumeUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitType weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
                this.RaisePropertyChanged("weightUnit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
                this.RaisePropertyChanged("versionDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordinateReferenceSystemType coordinateReferenceSystem {
            get {
                return this.coordinateReferenceSystemField;
            }
            set {
                this.coordinateReferenceSystemField = value;
                this.RaisePropertyChanged("coordinateReferenceSystem");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase, IHasSpeciesGroupUserID {

        private string speciesGroupUserIDField;

        ICuttingWindowDefinitionType IProductDefinitionWithDetailsType.CuttingWindowDefinition { get => CuttingWindowDefinition; set => CuttingWindowDefinition = value as CuttingWindowDefinitionType; }
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition { get => DiameterDefinition; set => DiameterDefinition = value as DiameterDefinitionType; }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition { get => LengthDefinition; set => LengthDefinition = value as LengthDefinitionType; }
        ILengthDistributionDefinitionType IProductDefinitionWithDetailsType.LengthDistributionDefinition { get => LengthDistributionDefinition; set => LengthDistributionDefinition = value as LengthDistributionDefinitionType; }
        ILimitationDefinitionType IProductDefinitionWithDetailsType.LimitationDefinition { get => LimitationDefinition; set => LimitationDefinition = value as LimitationDefinitionType; }
        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType; }
        StanForD2010.IModificationDateType IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        IPermittedGradesDefinitionType IProductDefinitionWithDetailsType.PermittedGradesDefinition { get => PermittedGradesDefinition; set => PermittedGradesDefinition = value as PermittedGradesDefinitionType; }
        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition { get => PriceDefinition; set => PriceDefinition = value as PriceDefinitionType; }
        IContactInformationType ICommonProductDefinitionType.ProductBuyer { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType; }
        IProductConditionType IProductDefinitionWithDetailsType.ProductCondition { get => Transform.To(ProductCondition); set => ProductCondition = Transform.To(value); }
        IContactInformationType[] ICommonProductDefinitionType.ProductDestination { get => ProductDestination; set => ProductDestination = value as ContactInformationType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
        IProductMatrixType IProductDefinitionWithDetailsType.ProductMatrixes { get => ProductMatrixes; set => ProductMatrixes = value as ProductMatrixType; }
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class ProductDefinitionProductInstructionType: IProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID, IHasProductUserID, System.ComponentModel.INotifyPropertyChanged {

        private string productUserIDField;

        private ClassifiedProductDefinitionProductInstructionType itemField;

        EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType.Item { get => Item; set => Item = value as ClassifiedProductDefinitionProductInstructionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionProductInstructionType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class SpeciesDefinitionType : ISpeciesDefinitionType, System.ComponentModel.INotifyPropertyChanged {

        private string speciesNameField;

        private string speciesUserIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesName {
            get {
                return this.speciesNameField;
            }
            set {
                this.speciesNameField = value;
                this.RaisePropertyChanged("SpeciesName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SpeciesUserID {
            get {
                return this.speciesUserIDField;
            }
            set {
                this.speciesUserIDField = value;
                this.RaisePropertyChanged("SpeciesUserID");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsAndBarkFunctionType, ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, ISpeciesGroupDefinitionWithDetailsAndBarkFunctionType, ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonSpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasSpeciesGroupVersion, IHasSpeciesGroupUserID {
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodesType ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCodes { get => StemCodes; set => StemCodes = value as StemCodesType; }
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType[]; }

        private SpeciesDefinitionType[] speciesDefinitionField;

        ISpeciesDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition { get => SpeciesDefinition; set => SpeciesDefinition = value as SpeciesDefinitionType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType[] ISpeciesGroupDefinitionWithDetailsAndBarkFunctionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType[]; }
        IStemCodesType ISpeciesGroupDefinitionWithDetailsType.StemCodes { get => StemCodes; set => StemCodes = value as StemCodesType; }
        IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.Grades { get => Grades; set => Grades = value as GradesType; }
        StanForD2010.ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }
        IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        EvdaNix.Schema.StanForD.StanForD2010.IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesDefinition", Order=0)]
        public SpeciesDefinitionType[] SpeciesDefinition {
            get {
                return this.speciesDefinitionField;
            }
            set {
                this.speciesDefinitionField = value;
                this.RaisePropertyChanged("SpeciesDefinition");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class StemCodesType : IStemCodesType, System.ComponentModel.INotifyPropertyChanged {

        private StemCodeSpeciesGroupDefinitionType[] stemCodeField;

        private bool modificationRestrictedField;

        IStemCodeSpeciesGroupDefinitionType[] IStemCodesType.StemCode { get => StemCode; set => StemCode = value as StemCodeSpeciesGroupDefinitionType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=0)]
        public StemCodeSpeciesGroupDefinitionType[] StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class StemCodeSpeciesGroupDefinitionType : IStemCodeSpeciesGroupDefinitionType, System.ComponentModel.INotifyPropertyChanged {

        private string stemCodeInfoField;

        private StemCodeGroupType stemCodeGroupField;

        private string valueField;

        IStemCodeGroupType IStemCodeSpeciesGroupDefinitionType.stemCodeGroup { get => Transform.To(stemCodeGroup); set => stemCodeGroup = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stemCodeInfo {
            get {
                return this.stemCodeInfoField;
            }
            set {
                this.stemCodeInfoField = value;
                this.RaisePropertyChanged("stemCodeInfo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StemCodeGroupType stemCodeGroup {
            get {
                return this.stemCodeGroupField;
            }
            set {
                this.stemCodeGroupField = value;
                this.RaisePropertyChanged("stemCodeGroup");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
