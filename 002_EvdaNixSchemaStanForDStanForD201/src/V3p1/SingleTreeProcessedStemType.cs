namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeProcessedStemType : ISingleTreeProcessedStemType, System.ComponentModel.INotifyPropertyChanged
    {

        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private LogHarvestedProductionType[] logField;
        
        StanForD2010.ILogHarvestedProductionType[] IHarvestedStem.Log { get => Log; set => Log = value as LogHarvestedProductionType[]; }
        
        @IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get => ReferenceDiameter; set => ReferenceDiameter = value as ReferenceDiameterType; }

        StanForD2010.IStemDiametersType IHasStemDiameters.StemDiameters { get => StemDiameters; set => StemDiameters = value as StemDiametersType; }

        @IStemGradeType[] IProcessedStem.StemGrade { get => StemGrade; set => StemGrade = value as StemGradeType[]; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Log", Order=4)]
        public LogHarvestedProductionType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                this.RaisePropertyChanged("Log");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
