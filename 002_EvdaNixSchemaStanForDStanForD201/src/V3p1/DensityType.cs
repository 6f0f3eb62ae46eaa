namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DensityType : IDensityType, INotifyPropertyChanged, V2p1.IDensityType {
        
        private DensityCategoryType densityCategoryField;
        
        private decimal valueField;
        
        [XmlAttribute()]
        public DensityCategoryType densityCategory {
            get {
                return this.densityCategoryField;
            }
            set {
                this.densityCategoryField = value;
                this.RaisePropertyChanged("densityCategory");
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

        IDensityCategoryType IDensityType.densityCategory {
            get => Transform.To(densityCategory);
            set => densityCategory = Transform.To(value);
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
