using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineHarvestingQualityControlType : MachineWithHeadType, IMachineHarvestingQualityControlType {
        EvdaNix.Schema.StanForD.StanForD2010.IMachineHeadModelType IMachineHarvestingQualityControlType.MachineHeadModel { get => MachineHeadModel; set => MachineHeadModel = value as MachineHeadModelType; }
        IUserIDType IMachineHarvestingQualityControlType.MachineUserID { get => MachineUserID; set => MachineUserID = value as UserIDType; }

        
        private object[] itemsField;

        IMachineHarvestingQualityControlItemType[] StanForD2010.IMachineHarvestingQualityControlType.Items
        {
            get => StanForD2010.Transform.As<IMachineHarvestingQualityControlItemType>(Items); 
            set {
                object[] vOut = value;
                Items = vOut;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CalibrationValues", typeof(CalibrationValuesType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ControlValues", typeof(ControlValuesType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
}
