using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterClassType : IDiameterClassType, INotifyPropertyChanged
    {
        public static DiameterClassType GetDefault() =>
            new DiameterClassType()
            {
                DiameterClassLowerLimit = "100"
            };

        
        private string diameterClassLowerLimitField;

        private string diameterClassNameField;


        [XmlElement(DataType="positiveInteger", Order=0)]
        public string DiameterClassLowerLimit {
            get {
                return this.diameterClassLowerLimitField;
            }
            set {
                this.diameterClassLowerLimitField = value;
                this.RaisePropertyChanged("DiameterClassLowerLimit");
            }
        }

        [XmlElement(Order=1)]
        public string DiameterClassName {
            get {
                return this.diameterClassNameField;
            }
            set {
                this.diameterClassNameField = value;
                this.RaisePropertyChanged("DiameterClassName");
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
