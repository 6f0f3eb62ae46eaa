namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CuttingCategoryType : ICuttingCategoryType, System.ComponentModel.INotifyPropertyChanged {
        public static CuttingCategoryType GetDefault() => new CuttingCategoryType();

        
        private CuttingReasonType cuttingReasonField;
        
        private CuttingReasonSpecificationType[] cuttingReasonSpecificationField;

        ICuttingReasonType ICuttingCategoryType.CuttingReason { get => Transform.To(CuttingReason); set => CuttingReason = Transform.To(value); }

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CuttingReasonType CuttingReason {
            get {
                return this.cuttingReasonField;
            }
            set {
                this.cuttingReasonField = value;
                this.RaisePropertyChanged("CuttingReason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CuttingReasonSpecification", Order=1)]
        public CuttingReasonSpecificationType[] CuttingReasonSpecification {
            get {
                return this.cuttingReasonSpecificationField;
            }
            set {
                this.cuttingReasonSpecificationField = value;
                this.RaisePropertyChanged("CuttingReasonSpecification");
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
