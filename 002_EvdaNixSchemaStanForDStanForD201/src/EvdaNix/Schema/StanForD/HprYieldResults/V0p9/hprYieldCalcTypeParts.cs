namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p9 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldCalcTypeBatchDefinition : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemYieldCalcType : object {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public enum hprYieldResultsProductClassesTypeProductClassCategory {
        
        Timber,
        
        [System.Xml.Serialization.XmlEnumAttribute("Stem defect")]
        Stemdefect,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsDBHClassTypeStemsWithoutTop : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfStemsField;
        
        private string mINStemTopDiamUbField;
        
        private string meanStemTopDiamUbField;
        
        private string mINStemTopDiamObField;
        
        private string meanStemTopDiamObField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamUb {
            get {
                return this.mINStemTopDiamUbField;
            }
            set {
                this.mINStemTopDiamUbField = value;
                this.RaisePropertyChanged("MINStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamUb {
            get {
                return this.meanStemTopDiamUbField;
            }
            set {
                this.meanStemTopDiamUbField = value;
                this.RaisePropertyChanged("MeanStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamOb {
            get {
                return this.mINStemTopDiamObField;
            }
            set {
                this.mINStemTopDiamObField = value;
                this.RaisePropertyChanged("MINStemTopDiamOb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamOb {
            get {
                return this.meanStemTopDiamObField;
            }
            set {
                this.meanStemTopDiamObField = value;
                this.RaisePropertyChanged("MeanStemTopDiamOb");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsDBHClassTypeStemDefectLogs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfButtLogsStemDefectField;
        
        private string nofOfTopLogsStemDefectField;
        
        private string noOfOtherLogsStemDefectField;
        
        private double volumeOfButtLogsStemDefectField;
        
        private double volumeOfTopLogsStemDefectField;
        
        private double volumeOfOtherLogsStemDefectField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfButtLogsStemDefect {
            get {
                return this.noOfButtLogsStemDefectField;
            }
            set {
                this.noOfButtLogsStemDefectField = value;
                this.RaisePropertyChanged("NoOfButtLogsStemDefect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NofOfTopLogsStemDefect {
            get {
                return this.nofOfTopLogsStemDefectField;
            }
            set {
                this.nofOfTopLogsStemDefectField = value;
                this.RaisePropertyChanged("NofOfTopLogsStemDefect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfOtherLogsStemDefect {
            get {
                return this.noOfOtherLogsStemDefectField;
            }
            set {
                this.noOfOtherLogsStemDefectField = value;
                this.RaisePropertyChanged("NoOfOtherLogsStemDefect");
            }
        }
        
        public double VolumeOfButtLogsStemDefect {
            get {
                return this.volumeOfButtLogsStemDefectField;
            }
            set {
                this.volumeOfButtLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfButtLogsStemDefect");
            }
        }
        
        public double VolumeOfTopLogsStemDefect {
            get {
                return this.volumeOfTopLogsStemDefectField;
            }
            set {
                this.volumeOfTopLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfTopLogsStemDefect");
            }
        }
        
        public double VolumeOfOtherLogsStemDefect {
            get {
                return this.volumeOfOtherLogsStemDefectField;
            }
            set {
                this.volumeOfOtherLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfOtherLogsStemDefect");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsDBHClassTypeManuallyCutSawLogs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfButtLogsManualCutField;
        
        private string nofOfTopLogsManualCutField;
        
        private string noOfOtherLogsManualCutField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfButtLogsManualCut {
            get {
                return this.noOfButtLogsManualCutField;
            }
            set {
                this.noOfButtLogsManualCutField = value;
                this.RaisePropertyChanged("NoOfButtLogsManualCut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NofOfTopLogsManualCut {
            get {
                return this.nofOfTopLogsManualCutField;
            }
            set {
                this.nofOfTopLogsManualCutField = value;
                this.RaisePropertyChanged("NofOfTopLogsManualCut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfOtherLogsManualCut {
            get {
                return this.noOfOtherLogsManualCutField;
            }
            set {
                this.noOfOtherLogsManualCutField = value;
                this.RaisePropertyChanged("NoOfOtherLogsManualCut");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
