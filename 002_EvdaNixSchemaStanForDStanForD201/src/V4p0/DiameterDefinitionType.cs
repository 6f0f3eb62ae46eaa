/*
 * Describes the diameter limits of the urn:skogforsk:stanford2010 schema: a nested
 * DiameterClassesType, a minimum top, a maximum butt and a top position as elements in Order 0 to
 * 3, and a modificationRestricted attribute. GetDefault builds a full default tree by calling
 * DiameterClassesType.GetDefault, which in turn calls DiameterClassType.GetDefault. The numeric
 * limits are kept as strings whose XML data types differ. Every setter raises PropertyChanged
 * after storing the value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterDefinitionType : IDiameterDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        private DiameterClassesType diameterClassesField;
        private string diameterMINTopField;
        private string diameterMAXButtField;
        private string diameterTopPositionField;
        private bool modificationRestrictedField;

        /// <summary>
        /// Example: DiameterClasses holds one class from "100" with DiameterClassMAX "999",
        /// DiameterMAXButt is "900" and DiameterTopPosition is "10". DiameterMINTop stays null, so
        /// its element is left out, and modificationRestricted stays false.
        /// </summary>
        public static DiameterDefinitionType GetDefault() => new DiameterDefinitionType()
        {
            DiameterClasses = DiameterClassesType.GetDefault(),
            DiameterMAXButt = 900.ToString(),
            DiameterTopPosition = 10.ToString()
        };

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterClassesType DiameterClasses {
            get {
                return this.diameterClassesField;
            }
            set {
                this.diameterClassesField = value;
                this.RaisePropertyChanged("DiameterClasses");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DiameterMINTop {
            get {
                return this.diameterMINTopField;
            }
            set {
                this.diameterMINTopField = value;
                this.RaisePropertyChanged("DiameterMINTop");
            }
        }
        
        /// <summary>
        /// DiameterMAXButt is typed positiveInteger while DiameterMINTop and DiameterTopPosition
        /// are nonNegativeInteger, so "0" fits the schema types of those two but not this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string DiameterMAXButt {
            get {
                return this.diameterMAXButtField;
            }
            set {
                this.diameterMAXButtField = value;
                this.RaisePropertyChanged("DiameterMAXButt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string DiameterTopPosition {
            get {
                return this.diameterTopPositionField;
            }
            set {
                this.diameterTopPositionField = value;
                this.RaisePropertyChanged("DiameterTopPosition");
            }
        }

        /// <summary>
        /// A bool attribute with no Specified companion, so it is always written, including when it
        /// is false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        /// <summary>
        /// The as cast means an IDiameterClassesType implemented by any other class is stored as
        /// null. PropertyChanged is still raised, and the DiameterClasses element is then left out
        /// on write.
        /// </summary>
        IDiameterClassesType IDiameterDefinitionType.DiameterClasses { get => DiameterClasses; set => DiameterClasses = value as DiameterClassesType; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
