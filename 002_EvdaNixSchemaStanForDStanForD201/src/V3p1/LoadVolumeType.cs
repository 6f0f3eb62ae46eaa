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
    public partial class LoadVolumeType : ILoadVolumeType, INotifyPropertyChanged, V2p1.ILoadVolumeType {
        
        private LoadVolumeCategoryType loadVolumeCategoryField;
        
        private decimal valueField;

        ILoadVolumeCategoryType EvdaNix.Schema.StanForD.StanForD2010.ILoadVolumeType.loadVolumeCategory
        {
            get { return Transform.To(this.loadVolumeCategory); }
            set { this.loadVolumeCategory = Transform.To(value); }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public LoadVolumeCategoryType loadVolumeCategory {
            get {
                return this.loadVolumeCategoryField;
            }
            set {
                this.loadVolumeCategoryField = value;
                this.RaisePropertyChanged("loadVolumeCategory");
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
