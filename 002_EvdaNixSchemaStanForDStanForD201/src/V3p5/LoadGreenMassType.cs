using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class LoadGreenMassType : ILoadGreenMassType, INotifyPropertyChanged {
        ILoadGreenMassMethodType ILoadGreenMassType.loadGreenMassMethod {
            get => Transform.To(loadGreenMassMethod);
            set => loadGreenMassMethod = Transform.To(value);
        }

        private LoadGreenMassMethodType loadGreenMassMethodField;

        private bool loadGreenMassMethodFieldSpecified;

        private decimal valueField;

        [XmlAttribute()]
        public LoadGreenMassMethodType loadGreenMassMethod {
            get {
                return this.loadGreenMassMethodField;
            }
            set {
                this.loadGreenMassMethodField = value;
                this.RaisePropertyChanged("loadGreenMassMethod");
            }
        }

        [XmlIgnore()]
        public bool loadGreenMassMethodSpecified {
            get {
                return this.loadGreenMassMethodFieldSpecified;
            }
            set {
                this.loadGreenMassMethodFieldSpecified = value;
                this.RaisePropertyChanged("loadGreenMassMethodSpecified");
            }
        }

        [XmlText()]
        public decimal Value {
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
