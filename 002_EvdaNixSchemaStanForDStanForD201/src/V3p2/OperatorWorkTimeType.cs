namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType : MonitoringTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorWorkTimeType, IOperatorWorkTimeType, IHasExtension
    {
        private string shifKeyField;

        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

        IOperatorWorkTimeCategoryType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory { get => Transform.To(OperatorWorkTimeCategory); set => OperatorWorkTimeCategory = Transform.To(value); }

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public OperatorWorkTimeType()
        {
        }

        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base(x)
        {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base(x)
        {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys)
        {
            ShifKey = x.ShiftKeySpecified ? StanForD2010.Transform.ToStr(x.ShiftKey) : null;
            OperatorWorkTimeCategory = x.Item.IsT1 ? EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode) : default;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string ShifKey
        {
            get
            {
                return this.shifKeyField;
            }
            set
            {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorWorkTimeCategoryType OperatorWorkTimeCategory
        {
            get
            {
                return this.operatorWorkTimeCategoryField;
            }
            set
            {
                this.operatorWorkTimeCategoryField = value;
                this.RaisePropertyChanged("OperatorWorkTimeCategory");
            }
        }
    }
}
