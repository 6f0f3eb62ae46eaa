namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeProcessedStemType : V3p3.ISingleTreeProcessedStemType, INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemGradeType[] stemGradeField;
        
        private StemDiametersType stemDiametersField;
        
        private ReversingType[] reversingField;
        
        private LogHarvestedProductionType[] logField;

        /// <remarks/>
        ILogHarvestedProductionType[] IHarvestedStem.Log {
            get {
                return this.Log;
            }
            set {
                this.Log = value as LogHarvestedProductionType[];
            }
        }

        /// <remarks/>
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        /// <remarks/>
        IStemDiametersType IHasStemDiameters.StemDiameters {
            get {
                return this.StemDiameters;
            }
            set {
                this.StemDiameters = value as StemDiametersType;
            }
        }

        /// <remarks/>
        IStemGradeType[] IProcessedStem.StemGrade {
            get {
                return this.StemGrade;
            }
            set {
                this.StemGrade = value as StemGradeType[];
            }
        }

        /// <remarks/>
        IReversingType[] V3p3.ISingleTreeProcessedStemType.Reversing {
            get {
                return this.Reversing;
            }
            set {
                this.Reversing = value as ReversingType[];
            }
        }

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
        
        /// <remarks/>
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

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
