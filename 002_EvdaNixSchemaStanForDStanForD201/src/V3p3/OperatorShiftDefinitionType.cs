using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorShiftDefinitionType : V2p1.IOperatorShiftDefinitionType, IOperatorShiftDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        private string shifKeyField;

        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private string shiftOrderField;

        private ShiftCategoryType shiftCategoryField;

        private bool shiftCategoryFieldSpecified;

        private string shiftDescriptionField;

        private System.DateTime shiftStartTimeField;

        private System.DateTime shiftEndTimeField;

        private bool shiftEndTimeFieldSpecified;

        private ExtensionType extensionField;

        #region IHasExtension

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion

        #region IOperatorShiftDefinitionType

        IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory
        {
            get => Transform.To(ShiftCategory);
            set => ShiftCategory = Transform.To(value);
        }

        #endregion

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
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="positiveInteger")]
        public string ShiftOrder {
            get {
                return this.shiftOrderField;
            }
            set {
                this.shiftOrderField = value;
                RaisePropertyChanged("ShiftOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ShiftCategoryType ShiftCategory {
            get {
                return this.shiftCategoryField;
            }
            set {
                this.shiftCategoryField = value;
                RaisePropertyChanged("ShiftCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftCategorySpecified {
            get {
                return this.shiftCategoryFieldSpecified;
            }
            set {
                this.shiftCategoryFieldSpecified = value;
                RaisePropertyChanged("ShiftCategorySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ShiftDescription {
            get {
                return this.shiftDescriptionField;
            }
            set {
                this.shiftDescriptionField = value;
                RaisePropertyChanged("ShiftDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ShiftStartTime {
            get {
                return this.shiftStartTimeField;
            }
            set {
                this.shiftStartTimeField = value;
                RaisePropertyChanged("ShiftStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ShiftEndTime {
            get {
                return this.shiftEndTimeField;
            }
            set {
                this.shiftEndTimeField = value;
                RaisePropertyChanged("ShiftEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftEndTimeSpecified {
            get {
                return this.shiftEndTimeFieldSpecified;
            }
            set {
                this.shiftEndTimeFieldSpecified = value;
                RaisePropertyChanged("ShiftEndTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
