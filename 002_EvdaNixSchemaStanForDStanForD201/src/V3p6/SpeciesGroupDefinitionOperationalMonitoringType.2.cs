using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType
    {

        private DBHHeightType dBHHeightField;

        private GradesType gradesField;

        private BarkFunctionType barkFunctionField;

        private SoundKnotFunctionType soundKnotFunctionField;

        private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

        private EstonianVolumeParametersType estonianVolumeParametersField;

        private StemCodeType[] stemCodeField;

        private string speciesGroupKeyField;

        [XmlElementAttribute(Order = 0)]
        public DBHHeightType DBHHeight
        {
            get
            {
                return this.dBHHeightField;
            }
            set
            {
                this.dBHHeightField = value;
                RaisePropertyChanged("DBHHeight");
            }
        }

        [XmlElementAttribute(Order = 1)]
        public GradesType Grades
        {
            get
            {
                return this.gradesField;
            }
            set
            {
                this.gradesField = value;
                RaisePropertyChanged("Grades");
            }
        }

        [XmlElementAttribute(IsNullable = true, Order = 2)]
        public BarkFunctionType BarkFunction
        {
            get
            {
                return this.barkFunctionField;
            }
            set
            {
                this.barkFunctionField = value;
                RaisePropertyChanged("BarkFunction");
            }
        }

        [XmlElementAttribute(Order = 3)]
        public SoundKnotFunctionType SoundKnotFunction
        {
            get
            {
                return this.soundKnotFunctionField;
            }
            set
            {
                this.soundKnotFunctionField = value;
                RaisePropertyChanged("SoundKnotFunction");
            }
        }

        [XmlElementAttribute(Order = 4)]
        public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation
        {
            get
            {
                return this.buttEndProfileExtrapolationField;
            }
            set
            {
                this.buttEndProfileExtrapolationField = value;
                RaisePropertyChanged("ButtEndProfileExtrapolation");
            }
        }

        [XmlElementAttribute(Order = 5)]
        public EstonianVolumeParametersType EstonianVolumeParameters
        {
            get
            {
                return this.estonianVolumeParametersField;
            }
            set
            {
                this.estonianVolumeParametersField = value;
                RaisePropertyChanged("EstonianVolumeParameters");
            }
        }

        [XmlElementAttribute("StemCode", Order = 6)]
        public StemCodeType[] StemCode
        {
            get
            {
                return this.stemCodeField;
            }
            set
            {
                this.stemCodeField = value;
                RaisePropertyChanged("StemCode");
            }
        }

        [XmlElementAttribute(DataType = "positiveInteger", Order = 7)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
