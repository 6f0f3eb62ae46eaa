namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType : MonitoringTimeType, IOperatorWorkTimeType {
        IOperatorWorkTimeCategoryType IOperatorWorkTimeType.OperatorWorkTimeCategory
        {
            get => Transform.To(this.OperatorWorkTimeCategory);
            set => this.OperatorWorkTimeCategory = Transform.To(value);
        }
        
        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        private string shifKeyField;
        
        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

        public OperatorWorkTimeType() {}
        
        public OperatorWorkTimeType(IOperatorWorkTimeType x) : base(x)
        {
            ShifKey                   = x.ShifKey;
            OperatorWorkTimeCategory  = Transform.To(x.OperatorWorkTimeCategory);
            this.Extension            = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base(x)
        {
            ShifKey                   = x.ShifKey;
            OperatorWorkTimeCategory  = Transform.To(x.OperatorWorkTimeCategory);
            this.Extension            = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys)
        {
            this.ShifKey              = x.ShiftKeySpecified ? EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ShiftKey) : null;
            this.OperatorWorkTimeCategory = (OperatorWorkTimeCategoryType)(x.Item.IsT1 ? EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode) : default(OperatorWorkTimeCategoryType));
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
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
