namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SingleTreeProcessedStemHarvestingQualityControlType : object, ISingleTreeProcessedStemHarvestingQualityControlType, IStemTypeItem, ISingleTreeStem, IProcessedStem, IHasStemDiameters, System.ComponentModel.INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private LogHarvestingQualityControlType[] logField;

        ILogHarvestingQualityControlType[] ISingleTreeProcessedStemHarvestingQualityControlType.Log {
            get {
                return this.Log;
            }
            set {
                this.Log = value as LogHarvestingQualityControlType[];
            }
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get {
                return this.StemGrade;
            }
            set {
                this.StemGrade = value as StemGradeType[];
            }
        }

        IStemDiametersType IHasStemDiameters.StemDiameters {
            get {
                return this.StemDiameters;
            }
            set {
                this.StemDiameters = value as StemDiametersType;
            }
        }
        
        /// <remarks/>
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
