namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringBase, V4p0.ISpeciesGroupDefinitionOperationalMonitoringType {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionWithKeyType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodesType stemCodesField;
        
        private ulong speciesGroupKeyField;

        IStemCodesType V4p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCodes {
            get {
                return this.StemCodes;
            }
            set {
                this.StemCodes = value as StemCodesType;
            }
        }

        IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight {
            get {
                return this.DBHHeight;
            }
            set {
                this.DBHHeight = value as DBHHeightType;
            }
        }

        IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades {
            get {
                return this.Grades;
            }
            set {
                this.Grades = value as GradesType;
            }
        }

        IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction {
            get {
                return this.BarkFunction;
            }
            set {
                this.BarkFunction = value as BarkFunctionWithKeyType;
            }
        }

        ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction {
            get {
                return this.SoundKnotFunction;
            }
            set {
                this.SoundKnotFunction = value as SoundKnotFunctionType;
            }
        }

        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation {
            get {
                return this.ButtEndProfileExtrapolation;
            }
            set {
                this.ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType;
            }
        }

        IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters {
            get {
                return this.EstonianVolumeParameters;
            }
            set {
                this.EstonianVolumeParameters = value as EstonianVolumeParametersType;
            }
        }

        V4p0.IBarkFunctionWithKeyType V4p0.ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction {
            get {
                return this.BarkFunction;
            }
            set {
                this.BarkFunction = value as BarkFunctionWithKeyType;
            }
        }

        public SpeciesGroupDefinitionOperationalMonitoringType() {
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey) {
            this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            this.SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
            this.SpeciesGroupName = x.SpeciesGroupName;
            this.SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
            this.SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
            this.DBHHeight = Transform.To(x.DBHHeight);
            this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            this.Extension = Transform.To(x.Extension);
            this.SpeciesGroupKey = Transform.To<ulong>(x.SpeciesGroupKey);
            this.Grades = Transform.To(x.Grades);
            this.BarkFunction = Transform.WithKey(Transform.To(x.BarkFunction), barkFunctionKey);
            this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x, ulong barkFunctionKey) : base((V3p0.ICommonSpeciesGroupDefinitionType)x) {
            this.DBHHeight = Transform.To(x.DBHHeight);
            this.Grades = Transform.To(x.Grades);
            this.BarkFunction = Transform.WithKey(Transform.To(x.BarkFunction), barkFunctionKey);
            this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            this.StemCodes = Transform.To(x.StemCode);
            this.SpeciesGroupKey = Transform.To<ulong>(x.SpeciesGroupKey);
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base((V4p0.ICommonSpeciesGroupDefinitionType)x) {
            this.DBHHeight = Transform.To(x.DBHHeight);
            this.Grades = Transform.To(x.Grades);
            this.BarkFunction = Transform.To(x.BarkFunction);
            this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            this.StemCodes = Transform.To(x.StemCodes);
            this.SpeciesGroupKey = x.SpeciesGroupKey;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DBHHeightType DBHHeight {
            get {
                return this.dBHHeightField;
            }
            set {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GradesType Grades {
            get {
                return this.gradesField;
            }
            set {
                this.gradesField = value;
                this.RaisePropertyChanged("Grades");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BarkFunctionWithKeyType BarkFunction {
            get {
                return this.barkFunctionField;
            }
            set {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SoundKnotFunctionType SoundKnotFunction {
            get {
                return this.soundKnotFunctionField;
            }
            set {
                this.soundKnotFunctionField = value;
                this.RaisePropertyChanged("SoundKnotFunction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
            get {
                return this.buttEndProfileExtrapolationField;
            }
            set {
                this.buttEndProfileExtrapolationField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EstonianVolumeParametersType EstonianVolumeParameters {
            get {
                return this.estonianVolumeParametersField;
            }
            set {
                this.estonianVolumeParametersField = value;
                this.RaisePropertyChanged("EstonianVolumeParameters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StemCodesType StemCodes {
            get {
                return this.stemCodesField;
            }
            set {
                this.stemCodesField = value;
                this.RaisePropertyChanged("StemCodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalForwardedVolumeType : ITotalForwardedVolumeType, System.ComponentModel.INotifyPropertyChanged {
        
        private ForwardedVolumeCategoryType forwardedVolumeCategoryField;
        
        private decimal valueField;
        IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory {
            get {
                return Transform.To(this.forwardedVolumeCategory);
            }
            set {
                this.forwardedVolumeCategory = Transform.To(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ForwardedVolumeCategoryType forwardedVolumeCategory {
            get {
                return this.forwardedVolumeCategoryField;
            }
            set {
                this.forwardedVolumeCategoryField = value;
                this.RaisePropertyChanged("forwardedVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TotalForwardedVolumeType() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, System.ComponentModel.INotifyPropertyChanged {
        
        private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;
        
        private decimal valueField;
        IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory {
            get {
                return Transform.To(this.harvestedLogsVolumeCategory);
            }
            set {
                this.harvestedLogsVolumeCategory = Transform.To(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
            get {
                return this.harvestedLogsVolumeCategoryField;
            }
            set {
                this.harvestedLogsVolumeCategoryField = value;
                this.RaisePropertyChanged("harvestedLogsVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TotalVolumeOfHarvestedLogsType() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TrackCoordinatesOperationalMonitoringType : TrackCoordinatesType, ITrackCoordinatesOperationalMonitoringType, V4p0.ITrackCoordinatesOperationalMonitoringType {
        private ulong[] individualMachineWorkTimeKeyField;

        public TrackCoordinatesOperationalMonitoringType() {
        }

        public TrackCoordinatesOperationalMonitoringType(V4p0.ITrackCoordinatesOperationalMonitoringType x) : base((V4p0.ITrackCoordinatesType)x) {
            this.IndividualMachineWorkTimeKey = x.IndividualMachineWorkTimeKey;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTimeKey", Order=0)]
        public ulong[] IndividualMachineWorkTimeKey {
            get {
                return this.individualMachineWorkTimeKeyField;
            }
            set {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("OperationalMonitoringCodeList", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class OperationalMonitoringCodeListType : Serializer<OperationalMonitoringCodeListType>, IMessageDocumentType, ISerializeableMessageDocumentType, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 OperationalMonitoringCodeList_V4p1.xsd";
        
        private MessageHeaderType operationalMonitoringCodeListHeaderField;
        
        private OperationalMonitoringCodeListDefinitionType operationalMonitoringCodeListDefinitionField;
        
        private ExtensionType extensionField;
        
        private MessageCategoryType messageTypeField;
        
        private AreaUnitType areaUnitField;
        
        private DiameterUnitType diameterUnitField;
        
        private LengthUnitType lengthUnitField;
        
        private VolumeUnitType volumeUnitField;
        
        private WeightUnitType weightUnitField;
        
        private string versionField = "4.1";
        
        private System.DateTime versionDateField = new System.DateTime(2025, 2, 5);
        
        private CoordinateReferenceSystemType coordinateReferenceSystemField;

        public static OperationalMonitoringCodeListType Default(
            string applicationNameAndVersion = null
        ) {
            if (applicationNameAndVersion is null) {
                var assembly = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetCallingAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
                var name = assembly.GetName();
                applicationNameAndVersion = $"{name.Name} {name.Version}";
            }
            var v3 = new V3p6.OperationalMonitoringType();
            var now = System.DateTime.Now;
            return new OperationalMonitoringCodeListType {
                OperationalMonitoringCodeListHeader = new MessageHeaderType {
                    CreationDate = now,
                    ModificationDate = new ModificationDateType { Value = now },
                    ApplicationVersionCreated = applicationNameAndVersion,
                    ApplicationVersionModified = applicationNameAndVersion,
                    CountryCode = new CountryCodeType { Value = "752" }
                },
                OperationalMonitoringCodeListDefinition = new OperationalMonitoringCodeListDefinitionType {
                    CodeListInfo = v3.schemaLocation,
                    codeListVersion = v3.version,
                    CodeListModificationDate = now,
                    OtherWorkCategoryCode = EnumHelper.To<V3p6.OtherWorkCategoryType, OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode>(
                        (n, v) => new OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode { otherWorkCategoryName = n, Value = v }
                    ),
                    DownTime = new DownTimeType {
                        Repair = new OperationalMonitoringCodeListRepairType {
                            AttachmentRepairReason = new OperationalMonitoringCodeListAttachmentRepairReasonType {
                                ElectricalCode = EnumHelper.To<V3p6.HarvestingHeadElectricalRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode>(
                                    (n, v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeElectricalCode { electricalName = n, Value = v }
                                ),
                                HydraulicsCode = EnumHelper.To<V3p6.HarvestingHeadHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode>(
                                    (n, v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }
                                ),
                                MechanicalCode = EnumHelper.To<V3p6.HarvestingHeadMechanicalRepairReasonCodeType, OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode>(
                                    (n, v) => new OperationalMonitoringCodeListAttachmentRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }
                                )
                            },
                            CarrierRepairReason = new OperationalMonitoringCodeListCarrierRepairReasonType {
                                AirCode = EnumHelper.To<V3p6.CarrierAirRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode>(
                                    (n, v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeAirCode { airName = n, Value = v }
                                ),
                                ElectricalCode = EnumHelper.To<V3p6.CarrierElectricalRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode>(
                                    (n, v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeElectricalCode { electricalName = n, Value = v }
                                ),
                                HydraulicsCode = EnumHelper.To<V3p6.CarrierHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode>(
                                    (n, v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }
                                ),
                                MechanicalCode = EnumHelper.To<V3p6.CarrierMechanicalRepairReasonCodeType, OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode>(
                                    (n, v) => new OperationalMonitoringCodeListCarrierRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }
                                )
                            },
                            LoaderLinkageRepairReason = new OperationalMonitoringCodeListLoaderLinkageRepairReasonType {
                                ElectricalCode = EnumHelper.To<V3p6.LoaderLinkageElectricalRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeElectricalCode>(
                                        (n, v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeElectricalCode { electricalName = n, Value = v }
                                ),
                                HydraulicsCode = EnumHelper.To<V3p6.LoaderLinkageHydraulicsRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeHydraulicsCode>(
                                    (n, v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeHydraulicsCode { hydraulicsName = n, Value = v }
                                ),
                                MechanicalCode = EnumHelper.To<V3p6.LoaderLinkageMechanicalRepairReasonCodeType, OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeMechanicalCode >(
                                    (n, v) => new OperationalMonitoringCodeListLoaderLinkageRepairReasonTypeMechanicalCode { mechanicalName = n, Value = v }
                                )
                            },
                            OtherRepairReasonCode = EnumHelper.To<V3p6.OtherRepairReasonType, OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode>(
                                (n, v) => new OperationalMonitoringCodeListRepairTypeOtherRepairReasonCode { otherRepairReasonName = n, Value = v }
                            )
                        },
                        MaintenanceStandardCode = EnumHelper.To<V3p6.MaintenanceCodeType, DownTimeTypeMaintenanceStandardCode>(
                            (n, v) => new DownTimeTypeMaintenanceStandardCode { maintenanceStandardName = n, Value = v }
                        ),
                        DisturbanceStandardCode = EnumHelper.To<V3p6.DisturbanceCodeType, DownTimeTypeDisturbanceStandardCode>(
                            (n, v) => new DownTimeTypeDisturbanceStandardCode { disturbanceStandardName = n, Value = v }
                        ),
                        OtherMachineDownTimeStandardCode = EnumHelper.To<V3p6.OtherMachineDownTimeCodeCategoryType, DownTimeTypeOtherMachineDownTimeStandardCode>(
                            (n, v) => new DownTimeTypeOtherMachineDownTimeStandardCode { otherMachineDownTimeStandardName = n, Value = v }
                        ),
                    },
                    IndividualUnutilizedTimeCategoryCode = new[] {
                        new OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode {
                            individualUnutilizedTimeCategoryName = string.Empty
                        }
                    },
                    OperatorWorkTimeCategoryCode = new[] {
                        new OperationalMonitoringCodeListDefinitionTypeOperatorWorkTimeCategoryCode {
                            operatorWorkTimeCategoryName = string.Empty
                        }
                    },
                }
            };
        }

        public OperationalMonitoringCodeListType() {
            this.messageTypeField = MessageCategoryType.mcl;
        }

        IMessageCategoryType IMessageDocumentType.messageType {
            get {
                return IMessageCategoryType.mcl;
            }
            set {
                this.messageType = MessageCategoryType.mcl;
            }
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
