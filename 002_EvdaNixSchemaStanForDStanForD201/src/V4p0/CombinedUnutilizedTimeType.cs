namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedUnutilizedTimeType : EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType, ICombinedUnutilizedTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IUnutilizedTimeCategoryType ICombinedUnutilizedTimeType.UnutilizedTimeCategory { get => EnumHelper.To<IUnutilizedTimeCategoryType>(UnutilizedTimeCategory.ToString()); set => UnutilizedTimeCategory = EnumHelper.To<UnutilizedTimeCategoryType>(value.ToString()); }
        
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnutilizedTimeCategoryType UnutilizedTimeCategory {
            get {
                return this.unutilizedTimeCategoryField;
            }
            set {
                this.unutilizedTimeCategoryField = value;
                this.RaisePropertyChanged("UnutilizedTimeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
