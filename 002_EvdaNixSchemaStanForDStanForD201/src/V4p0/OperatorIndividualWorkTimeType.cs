using System;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatorIndividualWorkTimeType :
        IOperatorIndividualWorkTimeType,
        IOperatorWorkTimeItem,
        IHasExtension,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation
        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion

        public OperatorIndividualWorkTimeType()
        {
        }

        public OperatorIndividualWorkTimeType(V2p1.IOperatorWorkTimeType x)
        {
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);

            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;

            CodeListKey = 1;
            Extension = Transform.To(x.Extension);

            operatorWorkTimeCategoryCode =
                EnumHelper.GetName<IOperatorWorkTimeCategoryType>(x.OperatorWorkTimeCategory);
        }

        public OperatorIndividualWorkTimeType(V3p3.IOperatorWorkTimeType x)
        {
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);

            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;

            CodeListKey = 1;
            Extension = Transform.To(x.Extension);

            operatorWorkTimeCategoryCode =
                EnumHelper.GetName<IOperatorWorkTimeCategoryType>(x.OperatorWorkTimeCategory);
        }

        ulong objectKeyField;

        private bool objectKeyFieldSpecified;

        ulong subObjectKeyField;

        private bool subObjectKeyFieldSpecified;

        DateTime monitoringStartTimeField;

        string monitoringTimeLengthField;

        private string monitoringTimeDescriptionField;

        ulong codeListKeyField;

        private ExtensionType extensionField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong ObjectKey
        {
            get => this.objectKeyField;
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified
        {
            get => this.objectKeyFieldSpecified;
            set
            {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ulong SubObjectKey
        {
            get => this.subObjectKeyField;
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified
        {
            get => this.subObjectKeyFieldSpecified;
            set
            {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DateTime MonitoringStartTime
        {
            get => monitoringStartTimeField;
            set
            {
                monitoringStartTimeField = value;
                RaisePropertyChanged("MonitoringStartTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 3)]
        public string MonitoringTimeLength
        {
            get => this.monitoringTimeLengthField;
            set
            {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string MonitoringTimeDescription
        {
            get => this.monitoringTimeDescriptionField;
            set
            {
                this.monitoringTimeDescriptionField = value;
                this.RaisePropertyChanged("MonitoringTimeDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ulong CodeListKey
        {
            get => this.codeListKeyField;
            set
            {
                this.codeListKeyField = value;
                this.RaisePropertyChanged("CodeListKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ExtensionType Extension
        {
            get => this.extensionField;
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operatorWorkTimeCategoryCode
        {
            get => operatorWorkTimeCategoryCodeField;
            set
            {
                operatorWorkTimeCategoryCodeField = value;
                RaisePropertyChanged("operatorWorkTimeCategoryCode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string operatorWorkTimeCategoryName
        {
            get => operatorWorkTimeCategoryNameField;
            set
            {
                operatorWorkTimeCategoryNameField = value;
                RaisePropertyChanged("operatorWorkTimeCategoryName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private string operatorWorkTimeCategoryCodeField;

        private string operatorWorkTimeCategoryNameField;
    }
}
