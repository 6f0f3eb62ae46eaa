using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class SingleTreeProcessedStemType
        : ISingleTreeProcessedStemType
            , INotifyPropertyChanged
    {
        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemGradeType[] stemGradeField;

        private StemDiametersType stemDiametersField;

        private ReversingType[] reversingField;

        private LogHarvestedProductionType[] logField;

        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string DBH
        {
            get
            {
                return this.dBHField;
            }
            set
            {
                this.dBHField = value;
                this.RaisePropertyChanged(propertyName: "DBH");
            }
        }

        [XmlElement(Order = 1)]
        public ReferenceDiameterType ReferenceDiameter
        {
            get
            {
                return this.referenceDiameterField;
            }
            set
            {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged(propertyName: "ReferenceDiameter");
            }
        }

        [XmlElement(ElementName = "StemGrade", Order = 2)]
        public StemGradeType[] StemGrade
        {
            get
            {
                return this.stemGradeField;
            }
            set
            {
                this.stemGradeField = value;
                this.RaisePropertyChanged(propertyName: "StemGrade");
            }
        }

        [XmlElement(Order = 3)]
        public StemDiametersType StemDiameters
        {
            get
            {
                return this.stemDiametersField;
            }
            set
            {
                this.stemDiametersField = value;
                this.RaisePropertyChanged(propertyName: "StemDiameters");
            }
        }

        [XmlElement(ElementName = "Reversing", Order = 4)]
        public ReversingType[] Reversing
        {
            get
            {
                return this.reversingField;
            }
            set
            {
                this.reversingField = value;
                this.RaisePropertyChanged(propertyName: "Reversing");
            }
        }

        [XmlElement(ElementName = "Log", Order = 5)]
        public LogHarvestedProductionType[] Log
        {
            get
            {
                return this.logField;
            }
            set
            {
                this.logField = value;
                this.RaisePropertyChanged(propertyName: "Log");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        ILogHarvestedProductionType[] IHarvestedStem.Log
        {
            get => this.Log;
            set => this.Log = value as LogHarvestedProductionType[];
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemDiametersType IHasStemDiameters.StemDiameters
        {
            get => this.StemDiameters;
            set => this.StemDiameters = value as StemDiametersType;
        }

        IStemGradeType[] IProcessedStem.StemGrade
        {
            get => this.StemGrade;
            set => this.StemGrade = value as StemGradeType[];
        }

        IReversingType[] ISingleTreeProcessedStemType.Reversing
        {
            get => this.Reversing;
            set => this.Reversing = value as ReversingType[];
        }
        #endregion
    }
}
