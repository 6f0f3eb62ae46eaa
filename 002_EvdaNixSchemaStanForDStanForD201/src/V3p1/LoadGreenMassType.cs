using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class LoadGreenMassType : ILoadGreenMassType, INotifyPropertyChanged {
        
        private LoadGreenMassMethodType loadGreenMassMethodField;
        
        private bool loadGreenMassMethodFieldSpecified;
        
        private decimal valueField;

        ILoadGreenMassMethodType ILoadGreenMassType.loadGreenMassMethod
        {
            get { return Transform.To(this.loadGreenMassMethod); }
            set { this.loadGreenMassMethod = Transform.To(value); }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
