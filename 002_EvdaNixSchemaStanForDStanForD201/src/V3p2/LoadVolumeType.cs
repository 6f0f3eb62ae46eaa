using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class LoadVolumeType : ILoadVolumeType, INotifyPropertyChanged, V2p1.ILoadVolumeType {
        ILoadVolumeCategoryType ILoadVolumeType.loadVolumeCategory {
            get => Transform.To(loadVolumeCategory);
            set => loadVolumeCategory = Transform.To(value);
        }

        private LoadVolumeCategoryType loadVolumeCategoryField;

        private decimal valueField;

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
