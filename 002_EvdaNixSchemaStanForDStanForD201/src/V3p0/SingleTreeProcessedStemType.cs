namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SingleTreeProcessedStemType : V2p1.ISingleTreeProcessedStemType, ISingleTreeProcessedStemType, INotifyPropertyChanged {

        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private LogHarvestedProductionType[] logField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter { get { return this.ReferenceDiameter; } set { this.ReferenceDiameter = value as ReferenceDiameterType; } }

        IStemDiametersType IHasStemDiameters.StemDiameters { get { return this.StemDiameters; } set { this.StemDiameters = value as StemDiametersType; } }

        IStemGradeType[] IProcessedStem.StemGrade { get { return this.StemGrade; } set { this.StemGrade = value as StemGradeType[]; } }

        ILogHarvestedProductionType[] IHarvestedStem.Log { get { return this.Log; } set { this.Log = value as LogHarvestedProductionType[]; } }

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

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
