using System;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IScaleDefinitionType, IScaleDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleKeyField;
        
        private string scaleIDField;
        
        private string scaleModelField;
        
        private ScaleCategoryType scaleCategoryField;
        
        private string scaleApplicationVersionField;

        private string scaleCertificateField;

        IScaleCategoryType StanForD2010.IScaleDefinitionType.ScaleCategory { get => Transform.To(this.ScaleCategory); set => this.ScaleCategory = Transform.To(value); }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ScaleID {
            get {
                return this.scaleIDField;
            }
            set {
                this.scaleIDField = value;
                this.RaisePropertyChanged("ScaleID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ScaleModel {
            get {
                return this.scaleModelField;
            }
            set {
                this.scaleModelField = value;
                this.RaisePropertyChanged("ScaleModel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ScaleCategoryType ScaleCategory {
            get {
                return this.scaleCategoryField;
            }
            set {
                this.scaleCategoryField = value;
                this.RaisePropertyChanged("ScaleCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ScaleApplicationVersion {
            get {
                return this.scaleApplicationVersionField;
            }
            set {
                this.scaleApplicationVersionField = value;
                this.RaisePropertyChanged("ScaleApplicationVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ScaleCertificate {
            get {
                return this.scaleCertificateField;
            }
            set {
                this.scaleCertificateField = value;
                this.RaisePropertyChanged("ScaleCertificate");
            }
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
