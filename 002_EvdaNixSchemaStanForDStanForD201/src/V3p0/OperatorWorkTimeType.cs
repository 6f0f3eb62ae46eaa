namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;

    using EvdaNix.Schema.StanForD.StanForD2010;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType : MonitoringTimeType, V2p1.IOperatorWorkTimeType, V2p1.IMonitoringTimeType, IMonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, V2p1.IHasOperatorKey, IHasOperatorKey, V2p1.IHasObjectKey, IHasObjectKey, V2p1.IHasSubObjectKey, IHasSubObjectKey, IOperatorWorkTimeType {
        
        private string shifKeyField;

        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;
        
        IOperatorWorkTimeCategoryType V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory {
            get => Transform.To(this.OperatorWorkTimeCategory);
            set => this.OperatorWorkTimeCategory = Transform.To(value);
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        public OperatorWorkTimeType() { }
        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base(x) {
            this.ShifKey = x.ShifKey;
            this.OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            this.Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base(x) {
            this.ShifKey = x.ShifKey;
            this.OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            this.Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys) {
            this.ShifKey = x.ShiftKeySpecified ? StanForD2010.Transform.ToStr(x.ShiftKey) : default;
            this.OperatorWorkTimeCategory = x.Item.IsT1 ? EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode) : default;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorWorkTimeCategoryType OperatorWorkTimeCategory {
            get {
                return this.operatorWorkTimeCategoryField;
            }
            set {
                this.operatorWorkTimeCategoryField = value;
                this.RaisePropertyChanged("OperatorWorkTimeCategory");
            }
        }
    }
}
