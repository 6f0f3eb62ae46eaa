namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, IHasSpeciesGroupKey, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey
        {
            private DBHHeightType dBHHeightField;

            private GradesType gradesField;

            private BarkFunctionType barkFunctionField;

            private SoundKnotFunctionType soundKnotFunctionField;

            private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

            private EstonianVolumeParametersType estonianVolumeParametersField;

            private StemCodeType[] stemCodeField;

            private string speciesGroupKeyField;

            IStemCodeType[] ISpeciesGroupDefinitionOperationalMonitoringType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }

            IDBHHeightType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight { get => DBHHeight; set => DBHHeight = value as DBHHeightType; }

            IGradesType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.Grades { get => Grades; set => Grades = value as GradesType; }

            EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

            ISoundKnotFunctionType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = value as SoundKnotFunctionType; }

            EvdaNix.Schema.StanForD.StanForD2010.IButtEndProfileExtrapolationType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }

            IEstonianVolumeParametersType EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = value as EstonianVolumeParametersType; }

            public SpeciesGroupDefinitionOperationalMonitoringType() { }

            public SpeciesGroupDefinitionOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
            {
                this.SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
                this.SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
                this.SpeciesGroupName = x.SpeciesGroupName;
                this.SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
                this.SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);

                this.DBHHeight = Transform.To(x.DBHHeight);
                this.StemTypeDefinition = Transform.To(x.StemTypeDefinition);
                this.LoggingOrganisation = Transform.To(x.LoggingOrganisation);
                this.Extension = Transform.To(x.Extension);
                this.SpeciesGroupKey = x.SpeciesGroupKey;
                this.Grades = Transform.To(x.Grades);
                this.BarkFunction = Transform.To(x.BarkFunction);
                this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
                this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
                this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            }

            public SpeciesGroupDefinitionOperationalMonitoringType(ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x)
            {
                this.DBHHeight = Transform.To(x.DBHHeight);
                this.Grades = Transform.To(x.Grades);
                this.BarkFunction = Transform.To(x.BarkFunction);
                this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
                this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
                this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
                this.StemCode = Transform.To(x.StemCode);
                this.SpeciesGroupKey = x.SpeciesGroupKey;
            }

            public SpeciesGroupDefinitionOperationalMonitoringType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x)
            {
                this.DBHHeight = Transform.To(x.DBHHeight);
                this.Grades = Transform.To(x.Grades);
                this.BarkFunction = Transform.To(x.BarkFunction);
                this.SoundKnotFunction = Transform.To(x.SoundKnotFunction);
                this.ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
                this.EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
                this.StemCode = Transform.To(x.StemCodes);
                this.SpeciesGroupKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public DBHHeightType DBHHeight {
                get => this.dBHHeightField;
                set {
                    this.dBHHeightField = value;
                    this.RaisePropertyChanged("DBHHeight");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public GradesType Grades {
                get => this.gradesField;
                set {
                    this.gradesField = value;
                    this.RaisePropertyChanged("Grades");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
            public BarkFunctionType BarkFunction {
                get => this.barkFunctionField;
                set {
                    this.barkFunctionField = value;
                    this.RaisePropertyChanged("BarkFunction");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public SoundKnotFunctionType SoundKnotFunction {
                get => this.soundKnotFunctionField;
                set {
                    this.soundKnotFunctionField = value;
                    this.RaisePropertyChanged("SoundKnotFunction");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
                get => this.buttEndProfileExtrapolationField;
                set {
                    this.buttEndProfileExtrapolationField = value;
                    this.RaisePropertyChanged("ButtEndProfileExtrapolation");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public EstonianVolumeParametersType EstonianVolumeParameters {
                get => this.estonianVolumeParametersField;
                set {
                    this.estonianVolumeParametersField = value;
                    this.RaisePropertyChanged("EstonianVolumeParameters");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("StemCode", Order=6)]
            public StemCodeType[] StemCode {
                get => this.stemCodeField;
                set {
                    this.stemCodeField = value;
                    this.RaisePropertyChanged("StemCode");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
            public string SpeciesGroupKey {
                get => this.speciesGroupKeyField;
                set {
                    this.speciesGroupKeyField = value;
                    this.RaisePropertyChanged("SpeciesGroupKey");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class TotalForwardedVolumeType : ITotalForwardedVolumeType, System.ComponentModel.INotifyPropertyChanged
        {

            private ForwardedVolumeCategoryType forwardedVolumeCategoryField;

            private decimal valueField;

            IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory { get => Transform.To(forwardedVolumeCategory); set => forwardedVolumeCategory = Transform.To(value); }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ForwardedVolumeCategoryType forwardedVolumeCategory {
                get => this.forwardedVolumeCategoryField;
                set {
                    this.forwardedVolumeCategoryField = value;
                    this.RaisePropertyChanged("forwardedVolumeCategory");
                }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public decimal Value {
                get => this.valueField;
                set {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class TotalVolumeOfHarvestedLogsType : ITotalVolumeOfHarvestedLogsType, System.ComponentModel.INotifyPropertyChanged
        {

            private HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategoryField;

            private decimal valueField;

            IHarvestedLogsVolumeCategoryType ITotalVolumeOfHarvestedLogsType.harvestedLogsVolumeCategory { get => Transform.To(harvestedLogsVolumeCategory); set => harvestedLogsVolumeCategory = Transform.To(value); }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public HarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
                get => this.harvestedLogsVolumeCategoryField;
                set {
                    this.harvestedLogsVolumeCategoryField = value;
                    this.RaisePropertyChanged("harvestedLogsVolumeCategory");
                }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public decimal Value {
                get => this.valueField;
                set {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class ClassifiedProductDefinitionProductInstructionType : ProductDefinitionWithDetailsType, IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionWithCommonDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonProductDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.IHasProductInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasProductVersion, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, ICommonProductDefinitionType, IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, ICommonProductDefinitionBase, IProductDefinitionWithDetailsType, IProductDefinitionWithCommonDetailsType
        {
            IInfoType IClassifiedProductDefinitionProductInstructionType.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }
            IVersionType IClassifiedProductDefinitionProductInstructionType.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }


            private UserIDType speciesGroupUserIDField;

            V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public UserIDType SpeciesGroupUserID {
                get => this.speciesGroupUserIDField;
                set {
                    this.speciesGroupUserIDField = value;
                    this.RaisePropertyChanged("SpeciesGroupUserID");
                }
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class ProductDefinitionProductInstructionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType, IProductDefinitionProductInstructionType, IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID, System.ComponentModel.INotifyPropertyChanged
        {

            private UserIDType productUserIDField;

            private ClassifiedProductDefinitionProductInstructionType itemField;

            EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType IProductDefinitionProductInstructionType.Item { get => Item; set => Item = value as ClassifiedProductDefinitionProductInstructionType; }

            V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID.ProductUserID { get => ProductUserID; set => ProductUserID = value as UserIDType; }

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public UserIDType ProductUserID {
                get => this.productUserIDField;
                set {
                    this.productUserIDField = value;
                    this.RaisePropertyChanged("ProductUserID");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
            public ClassifiedProductDefinitionProductInstructionType Item {
                get => this.itemField;
                set {
                    this.itemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class SpeciesDefinitionType : ISpeciesDefinitionType, System.ComponentModel.INotifyPropertyChanged
        {
            private string speciesNameField;

            private string speciesUserIDField;

            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public string SpeciesName {
                get => this.speciesNameField;
                set {
                    this.speciesNameField = value;
                    this.RaisePropertyChanged("SpeciesName");
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public string SpeciesUserID {
                get => this.speciesUserIDField;
                set {
                    this.speciesUserIDField = value;
                    this.RaisePropertyChanged("SpeciesUserID");
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
        public class SpeciesGroupDefinitionSpeciesGroupInstructionType : SpeciesGroupDefinitionWithDetailsType, ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType, EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupInfo, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupVersion, ISpeciesGroupDefinitionWithDetailsType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsBase, ICommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICommonSpeciesGroupDefinitionBase, ICommonSpeciesGroupDefinitionBase, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID
        {
            IBarkFunctionType ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }
            IInfoType ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }
            IVersionType ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }
            IStemCodeType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }


            private SpeciesDefinitionType[] speciesDefinitionField;

            ISpeciesDefinitionType[] EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition { get => SpeciesDefinition; set => SpeciesDefinition = value as SpeciesDefinitionType[]; }

            [System.Xml.Serialization.XmlElementAttribute("SpeciesDefinition", Order=0)]
            public SpeciesDefinitionType[] SpeciesDefinition {
                get => this.speciesDefinitionField;
                set {
                    this.speciesDefinitionField = value;
                    this.RaisePropertyChanged("SpeciesDefinition");
                }
            }
        }
}
