/*
 * Holds one spare-parts entry as an XML-serializable object in the stanford2010 namespace: its
 * identity, its description and its item count. Each property setter stores the value and then
 * raises PropertyChanged with the property's name. Listeners are therefore told of every
 * assignment, even one that sets the same value again.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class SparePartsType : ISparePartsType, INotifyPropertyChanged {
        private string sparePartIdentityField;
        private string sparePartDescriptionField;
        private string sparePartsNoOfItemsField;

        /// <summary>
        /// The Order values fix the element sequence on write and read: identity first, then
        /// description, then item count.
        /// </summary>
        [XmlElement(Order=0)]
        public string SparePartIdentity {
            get {
                return this.sparePartIdentityField;
            }
            set {
                this.sparePartIdentityField = value;
                this.RaisePropertyChanged("SparePartIdentity");
            }
        }
        
        [XmlElement(Order=1)]
        public string SparePartDescription {
            get {
                return this.sparePartDescriptionField;
            }
            set {
                this.sparePartDescriptionField = value;
                this.RaisePropertyChanged("SparePartDescription");
            }
        }
        
        /// <summary>
        /// xsd maps positiveInteger to a string. The setter does no range check, so text such as
        /// "0" or "-3" is stored as given.
        /// </summary>
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string SparePartsNoOfItems {
            get {
                return this.sparePartsNoOfItemsField;
            }
            set {
                this.sparePartsNoOfItemsField = value;
                this.RaisePropertyChanged("SparePartsNoOfItems");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Because the handler is copied to a local first, a subscriber removed between the
            // null check and the call cannot cause a null dereference.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
