using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [Serializable()]
    [XmlInclude(typeof(SubObjectDefinitionObjectInstructionType))]
    [XmlInclude(typeof(SubObjectDefinitionMachineType))]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class SubObjectDefinitionType : V2p1.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, IHasSubObjectUserID, IHasRealEstateIDSubObject, V2p1.IHasSubObjectUserID, V2p1.IHasRealEstateIDSubObject, INotifyPropertyChanged {
        V2p1.IRealEstateIDObjectType V2p1.ISubObjectDefinitionType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }

        V2p1.IUserIDType V2p1.ISubObjectDefinitionType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        ILoggingFormType ISubObjectDefinitionType.LoggingForm {
            get => LoggingForm;
            set => LoggingForm = value as LoggingFormType;
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        V2p1.IUserIDType V2p1.IHasSubObjectUserID.SubObjectUserID {
            get => SubObjectUserID;
            set => SubObjectUserID = value as UserIDType;
        }

        V2p1.IRealEstateIDObjectType V2p1.IHasRealEstateIDSubObject.RealEstateIDSubObject {
            get => RealEstateIDSubObject;
            set => RealEstateIDSubObject = value as RealEstateIDObjectType;
        }

        private UserIDType subObjectUserIDField;

        private string subObjectNameField;

        private decimal subObjectAreaField;

        private bool subObjectAreaFieldSpecified;

        private LoggingFormType loggingFormField;

        private RealEstateIDObjectType realEstateIDSubObjectField;

        private ExtensionType extensionField;

        [XmlElement(Order = 0)]
        public UserIDType SubObjectUserID {
            get {
                return this.subObjectUserIDField;
            }
            set {
                this.subObjectUserIDField = value;
                this.RaisePropertyChanged("SubObjectUserID");
            }
        }

        [XmlElement(Order = 1)]
        public string SubObjectName {
            get {
                return this.subObjectNameField;
            }
            set {
                this.subObjectNameField = value;
                this.RaisePropertyChanged("SubObjectName");
            }
        }

        [XmlElement(Order = 2)]
        public decimal SubObjectArea {
            get {
                return this.subObjectAreaField;
            }
            set {
                this.subObjectAreaField = value;
                this.RaisePropertyChanged("SubObjectArea");
            }
        }

        [XmlIgnore()]
        public bool SubObjectAreaSpecified {
            get {
                return this.subObjectAreaFieldSpecified;
            }
            set {
                this.subObjectAreaFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectAreaSpecified");
            }
        }

        [XmlElement(Order = 3)]
        public LoggingFormType LoggingForm {
            get {
                return this.loggingFormField;
            }
            set {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }

        [XmlElement(Order = 4)]
        public RealEstateIDObjectType RealEstateIDSubObject {
            get {
                return this.realEstateIDSubObjectField;
            }
            set {
                this.realEstateIDSubObjectField = value;
                this.RaisePropertyChanged("RealEstateIDSubObject");
            }
        }

        [XmlElement(Order = 5)]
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

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
