using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType : MonitoringTimeType, IOperatorWorkTimeType
    {
        private string shifKeyField;

        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

        #region IHasExtension

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion

        #region IOperatorWorkTimeType

        IOperatorWorkTimeCategoryType V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory
        {
            get => Transform.To(OperatorWorkTimeCategory);
            set => OperatorWorkTimeCategory = Transform.To(value);
        }

        #endregion

        public OperatorWorkTimeType() { }

        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base((V2p1.IMonitoringTimeType)x)
        {
            if (x == null) return;
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(IOperatorWorkTimeType x) : base((IMonitoringTimeType)x)
        {
            if (x == null) return;
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }

        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys)
        {
            if (x == null) return;
            ShifKey = x.ShiftKeySpecified ? x.ShiftKey.ToStr() : null;
            OperatorWorkTimeCategory = x.Item.IsT1
                ? EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode)
                : OperatorWorkTimeCategoryType.OperatorInactiveTime;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                RaisePropertyChanged("ShifKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorWorkTimeCategoryType OperatorWorkTimeCategory {
            get {
                return this.operatorWorkTimeCategoryField;
            }
            set {
                this.operatorWorkTimeCategoryField = value;
                RaisePropertyChanged("OperatorWorkTimeCategory");
            }
        }
    }
}
