namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System;
    using System.Xml.Serialization;

    using IShortDownTimeType_2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1.IShortDownTimeType;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ShortDownTimeType : IShortDownTimeType_2p1, IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V2p1.IHasOperatorKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {

        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        public ShortDownTimeType() { }
        public ShortDownTimeType(V2p1.IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }
        public ShortDownTimeType(V3p2.IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }
        public ShortDownTimeType(V4p0.IShortDownTimeType x) {
            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
            ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : default;
            SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : default;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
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
