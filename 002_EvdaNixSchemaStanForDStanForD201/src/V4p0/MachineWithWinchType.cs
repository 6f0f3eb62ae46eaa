namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(MachineYardedProductionType))]
    [XmlIncludeAttribute(typeof(MachineSkiddedProductionType))]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineWithWinchType : MachineType {
        
        private MachineWinchModelType winchModelField;
        
        [XmlElement(Order=0)]
        public MachineWinchModelType WinchModel {
            get {
                return this.winchModelField;
            }
            set {
                this.winchModelField = value;
                this.RaisePropertyChanged("WinchModel");
            }
        }
    }
}
