namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class CombinedUnutilizedTimeType : ICombinedUnutilizedTimeType, EvdaNix.Schema.StanForD.StanForD2010.ICombinedUnutilizedTimeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {

        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private string timeLengthField;

        private ExtensionType extensionField;
        EvdaNix.Schema.StanForD.StanForD2010.IUnutilizedTimeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ICombinedUnutilizedTimeType.UnutilizedTimeCategory { get => Transform.To(this.UnutilizedTimeCategory); set => this.UnutilizedTimeCategory = Transform.To(value); }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UnutilizedTimeCategoryType UnutilizedTimeCategory
        {
            get
            {
                return this.unutilizedTimeCategoryField;
            }
            set
            {
                this.unutilizedTimeCategoryField = value;
                this.RaisePropertyChanged("UnutilizedTimeCategory");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified
        {
            get
            {
                return this.startTimeFieldSpecified;
            }
            set
            {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string TimeLength
        {
            get
            {
                return this.timeLengthField;
            }
            set
            {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
