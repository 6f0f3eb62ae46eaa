namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MultiTreeProcessedStemType : IMultiTreeProcessedStemType, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeProcessedStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, IProcessedStem, IHarvestedStem, IMultiTreeStem, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private LogHarvestedProductionType[] logField;

        EvdaNix.Schema.StanForD.StanForD2010.ILogHarvestedProductionType[] IHarvestedStem.Log {
            get {
                return Log;
            }
            set {
                Log = value as LogHarvestedProductionType[];
            }
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return ReferenceDiameter;
            }
            set {
                ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get {
                return StemGrade;
            }
            set {
                StemGrade = value as StemGradeType[];
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemGrade", Order=3)]
        public StemGradeType[] StemGrade {
            get {
                return this.stemGradeField;
            }
            set {
                this.stemGradeField = value;
                this.RaisePropertyChanged("StemGrade");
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
