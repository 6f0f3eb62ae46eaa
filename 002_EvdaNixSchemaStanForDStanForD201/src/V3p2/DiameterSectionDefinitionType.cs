/*
 * Describes a diameter section by user ID, name, minimum diameter, minimum length and an optional
 * usage value. The XmlInclude entries let XmlSerializer handle the two listed derived types
 * wherever this base type is declared, and it marks them with xsi:type. Usage is written only
 * while DiameterSectionUsageSpecified is true, and reading a document sets that flag when the
 * element is present. Explicit members map the V2p1 user ID and the usage value onto the same
 * fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <summary>
    /// XmlInclude registers DiameterSectionDefinitionObjectInstructionType and
    /// DiameterSectionDefinitionMachineType as known subtypes. Serializing any other derived type
    /// through this base type fails with an InvalidOperationException.
    /// </summary>
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [
    System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterSectionDefinitionObjectInstructionType)),
    System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterSectionDefinitionMachineType))]
    public class DiameterSectionDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Concrete UserIDType, so the V2p1 interface setter can only store instances of this type;
        /// anything else becomes null.
        /// </summary>
        private UserIDType diameterSectionUserIDField;
        private string diameterSectionNameField;
        private string minimumDiameterField;
        private string minimumLengthField;
        private DiameterSectionUsageType diameterSectionUsageField;
        /// <summary>
        /// Backs DiameterSectionUsageSpecified, the XmlSerializer convention that decides whether
        /// the optional usage element exists.
        /// </summary>
        private bool diameterSectionUsageFieldSpecified;


        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DiameterSectionName {
            get {
                return this.diameterSectionNameField;
            }
            set {
                this.diameterSectionNameField = value;
                this.RaisePropertyChanged("DiameterSectionName");
            }
        }
        
        /// <summary>
        /// Schema type nonNegativeInteger, held as text. The setter does not parse or range-check
        /// it, and null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string MinimumDiameter {
            get {
                return this.minimumDiameterField;
            }
            set {
                this.minimumDiameterField = value;
                this.RaisePropertyChanged("MinimumDiameter");
            }
        }
        
        /// <summary>
        /// Same string handling as MinimumDiameter. Order 3 keeps it between the diameter and the
        /// usage element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string MinimumLength {
            get {
                return this.minimumLengthField;
            }
            set {
                this.minimumLengthField = value;
                this.RaisePropertyChanged("MinimumLength");
            }
        }
        
        /// <summary>
        /// Setting this value alone is not enough to write it; DiameterSectionUsageSpecified must
        /// also be true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DiameterSectionUsageType DiameterSectionUsage {
            get {
                return this.diameterSectionUsageField;
            }
            set {
                this.diameterSectionUsageField = value;
                this.RaisePropertyChanged("DiameterSectionUsage");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. When it is false, DiameterSectionUsage is
        /// skipped on write even if it holds a value. Assigning DiameterSectionUsage does not set
        /// the flag, so a caller must set both.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiameterSectionUsageSpecified {
            get {
                return this.diameterSectionUsageFieldSpecified;
            }
            set {
                this.diameterSectionUsageFieldSpecified = value;
                this.RaisePropertyChanged("DiameterSectionUsageSpecified");
            }
        }

        /// <summary>
        /// Forwards the V2p1 user ID. A value that is not a UserIDType becomes null.
        /// </summary>
        V2p1.IUserIDType V2p1.IDiameterSectionDefinitionType.DiameterSectionUserID { get => DiameterSectionUserID; set => DiameterSectionUserID = value as UserIDType; }
        /// <summary>
        /// Converts through To() both ways. Setting through the interface does not touch
        /// DiameterSectionUsageSpecified.
        /// </summary>
        IDiameterSectionUsageType IDiameterSectionDefinitionType.DiameterSectionUsage { get => DiameterSectionUsage.To(); set => DiameterSectionUsage = value.To(); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
