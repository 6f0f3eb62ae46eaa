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
    
    public class LogCoordinatesType : CoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogCoordinatesType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType, IHasExtension {
        
        private MachineBearingType logBearingField;

        [XmlElement(Order=0)]
        public MachineBearingType LogBearing {
            get {
                return this.logBearingField;
            }
            set {
                this.logBearingField = value;
                this.RaisePropertyChanged("LogBearing");
            }
        }

        EvdaNix.Schema.StanForD.StanForD2010.IMachineBearingType StanForD2010.ILogCoordinatesType.LogBearing { get => this.LogBearing; set => this.LogBearing = value as MachineBearingType; }
    }
}
