using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType, IIndividualMachineWorkTimeType {
        
        private string monitoringSettingsKeyField;
        
        private OtherMachineDataType otherMachineDataField;
        
        private object itemField;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        IOtherMachineDataType StanForD2010.IIndividualMachineWorkTimeType.OtherMachineData { get => OtherMachineData; set => OtherMachineData = value as OtherMachineDataType; }
        OneOf<StanForD2010.IMachineDownTimeType, StanForD2010.IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> IIndividualMachineWorkTimeType.Item { get => Item switch { MachineDownTimeType x => x, MachineRunTimeCategoryType x => x, UnutilizedTimeCategoryType x => Transform.To(x), _ => default, }; set => Item = value.Value; }

        public IndividualMachineWorkTimeType() { }

        public IndividualMachineWorkTimeType(IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V3p3.IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x) {
            MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string MonitoringSettingsKey {
            get {
                return monitoringSettingsKeyField;
            }
            set {
                monitoringSettingsKeyField = value;
                RaisePropertyChanged("MonitoringSettingsKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OtherMachineDataType OtherMachineData {
            get {
                return otherMachineDataField;
            }
            set {
                otherMachineDataField = value;
                RaisePropertyChanged("OtherMachineData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategory", typeof(UnutilizedTimeCategoryType), Order=2)]
        public object Item {
            get {
                return itemField;
            }
            set {
                itemField = value;
                RaisePropertyChanged("Item");
            }
        }
    }
}
