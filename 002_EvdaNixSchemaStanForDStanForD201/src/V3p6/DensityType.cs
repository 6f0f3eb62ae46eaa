/*
 * Represents a density reading as a decimal in the element's text plus a densityCategory
 * attribute, and serves both the V3p6 and V2p1 IDensityType interfaces; each setter raises
 * PropertyChanged after storing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DensityType : IDensityType, System.ComponentModel.INotifyPropertyChanged, V2p1.IDensityType {
        private DensityCategoryType densityCategoryField;
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DensityCategoryType densityCategory {
            get {
                return this.densityCategoryField;
            }
            set {
                this.densityCategoryField = value;
                this.RaisePropertyChanged("densityCategory");
            }
        }
        /// <summary>
        /// XmlText makes Value the element's body text rather than a child element; if it is never
        /// set it keeps decimal's default of 0 and that 0 is still written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Only the V3p6 interface's densityCategory is mapped explicitly: its getter returns the
        /// To() conversion of the stored category, and its setter converts back and then goes
        /// through the public setter.
        /// </summary>
        IDensityCategoryType IDensityType.densityCategory { get => densityCategory.To(); set => densityCategory = value.To(); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
