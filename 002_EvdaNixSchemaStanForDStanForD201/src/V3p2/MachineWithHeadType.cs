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
    public class MachineWithHeadType : MachineType, IMachineWithHeadType {
        
        private string machineHeadManufacturerField;
        
        private MachineHeadModelType machineHeadModelField;

        IMachineHeadModelType StanForD2010.IMachineWithHeadType.MachineHeadModel { get => MachineHeadModel; set => MachineHeadModel = value as MachineHeadModelType; }
        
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
        
        public MachineWithHeadType() {
        }
        public MachineWithHeadType(V2p1.IMachineWithHeadType x) : base(x) {
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(V3p0.IMachineWithHeadType x) : base(x) {
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(V3p3.IMachineWithHeadType x) : base(x) {
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(V3p4.IMachineWithHeadType x) : base(x) {
            MachineHeadManufacturer = x.MachineHeadManufacturer;
            MachineHeadModel = x.MachineHeadModel.To();
        }
        public MachineWithHeadType(V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates) : base(x, trackCoordinates) {
            MachineHeadManufacturer = x.MachineAttachmentManufacturer;
            MachineHeadModel = x.MachineAttachmentModel.To();
        }
    }
}
