/*
 * Describes one operator shift: shift, operator, object and subobject keys, an order number, an
 * optional category, a description, a start time, an optional end time and an extension.
 * XmlSerializer writes the elements in Order 0 through 9. The ShiftCategorySpecified and
 * ShiftEndTimeSpecified flags decide whether the two value-type optionals appear. The class
 * implements both the V2p1 and V3p1 interface sets, and its explicit members convert the category
 * and the extension to and from their interface forms, so one object can be handed to code of
 * either version. Each setter raises PropertyChanged after storing its value.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class OperatorShiftDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorShiftDefinitionType, IOperatorShiftDefinitionType, IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasShiftKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, INotifyPropertyChanged {
        /// <summary>
        /// Backing field for ShifKey. The XML element takes its name from the property, so renaming
        /// the property would change the element that is written and read.
        /// </summary>
        private string shifKeyField;
        private string operatorKeyField;
        private string objectKeyField;
        private string subObjectKeyField;
        private string shiftOrderField;
        private ShiftCategoryType shiftCategoryField;
        /// <summary>
        /// Paired with shiftCategoryField. XmlSerializer writes ShiftCategory only when this flag
        /// is true and sets it to true when it reads the element, so a category assigned without
        /// raising the flag is left out of the output.
        /// </summary>
        private bool shiftCategoryFieldSpecified;
        private string shiftDescriptionField;
        private System.DateTime shiftStartTimeField;
        private System.DateTime shiftEndTimeField;
        private bool shiftEndTimeFieldSpecified;
        private ExtensionType extensionField;

        /// <summary>
        /// The getter converts the enum to the interface type through Transform.To and the setter
        /// converts back, so the enum field stays the only stored form. Setting through this member
        /// does not touch ShiftCategorySpecified.
        /// </summary>
        IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory {
            get => Transform.To(ShiftCategory);
            set => ShiftCategory = Transform.To(value);
        }
    
        /// <summary>
        /// Stores through an as cast, so an extension of any other IExtensionType implementation
        /// becomes null.
        /// </summary>
        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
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
        
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=3)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <summary>
        /// ShiftOrder is text like the keys, so comparing two orders as strings ranks "10" before
        /// "9".
        /// </summary>
        [XmlElement(DataType="positiveInteger", Order=4)]
        public string ShiftOrder {
            get {
                return this.shiftOrderField;
            }
            set {
                this.shiftOrderField = value;
                this.RaisePropertyChanged("ShiftOrder");
            }
        }

        [XmlElement(Order=5)]
        public ShiftCategoryType ShiftCategory {
            get {
                return this.shiftCategoryField;
            }
            set {
                this.shiftCategoryField = value;
                this.RaisePropertyChanged("ShiftCategory");
            }
        }

        [XmlIgnore]
        public bool ShiftCategorySpecified {
            get {
                return this.shiftCategoryFieldSpecified;
            }
            set {
                this.shiftCategoryFieldSpecified = value;
                this.RaisePropertyChanged("ShiftCategorySpecified");
            }
        }
        
        [XmlElement(Order=6)]
        public string ShiftDescription {
            get {
                return this.shiftDescriptionField;
            }
            set {
                this.shiftDescriptionField = value;
                this.RaisePropertyChanged("ShiftDescription");
            }
        }
        
        /// <summary>
        /// Start time with no Specified flag, so it is always written, as DateTime.MinValue if it
        /// was never set.
        /// </summary>
        [XmlElement(Order=7)]
        public System.DateTime ShiftStartTime {
            get {
                return this.shiftStartTimeField;
            }
            set {
                this.shiftStartTimeField = value;
                this.RaisePropertyChanged("ShiftStartTime");
            }
        }
        
        [XmlElement(Order=8)]
        public System.DateTime ShiftEndTime {
            get {
                return this.shiftEndTimeField;
            }
            set {
                this.shiftEndTimeField = value;
                this.RaisePropertyChanged("ShiftEndTime");
            }
        }
        
        /// <summary>
        /// Works like ShiftCategorySpecified. Leaving it false drops ShiftEndTime from the output
        /// even when a time has been stored. After reading, it shows whether the element was
        /// present.
        /// </summary>
        [XmlIgnore]
        public bool ShiftEndTimeSpecified {
            get {
                return this.shiftEndTimeFieldSpecified;
            }
            set {
                this.shiftEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("ShiftEndTimeSpecified");
            }
        }
        
        [XmlElement(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event into a local before testing it, so the call uses the same handler list
        /// that was checked.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
