using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
    public class MachineWithHeadType : MachineType {
        
        private string machineHeadManufacturerField;
        
        private MachineHeadModelType machineHeadModelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MachineHeadManufacturer {
            get {
                return this.machineHeadManufacturerField;
            }
            set {
                this.machineHeadManufacturerField = value;
                this.RaisePropertyChanged("MachineHeadManufacturer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineHeadModelType MachineHeadModel {
            get {
                return this.machineHeadModelField;
            }
            set {
                this.machineHeadModelField = value;
                this.RaisePropertyChanged("MachineHeadModel");
            }
        }
    }
}
