using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterSectionDefinitionObjectInstructionType))]
    [XmlIncludeAttribute(typeof(DiameterSectionDefinitionMachineType))]
    public class DiameterSectionDefinitionType : StanForD2010.V2p1.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType, INotifyPropertyChanged {

        private UserIDType diameterSectionUserIDField;

        private string diameterSectionNameField;

        private string minimumDiameterField;

        private string minimumLengthField;

        private DiameterSectionUsageType diameterSectionUsageField;

        private bool diameterSectionUsageFieldSpecified;

        V2p1.IUserIDType StanForD2010.V2p1.IDiameterSectionDefinitionType.DiameterSectionUserID { get => DiameterSectionUserID; set => DiameterSectionUserID = value as UserIDType; }
        IDiameterSectionUsageType IDiameterSectionDefinitionType.DiameterSectionUsage { get => Transform.To(DiameterSectionUsage); set => DiameterSectionUsage = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public UserIDType DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string DiameterSectionName {
            get {
                return this.diameterSectionNameField;
            }
            set {
                this.diameterSectionNameField = value;
                this.RaisePropertyChanged("DiameterSectionName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string MinimumDiameter {
            get {
                return this.minimumDiameterField;
            }
            set {
                this.minimumDiameterField = value;
                this.RaisePropertyChanged("MinimumDiameter");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 3)]
        public string MinimumLength {
            get {
                return this.minimumLengthField;
            }
            set {
                this.minimumLengthField = value;
                this.RaisePropertyChanged("MinimumLength");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public DiameterSectionUsageType DiameterSectionUsage {
            get {
                return this.diameterSectionUsageField;
            }
            set {
                this.diameterSectionUsageField = value;
                this.RaisePropertyChanged("DiameterSectionUsage");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
