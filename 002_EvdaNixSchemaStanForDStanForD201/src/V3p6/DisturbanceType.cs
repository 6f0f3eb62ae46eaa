namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType, IDisturbanceType, System.ComponentModel.INotifyPropertyChanged {
        
        private DisturbanceCodeType disturbanceStandardCodeField;
        
        private ManufacturerCodeType disturbanceManufacturerCodeField;
        
        IDisturbanceCodeType V2p1.IDisturbanceType.DisturbanceStandardCode { get => Transform.To(DisturbanceStandardCode); set => DisturbanceStandardCode = Transform.To(value); }
        IManufacturerCodeType IDisturbanceType.DisturbanceManufacturerCode { get => DisturbanceManufacturerCode; set => DisturbanceManufacturerCode = value as ManufacturerCodeType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisturbanceCodeType DisturbanceStandardCode {
            get {
                return this.disturbanceStandardCodeField;
            }
            set {
                this.disturbanceStandardCodeField = value;
                this.RaisePropertyChanged("DisturbanceStandardCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType DisturbanceManufacturerCode {
            get {
                return this.disturbanceManufacturerCodeField;
            }
            set {
                this.disturbanceManufacturerCodeField = value;
                this.RaisePropertyChanged("DisturbanceManufacturerCode");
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
