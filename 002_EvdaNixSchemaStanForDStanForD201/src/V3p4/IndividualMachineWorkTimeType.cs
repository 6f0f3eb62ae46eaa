using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class IndividualMachineWorkTimeType : MonitoringTimeType,
        V3p3.IIndividualMachineWorkTimeType,
        V2p1.IIndividualMachineWorkTimeType,
        IIndividualMachineWorkTimeType,
        IHasExtension
    {
        public IndividualMachineWorkTimeType() { }

        public IndividualMachineWorkTimeType(V2p1.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V3p3.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = x.MonitoringSettingsKey;
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        public IndividualMachineWorkTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x)
        {
            MonitoringSettingsKey = StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        private string monitoringSettingsKeyField;

        private OtherMachineDataType otherMachineDataField;

        private object itemField;

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        IOtherMachineDataType IIndividualMachineWorkTimeType.OtherMachineData
        {
            get => OtherMachineData;
            set => OtherMachineData = value as OtherMachineDataType;
        }

        OneOf<StanForD2010.IMachineDownTimeType,
            IMachineRunTimeCategoryType,
            IUnutilizedTimeCategoryType>
            V2p1.IIndividualMachineWorkTimeType.Item
        {
            get
            {
                object item = Item;

                if (item is MachineDownTimeType downTime)
                    return downTime;

                else if (item is MachineRunTimeCategoryType runTime)
                    return runTime;

                else if (item is UnutilizedTimeCategoryType unutilizedTime)
                    return Transform.To(unutilizedTime);

                return default;
            }
            set => Item = value.Value;
        }

        [XmlElement(DataType = "positiveInteger", Order = 0)]
        public string MonitoringSettingsKey
        {
            get
            {
                return this.monitoringSettingsKeyField;
            }
            set
            {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }

        [XmlElement(Order = 1)]
        public OtherMachineDataType OtherMachineData
        {
            get
            {
                return this.otherMachineDataField;
            }
            set
            {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }

        [XmlElement("IndividualMachineDownTime", typeof(MachineDownTimeType), Order = 2)]
        [XmlElement("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order = 2)]
        [XmlElement("IndividualUnutilizedTimeCategory", typeof(UnutilizedTimeCategoryType), Order = 2)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
