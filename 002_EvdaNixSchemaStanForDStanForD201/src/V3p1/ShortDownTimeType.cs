/*
 * Base type for short down-time records, holding operator, object and subobject keys and an
 * extension. The XmlInclude attributes register IndividualShortDownTimeType and
 * FrequencyShortDownTimesType, so XmlSerializer can write and read those subclasses where a
 * ShortDownTimeType is expected. The constructors copy the keys from V2p1, V3p2 or V4p0 interface
 * values. The V4p0 path converts and filters its values because that version holds them
 * differently.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [XmlInclude(typeof(IndividualShortDownTimeType))]
    [XmlInclude(typeof(FrequencyShortDownTimesType))]
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ShortDownTimeType : V3p2.IShortDownTimeType, V2p1.IShortDownTimeType, IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V2p1.IHasOperatorKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, IHasExtension, INotifyPropertyChanged {
        private string operatorKeyField;
        private string objectKeyField;
        private string subObjectKeyField;
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public ShortDownTimeType() { }

        /// <summary>
        /// Copies only the three keys, so Extension stays null on this path.
        /// </summary>
        public ShortDownTimeType(V2p1.IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
        }

        /// <summary>
        /// Copies the keys as strings unchanged and converts the extension through Transform.To.
        /// </summary>
        public ShortDownTimeType(V3p2.IShortDownTimeType x) {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            Extension = Transform.To(x.Extension);
        }

        /// <summary>
        /// V4p0 keys are converted to text with ToStr. The object and subobject keys become null
        /// when their Specified flag is false, which leaves those elements out of the XML. The
        /// converted extension is passed to MonitoringTimeTypeExtension.Remove with the name
        /// FrequencyShortDownTimesExtension, so that entry is asked to be dropped from this
        /// object's extension.
        /// </summary>
        public ShortDownTimeType(V4p0.IShortDownTimeType x) {
            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
            ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null;
            SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null;
            Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(Transform.To(x.Extension), "FrequencyShortDownTimesExtension");
        }

        /// <summary>
        /// The keys are text marked positiveInteger, and the serializer writes them as given
        /// without checking them.
        /// </summary>
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [XmlElement(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
