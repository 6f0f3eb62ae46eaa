namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p2;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeProcessedStemType : EvdaNix.Schema.StanForD.StanForD2010.V3p3.ISingleTreeProcessedStemType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeProcessedStemType, ISingleTreeProcessedStemType, System.ComponentModel.INotifyPropertyChanged {

        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private ReversingType[] reversingField;
        
        private LogHarvestedProductionType[] logField;
        
        ILogHarvestedProductionType[] IHarvestedStem.Log {
            get => this.Log;
            set => this.Log = value as LogHarvestedProductionType[];
        }
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemDiametersType IHasStemDiameters.StemDiameters {
            get => this.StemDiameters;
            set => this.StemDiameters = value as StemDiametersType;
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get => this.StemGrade;
            set => this.StemGrade = value as StemGradeType[];
        }

        IReversingType[] V3p3.ISingleTreeProcessedStemType.Reversing {
            get => this.Reversing;
            set => this.Reversing = value as ReversingType[];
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
        
        [System.Xml.Serialization.XmlElementAttribute("Reversing", Order=4)]
        public ReversingType[] Reversing {
            get {
                return this.reversingField;
            }
            set {
                this.reversingField = value;
                this.RaisePropertyChanged("Reversing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Log", Order=5)]
        public LogHarvestedProductionType[] Log {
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
