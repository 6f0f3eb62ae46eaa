using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public partial class IndividualMachineWorkTimeType : MonitoringTimeType, 
        V3p3.IIndividualMachineWorkTimeType, V2p1.IIndividualMachineWorkTimeType, IIndividualMachineWorkTimeType, IHasExtension
    {
        private string monitoringSettingsKeyField;

        private OtherMachineDataType otherMachineDataField;

        private object itemField;

        IExtensionType IHasExtension.Extension 
        {
            get => Extension;
            set => Extension = value as ExtensionType; }

        IOtherMachineDataType IIndividualMachineWorkTimeType.OtherMachineData
        {
            get => OtherMachineData;
            set => OtherMachineData = value as OtherMachineDataType;
        }

        OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType>
            V2p1.IIndividualMachineWorkTimeType.Item
        {
            get
            {
                switch (Item)
                {
                    case MachineDownTimeType downTime:
                        return downTime;
                    case MachineRunTimeCategoryType runTime:
                        return runTime;
                    case UnutilizedTimeCategoryType unutilizedTime:
                        return Transform.To(unutilizedTime);
                }
                return default(OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType>);
            }
            set => Item = value.Value;
        }

        public IndividualMachineWorkTimeType()
        {
        }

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
            MonitoringSettingsKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.MonitoringSettingsKey);
            OtherMachineData = Transform.To(x.OtherMachineData);
            Item = Transform.To(x.Item);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineDownTime", typeof(MachineDownTimeType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineRunTimeCategory", typeof(MachineRunTimeCategoryType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategory", typeof(UnutilizedTimeCategoryType), Order=2)]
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
