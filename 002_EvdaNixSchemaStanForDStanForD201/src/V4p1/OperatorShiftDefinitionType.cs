using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class OperatorShiftDefinitionType :
        V4p0.IOperatorShiftDefinitionType,
        IOperatorShiftDefinitionType,
        IHasExtension,
        INotifyPropertyChanged
    {
        private ulong shiftKeyField;
        private ulong operatorKeyField;
        private ulong objectKeyField;
        private bool objectKeyFieldSpecified;
        private ulong subObjectKeyField;
        private bool subObjectKeyFieldSpecified;
        private string shiftOrderField;
        private ShiftCategoryType shiftCategoryField;
        private bool shiftCategoryFieldSpecified;
        private string shiftDescriptionField;
        private DateTime shiftStartTimeField;
        private DateTime shiftEndTimeField;
        private bool shiftEndTimeFieldSpecified;
        private ExtensionType extensionField;

        #region Properties

        /// <remarks/>
        [XmlElement(Order = 0)]
        public ulong ShiftKey
        {
            get => shiftKeyField;
            set
            {
                shiftKeyField = value;
                RaisePropertyChanged("ShiftKey");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public ulong OperatorKey
        {
            get => operatorKeyField;
            set
            {
                operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public ulong ObjectKey
        {
            get => objectKeyField;
            set
            {
                objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ObjectKeySpecified
        {
            get => objectKeyFieldSpecified;
            set
            {
                objectKeyFieldSpecified = value;
                RaisePropertyChanged("ObjectKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public ulong SubObjectKey
        {
            get => subObjectKeyField;
            set
            {
                subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SubObjectKeySpecified
        {
            get => subObjectKeyFieldSpecified;
            set
            {
                subObjectKeyFieldSpecified = value;
                RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger", Order = 4)]
        public string ShiftOrder
        {
            get => shiftOrderField;
            set
            {
                shiftOrderField = value;
                RaisePropertyChanged("ShiftOrder");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 5)]
        public ShiftCategoryType ShiftCategory
        {
            get => shiftCategoryField;
            set
            {
                shiftCategoryField = value;
                RaisePropertyChanged("ShiftCategory");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ShiftCategorySpecified
        {
            get => shiftCategoryFieldSpecified;
            set
            {
                shiftCategoryFieldSpecified = value;
                RaisePropertyChanged("ShiftCategorySpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 6)]
        public string ShiftDescription
        {
            get => shiftDescriptionField;
            set
            {
                shiftDescriptionField = value;
                RaisePropertyChanged("ShiftDescription");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 7)]
        public DateTime ShiftStartTime
        {
            get => shiftStartTimeField;
            set
            {
                shiftStartTimeField = value;
                RaisePropertyChanged("ShiftStartTime");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 8)]
        public DateTime ShiftEndTime
        {
            get => shiftEndTimeField;
            set
            {
                shiftEndTimeField = value;
                RaisePropertyChanged("ShiftEndTime");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ShiftEndTimeSpecified
        {
            get => shiftEndTimeFieldSpecified;
            set
            {
                shiftEndTimeFieldSpecified = value;
                RaisePropertyChanged("ShiftEndTimeSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 9)]
        public ExtensionType Extension
        {
            get => extensionField;
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }
        #endregion Properties

        #region part
        #region HasExtension

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion HasExtension
        #endregion part

        /// <summary/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary/>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region HasShiftCategory
        IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory
        {
            get => Transform.To(ShiftCategory);
            set => ShiftCategory = Transform.To(value);
        }
        #endregion HasShiftCategory

        /// <summary/>
        public OperatorShiftDefinitionType()
            : base()
        {
        }
    }
}
