namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class FelledStemCoordinatesType : CoordinatesType, IFelledStemCoordinatesType, ICoordinatesType {
        
        private MachineBearingType felledStemBearingField;

        [XmlElement(Order=0)]
        public MachineBearingType FelledStemBearing {
            get {
                return this.felledStemBearingField;
            }
            set {
                this.felledStemBearingField = value;
                this.RaisePropertyChanged("FelledStemBearing");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType StanForD2010.IFelledStemCoordinatesType.FelledStemBearing { get => this.FelledStemBearing; set => this.FelledStemBearing = value as MachineBearingType; }
    }
}
