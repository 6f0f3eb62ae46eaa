namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemHarvestedProductionType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemType : IStemType, StanForD2010.V2p1.IStemType, StanForD2010.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, StanForD2010.V2p1.IStemBase, StanForD2010.V2p1.IHasObjectKey, StanForD2010.V2p1.IHasSubObjectKey, StanForD2010.V2p1.IHasSpeciesGroupKey, StanForD2010.V2p1.IHasOperatorKey, IStemBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string speciesGroupKeyField;
        
        private string operatorKeyField;
        
        private System.DateTime harvestDateField;
        private bool harvestDateFieldSpecified;
        
        private BioEnergyAdaptionType bioEnergyAdaptionField;
        private bool bioEnergyAdaptionFieldSpecified;
        
        private string stemNumberField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private CoordinatesType[] stemCoordinatesField;
        
        private string stemCodeField;
        
        private ExtensionType extensionField;
        
        private bool stumpTreatmentField;
        private bool stumpTreatmentFieldSpecified;
        
        IBioEnergyAdaptionType StanForD2010.IStemType.BioEnergyAdaption
        {
            get
            {
                return Transform.To(this.BioEnergyAdaption);
            }
            set
            {
                this.BioEnergyAdaption = Transform.To(value);
            }
        }
        
        IProcessingCategoryType StanForD2010.IStemType.ProcessingCategory
        {
            get
            {
                return Transform.To(this.ProcessingCategory);
            }
            set
            {
                this.ProcessingCategory = Transform.To(value);
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] StanForD2010.IStemType.StemCoordinates
        {
            get
            {
                return this.StemCoordinates;
            }
            set
            {
                this.StemCoordinates = value as CoordinatesType[];
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get
            {
                return this.Extension;
            }
            set
            {
                this.Extension = value as ExtensionType;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemKey {
            get {
                return this.stemKeyField;
            }
            set {
                this.stemKeyField = value;
                this.RaisePropertyChanged("StemKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime HarvestDate {
            get {
                return this.harvestDateField;
            }
            set {
                this.harvestDateField = value;
                this.RaisePropertyChanged("HarvestDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HarvestDateSpecified {
            get {
                return this.harvestDateFieldSpecified;
            }
            set {
                this.harvestDateFieldSpecified = value;
                this.RaisePropertyChanged("HarvestDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BioEnergyAdaptionType BioEnergyAdaption {
            get {
                return this.bioEnergyAdaptionField;
            }
            set {
                this.bioEnergyAdaptionField = value;
                this.RaisePropertyChanged("BioEnergyAdaption");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BioEnergyAdaptionSpecified {
            get {
                return this.bioEnergyAdaptionFieldSpecified;
            }
            set {
                this.bioEnergyAdaptionFieldSpecified = value;
                this.RaisePropertyChanged("BioEnergyAdaptionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string StemNumber {
            get {
                return this.stemNumberField;
            }
            set {
                this.stemNumberField = value;
                this.RaisePropertyChanged("StemNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemCoordinates", Order=9)]
        public CoordinatesType[] StemCoordinates {
            get {
                return this.stemCoordinatesField;
            }
            set {
                this.stemCoordinatesField = value;
                this.RaisePropertyChanged("StemCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string StemCode {
            get {
                return this.stemCodeField;
            }
            set {
                this.stemCodeField = value;
                this.RaisePropertyChanged("StemCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool StumpTreatment {
            get {
                return this.stumpTreatmentField;
            }
            set {
                this.stumpTreatmentField = value;
                this.RaisePropertyChanged("StumpTreatment");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StumpTreatmentSpecified {
            get {
                return this.stumpTreatmentFieldSpecified;
            }
            set {
                this.stumpTreatmentFieldSpecified = value;
                this.RaisePropertyChanged("StumpTreatmentSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
