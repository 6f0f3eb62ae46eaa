namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, V3p0.ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringType
    {
        private DBHHeightType dBHHeightField;

        private GradesType gradesField;

        private BarkFunctionType barkFunctionField;

        private SoundKnotFunctionType soundKnotFunctionField;

        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

        private EstonianVolumeParametersType estonianVolumeParametersField;

        private StemCodeType[] stemCodeField;

        private string speciesGroupKeyField;

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCode
        {
            get { return StemCode; }
            set { StemCode = value as StemCodeType[]; }
        }

        IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight
        {
            get { return DBHHeight; }
            set { DBHHeight = value as DBHHeightType; }
        }

        IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades
        {
            get { return Grades; }
            set { Grades = value as GradesType; }
        }

        IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction
        {
            get { return BarkFunction; }
            set { BarkFunction = value as BarkFunctionType; }
        }

        ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction
        {
            get { return SoundKnotFunction; }
            set { SoundKnotFunction = value as SoundKnotFunctionType; }
        }

        IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation
        {
            get { return ButtEndProfileExtrapolation; }
            set { ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
        }

        IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters
        {
            get { return EstonianVolumeParameters; }
            set { EstonianVolumeParameters = value as EstonianVolumeParametersType; }
        }

        public SpeciesGroupDefinitionOperationalMonitoringType()
        {
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x)
        {
            SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
            SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, required: false);
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
            SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
            DBHHeight = Transform.To(x.DBHHeight);
            StemTypeDefinition = Transform.To(x.StemTypeDefinition);
            LoggingOrganisation = Transform.To(x.LoggingOrganisation);
            Extension = Transform.To(x.Extension);
            SpeciesGroupKey = x.SpeciesGroupKey;
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To(x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
        }


        public SpeciesGroupDefinitionOperationalMonitoringType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x)
        {
            DBHHeight = Transform.To(x.DBHHeight);
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To(x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            StemCode = Transform.To(x.StemCode);
            SpeciesGroupKey = x.SpeciesGroupKey;
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x)
        {
            DBHHeight = Transform.To(x.DBHHeight);
            Grades = Transform.To(x.Grades);
            BarkFunction = Transform.To(x.BarkFunction);
            SoundKnotFunction = Transform.To(x.SoundKnotFunction);
            ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
            EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
            StemCode = Transform.To(x.StemCodes);
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DBHHeightType DBHHeight
        {
            get
            {
                return this.dBHHeightField;
            }
            set
            {
                this.dBHHeightField = value;
                this.RaisePropertyChanged("DBHHeight");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public GradesType Grades
        {
            get
            {
                return this.gradesField;
            }
            set
            {
                this.gradesField = value;
                this.RaisePropertyChanged("Grades");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public BarkFunctionType BarkFunction
        {
            get
            {
                return this.barkFunctionField;
            }
            set
            {
                this.barkFunctionField = value;
                this.RaisePropertyChanged("BarkFunction");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public SoundKnotFunctionType SoundKnotFunction
        {
            get
            {
                return this.soundKnotFunctionField;
            }
            set
            {
                this.soundKnotFunctionField = value;
                this.RaisePropertyChanged("SoundKnotFunction");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation
        {
            get
            {
                return this.buttEndProfileExtrapolationField;
            }
            set
            {
                this.buttEndProfileExtrapolationField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public EstonianVolumeParametersType EstonianVolumeParameters
        {
            get
            {
                return this.estonianVolumeParametersField;
            }
            set
            {
                this.estonianVolumeParametersField = value;
                this.RaisePropertyChanged("EstonianVolumeParameters");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("StemCode", Order = 6)]
        public StemCodeType[] StemCode
        {
            get
            {
                return this.stemCodeField;
            }
            set
            {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 7)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
