using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeProcessedStemHarvestingQualityControlType : ISingleTreeProcessedStemHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged {

        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private LogHarvestingQualityControlType[] logField;

        EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestingQualityControlType[] ISingleTreeProcessedStemHarvestingQualityControlType.Log
        {
            get => Log;
            set => Log = value as LogHarvestingQualityControlType[];
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => ReferenceDiameter;
            set => ReferenceDiameter = value as ReferenceDiameterType;
        }

        
        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order=2)]
        public StemGradeType[] StemGrade {
            get {
                return this.stemGradeField;
            }
            set {
                this.stemGradeField = value;
                this.RaisePropertyChanged("StemGrade");
            }
        }

        IStemGradeType[] IProcessedStem.StemGrade
        {
            get => StemGrade;
            set => StemGrade = value as StemGradeType[];
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StemDiametersType StemDiameters {
            get {
                return this.stemDiametersField;
            }
            set {
                this.stemDiametersField = value;
                this.RaisePropertyChanged("StemDiameters");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IStemDiametersType IHasStemDiameters.StemDiameters
        {
            get => StemDiameters;
            set => StemDiameters = value as StemDiametersType;
        }

        [System.Xml.Serialization.XmlElementAttribute("Log", Order=4)]
        public LogHarvestingQualityControlType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                this.RaisePropertyChanged("Log");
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
