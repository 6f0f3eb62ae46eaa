/*
 * Records an operator work-time entry that extends MonitoringTimeType with a shift key, a category
 * written as an XML attribute, and access to the inherited Extension through IHasExtension. The
 * empty constructor serves XmlSerializer, which needs one without parameters. Three more
 * constructors build an entry from V2p1, V3p3 or V4p0 interface values. In each, the base class
 * copies the shared monitoring fields first, and the local fields are filled in afterwards.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class OperatorWorkTimeType : MonitoringTimeType, V2p1.IOperatorWorkTimeType, V2p1.IMonitoringTimeType, IMonitoringTimeType, IHasExtension, V2p1.IHasOperatorKey, IHasOperatorKey, V2p1.IHasObjectKey, IHasObjectKey, V2p1.IHasSubObjectKey, IHasSubObjectKey, IOperatorWorkTimeType {
        private string shifKeyField;
        private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

        IOperatorWorkTimeCategoryType V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory {
            get => Transform.To(OperatorWorkTimeCategory);
            set => OperatorWorkTimeCategory = Transform.To(value);
        }
    
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public OperatorWorkTimeType() { }
        /// <summary>
        /// The cast to V2p1.IMonitoringTimeType selects which base constructor runs. The V3p3
        /// constructor below does the same with its own monitoring interface.
        /// </summary>
        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base((V2p1.IMonitoringTimeType)x) {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }
        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base((V3p3.IMonitoringTimeType)x) {
            ShifKey = x.ShifKey;
            OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
            Extension = Transform.To(x.Extension);
        }

        /// <summary>
        /// The base constructor also receives the ys array of individual machine work times.
        /// ShifKey becomes null when ShiftKeySpecified is false, and a null string keeps the
        /// element out of the output.
        /// </summary>
        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys) {
            ShifKey = x.ShiftKeySpecified ? StanForD2010.Transform.ToStr(x.ShiftKey) : null;
            // Only the T1 choice carries a category code. Any other choice is recorded as MachineWorkTime.
            OperatorWorkTimeCategory = x.Item.IsT1 ?
                EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1 ?.operatorWorkTimeCategoryCode)
                : OperatorWorkTimeCategoryType.MachineWorkTime;
        }

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        /// <summary>
        /// Written as an attribute rather than an element. As a value type it is always emitted, so
        /// an unset field writes the enum's default value.
        /// </summary>
        [XmlAttribute()]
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
