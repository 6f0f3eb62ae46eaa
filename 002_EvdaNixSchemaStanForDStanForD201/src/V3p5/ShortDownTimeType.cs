namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class ShortDownTimeType : V3p2.IShortDownTimeType, IShortDownTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension
        {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        public ShortDownTimeType()
        {
        }

        public ShortDownTimeType(V2p1.IShortDownTimeType x)
        {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }

        public ShortDownTimeType(V3p2.IShortDownTimeType x)
        {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            Extension = Transform.To(x.Extension);
        }


        public ShortDownTimeType(V4p0.IShortDownTimeType x)
        {
            OperatorKey = x.OperatorKey.ToStr();
            ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null;
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null;
            Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), "FrequencyShortDownTimesExtension");
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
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
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
