/*
 * Holds a schema extension as raw XML: unmapped child elements land in Any, and an optional
 * extensionAction attribute travels with them. Every setter stores the value and then raises
 * PropertyChanged with the property's name, so bound listeners see each change.
 * CreateExtensionObject reads Any and rebuilds those elements under one new Extension element,
 * leaving this object unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ExtensionType : IExtensionType, System.ComponentModel.INotifyPropertyChanged {
        private System.Xml.XmlElement[] anyField;
        private ExtensionActionType extensionActionField;
        private bool extensionActionFieldSpecified;

        /// <summary>
        /// During deserialization, child elements that match no other member are collected here,
        /// and on serialization they are written back as they are.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExtensionActionType extensionAction {
            get {
                return this.extensionActionField;
            }
            set {
                this.extensionActionField = value;
                this.RaisePropertyChanged("extensionAction");
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the extensionAction attribute only while this is true, and sets it
        /// to true when the attribute is read. If it is left false, the attribute is dropped even
        /// though a value was assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extensionActionSpecified {
            get {
                return this.extensionActionFieldSpecified;
            }
            set {
                this.extensionActionFieldSpecified = value;
                this.RaisePropertyChanged("extensionActionSpecified");
            }
        }

        /// <summary>
        /// Copies the Any elements as children of one new Extension element in a document of its own.
        /// </summary>
        public System.Xml.XmlElement CreateExtensionObject() {
            var document = new System.Xml.XmlDocument();
            var element = document.CreateElement("Extension");
            // A null Any yields an empty Extension element. ImportNode with deep copy clones each
            // element and its subtree into the new document, because AppendChild rejects a node
            // owned by another document. The original elements stay in their own tree.
            foreach (var item in this.Any ?? new System.Xml.XmlElement[0]) {
                element.AppendChild(document.ImportNode(item, true));
            }
            return element;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
