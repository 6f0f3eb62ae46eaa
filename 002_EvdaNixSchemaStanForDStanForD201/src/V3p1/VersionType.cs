using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class VersionType : IVersionType, INotifyPropertyChanged, V3p0.IVersionType {
        private bool modificationRestrictedField;

        private string valueField;

        [XmlAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
