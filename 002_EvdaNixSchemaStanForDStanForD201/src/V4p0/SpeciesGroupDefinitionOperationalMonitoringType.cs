namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, ISpeciesGroupDefinitionOperationalMonitoringType
    {
        
        private DBHHeightType dBHHeightField;
        
        private GradesType gradesField;
        
        private BarkFunctionWithKeyType barkFunctionField;
        
        private SoundKnotFunctionType soundKnotFunctionField;
        
        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
        
        private EstonianVolumeParametersType estonianVolumeParametersField;
        
        private StemCodesType stemCodesField;
        
        private ulong speciesGroupKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BarkFunctionWithKeyType BarkFunction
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StemCodesType StemCodes
        {
            get
            {
                return this.stemCodesField;
            }
            set
            {
                this.stemCodesField = value;
                this.RaisePropertyChanged("StemCodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ulong SpeciesGroupKey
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

        IStemCodesType ISpeciesGroupDefinitionOperationalMonitoringType.StemCodes { get => StemCodes; set => StemCodes = (value as StemCodesType); }

        IDBHHeightType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight { get => DBHHeight; set => DBHHeight = (value as DBHHeightType); }
        IGradesType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.Grades { get => Grades; set => Grades = (value as GradesType); }
        StanForD2010.IBarkFunctionType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction { get => BarkFunction; set => BarkFunction = (value as BarkFunctionWithKeyType); }
        StanForD2010.ISoundKnotFunctionType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction { get => SoundKnotFunction; set => SoundKnotFunction = (value as SoundKnotFunctionType); }
        IButtEndProfileExtrapolationType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation { get => ButtEndProfileExtrapolation; set => ButtEndProfileExtrapolation = (value as ButtEndProfileExtrapolationType); }
        StanForD2010.IEstonianVolumeParametersType StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters { get => EstonianVolumeParameters; set => EstonianVolumeParameters = (value as EstonianVolumeParametersType); }
        IBarkFunctionWithKeyType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction { get => BarkFunction; set => BarkFunction = (value as BarkFunctionWithKeyType); }

        public SpeciesGroupDefinitionOperationalMonitoringType()
        {
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey)
        {
            SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To();
            SpeciesGroupUserID = x.SpeciesGroupUserID?.Value;
            SpeciesGroupName = x.SpeciesGroupName;
            SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>();
            SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>();
            DBHHeight = x.DBHHeight.To();
            StemTypeDefinition = x.StemTypeDefinition.To();
            LoggingOrganisation = x.LoggingOrganisation.To();
            Extension = x.Extension.To();
            SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>();
            Grades = x.Grades.To();
            BarkFunction = x.BarkFunction.To().WithKey(barkFunctionKey);
            SoundKnotFunction = x.SoundKnotFunction.To();
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
            EstonianVolumeParameters = x.EstonianVolumeParameters.To();
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x, ulong barkFunctionKey) : base(x)
        {
            DBHHeight = x.DBHHeight.To();
            Grades = x.Grades.To();
            BarkFunction = x.BarkFunction.To().WithKey(barkFunctionKey);
            SoundKnotFunction = x.SoundKnotFunction.To();
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
            EstonianVolumeParameters = x.EstonianVolumeParameters.To();
            StemCodes = x.StemCode.To();
            SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>();
        }

        public SpeciesGroupDefinitionOperationalMonitoringType(ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x)
        {
            DBHHeight = x.DBHHeight.To();
            Grades = x.Grades.To();
            BarkFunction = x.BarkFunction.To();
            SoundKnotFunction = x.SoundKnotFunction.To();
            ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To();
            EstonianVolumeParameters = x.EstonianVolumeParameters.To();
            StemCodes = x.StemCodes.To();
            SpeciesGroupKey = x.SpeciesGroupKey;
        }

    }
}
