using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class VolumeDiameterCategoryBaseType : IVolumeDiameterCategoryBaseType, INotifyPropertyChanged {
        public static VolumeDiameterCategoryBaseType GetDefault() => new VolumeDiameterCategoryBaseType { volumeDiameterTopPosition = "10" } ;

        IVolumeDiameterCategoryType IVolumeDiameterCategoryBaseType.Value {
            get => Transform.To(Value);
            set => Value = Transform.To(value);
        }

        private string volumeDiameterTopPositionField;

        private VolumeDiameterCategoryType valueField;

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string volumeDiameterTopPosition {
            get {
                return this.volumeDiameterTopPositionField;
            }
            set {
                this.volumeDiameterTopPositionField = value;
                this.RaisePropertyChanged("volumeDiameterTopPosition");
            }
        }

        [XmlText()]
        public VolumeDiameterCategoryType Value {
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
