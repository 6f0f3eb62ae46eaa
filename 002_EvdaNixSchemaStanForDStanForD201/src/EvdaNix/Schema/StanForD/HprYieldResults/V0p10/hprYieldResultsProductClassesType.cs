namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p10 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsProductClassesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productClassIDField;
        
        private hprYieldResultsProductClassesTypeProductClassCategory productClassCategoryField;
        
        private double noOfLogsField;
        
        private double logVolumeSubField;
        
        private double logVolumeSobField;
        
        private string mINLastLogTopDiamUbField;
        
        private string meanLastLogTopDiamUbField;
        
        private string mINLastLogTopDiamObField;
        
        private string meanLastLogTopDiamObField;
        
        private string mAXFirstLogTopDiamUbField;
        
        private string meanFirstLogTopDiamUbField;
        
        private decimal meanTopDiameterUbField;
        
        private bool meanTopDiameterUbFieldSpecified;
        
        private decimal meanTopDiameterObField;
        
        private bool meanTopDiameterObFieldSpecified;
        
        private decimal meanPhysicalLengthField;
        
        private bool meanPhysicalLengthFieldSpecified;

        /// <remarks/>
        public string ProductClassID {
            get {
                return this.productClassIDField;
            }
            set {
                this.productClassIDField = value;
                this.RaisePropertyChanged("ProductClassID");
            }
        }
        
        /// <remarks/>
        public hprYieldResultsProductClassesTypeProductClassCategory ProductClassCategory {
            get {
                return this.productClassCategoryField;
            }
            set {
                this.productClassCategoryField = value;
                this.RaisePropertyChanged("ProductClassCategory");
            }
        }
        
        /// <remarks/>
        public double NoOfLogs {
            get {
                return this.noOfLogsField;
            }
            set {
                this.noOfLogsField = value;
                this.RaisePropertyChanged("NoOfLogs");
            }
        }
        
        /// <remarks/>
        public double LogVolumeSub {
            get {
                return this.logVolumeSubField;
            }
            set {
                this.logVolumeSubField = value;
                this.RaisePropertyChanged("LogVolumeSub");
            }
        }
        
        /// <remarks/>
        public double LogVolumeSob {
            get {
                return this.logVolumeSobField;
            }
            set {
                this.logVolumeSobField = value;
                this.RaisePropertyChanged("LogVolumeSob");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINLastLogTopDiamUb {
            get {
                return this.mINLastLogTopDiamUbField;
            }
            set {
                this.mINLastLogTopDiamUbField = value;
                this.RaisePropertyChanged("MINLastLogTopDiamUb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanLastLogTopDiamUb {
            get {
                return this.meanLastLogTopDiamUbField;
            }
            set {
                this.meanLastLogTopDiamUbField = value;
                this.RaisePropertyChanged("MeanLastLogTopDiamUb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINLastLogTopDiamOb {
            get {
                return this.mINLastLogTopDiamObField;
            }
            set {
                this.mINLastLogTopDiamObField = value;
                this.RaisePropertyChanged("MINLastLogTopDiamOb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanLastLogTopDiamOb {
            get {
                return this.meanLastLogTopDiamObField;
            }
            set {
                this.meanLastLogTopDiamObField = value;
                this.RaisePropertyChanged("MeanLastLogTopDiamOb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MAXFirstLogTopDiamUb {
            get {
                return this.mAXFirstLogTopDiamUbField;
            }
            set {
                this.mAXFirstLogTopDiamUbField = value;
                this.RaisePropertyChanged("MAXFirstLogTopDiamUb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanFirstLogTopDiamUb {
            get {
                return this.meanFirstLogTopDiamUbField;
            }
            set {
                this.meanFirstLogTopDiamUbField = value;
                this.RaisePropertyChanged("MeanFirstLogTopDiamUb");
            }
        }
        
        /// <remarks/>
        public decimal MeanTopDiameterUb {
            get {
                return this.meanTopDiameterUbField;
            }
            set {
                this.meanTopDiameterUbField = value;
                this.RaisePropertyChanged("MeanTopDiameterUb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanTopDiameterUbSpecified {
            get {
                return this.meanTopDiameterUbFieldSpecified;
            }
            set {
                this.meanTopDiameterUbFieldSpecified = value;
                this.RaisePropertyChanged("MeanTopDiameterUbSpecified");
            }
        }
        
        /// <remarks/>
        public decimal MeanTopDiameterOb {
            get {
                return this.meanTopDiameterObField;
            }
            set {
                this.meanTopDiameterObField = value;
                this.RaisePropertyChanged("MeanTopDiameterOb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanTopDiameterObSpecified {
            get {
                return this.meanTopDiameterObFieldSpecified;
            }
            set {
                this.meanTopDiameterObFieldSpecified = value;
                this.RaisePropertyChanged("MeanTopDiameterObSpecified");
            }
        }
        
        /// <remarks/>
        public decimal MeanPhysicalLength {
            get {
                return this.meanPhysicalLengthField;
            }
            set {
                this.meanPhysicalLengthField = value;
                this.RaisePropertyChanged("MeanPhysicalLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanPhysicalLengthSpecified {
            get {
                return this.meanPhysicalLengthFieldSpecified;
            }
            set {
                this.meanPhysicalLengthFieldSpecified = value;
                this.RaisePropertyChanged("MeanPhysicalLengthSpecified");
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
