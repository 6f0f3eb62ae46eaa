namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    public class ShortDownTimeType : Object, V4p0.IShortDownTimeType, IHasExtension, INotifyPropertyChanged
    {
        
        private ulong operatorKeyField;
        
        private ulong individualMachineWorkTimeKeyField;
        
        private ulong objectKeyField;
        
        private bool objectKeyFieldSpecified;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;
        
        private ExtensionType extensionField;

        public ShortDownTimeType(V2p1.IShortDownTimeType x, ulong key)
        {
            OperatorKey = x.OperatorKey.To<ulong>();
            (objectKeyField, objectKeyFieldSpecified) = x.ObjectKey.ToULongSpecified();
            (subObjectKeyField, subObjectKeyFieldSpecified) = x.SubObjectKey.ToULongSpecified();
            IndividualMachineWorkTimeKey = key;
        }

        public ShortDownTimeType(V3p2.IShortDownTimeType x, ulong key)
        {
            OperatorKey = x.OperatorKey.To<ulong>();
            (objectKeyField, objectKeyFieldSpecified) = x.ObjectKey.ToULongSpecified();
            (subObjectKeyField, subObjectKeyFieldSpecified) = x.SubObjectKey.ToULongSpecified();
            extensionField = x.Extension.To();
            IndividualMachineWorkTimeKey = key;
        }

        public ShortDownTimeType(V4p0.IShortDownTimeType x)
        {
            OperatorKey = x.OperatorKey;
            objectKeyField = x.ObjectKey;
            objectKeyFieldSpecified = x.ObjectKeySpecified;
            subObjectKeyField = x.SubObjectKey;
            subObjectKeyFieldSpecified = x.SubObjectKeySpecified;
            extensionField = x.Extension.To();
            IndividualMachineWorkTimeKey = x.IndividualMachineWorkTimeKey;
        }

        public ShortDownTimeType(V2p1.IFrequencyShortDownTimesType x, ulong key)
        {
            OperatorKey = x.OperatorKey.To<ulong>();
            (objectKeyField, objectKeyFieldSpecified) = x.ObjectKey.ToULongSpecified();
            (subObjectKeyField, subObjectKeyFieldSpecified) = x.SubObjectKey.ToULongSpecified();
            IndividualMachineWorkTimeKey = key;
        }

        public ShortDownTimeType(V3p1.IFrequencyShortDownTimesType x, ulong key)
        {
            OperatorKey = x.OperatorKey.To<ulong>();
            (objectKeyField, objectKeyFieldSpecified) = x.ObjectKey.ToULongSpecified();
            (subObjectKeyField, subObjectKeyFieldSpecified) = x.SubObjectKey.ToULongSpecified();
            IndividualMachineWorkTimeKey = key;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong OperatorKey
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong IndividualMachineWorkTimeKey
        {
            get
            {
                return this.individualMachineWorkTimeKeyField;
            }
            set
            {
                this.individualMachineWorkTimeKeyField = value;
                this.RaisePropertyChanged("IndividualMachineWorkTimeKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong ObjectKey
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified
        {
            get
            {
                return this.objectKeyFieldSpecified;
            }
            set
            {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong SubObjectKey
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified
        {
            get
            {
                return this.subObjectKeyFieldSpecified;
            }
            set
            {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = (value as ExtensionType); }

        public ShortDownTimeType()
        {
        }

        

        

        

        

        


    }
}
