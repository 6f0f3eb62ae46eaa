namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System;
    using System.Xml.Serialization;
    using CV = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using CVBase = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
    using CVX4p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;

      /// <remarks/>
    #pragma warning disable CS0618 // Type or member is obsolete
      [System.Serializable]
      [System.Xml.Serialization.XmlType(Namespace = "urn:skogforsk:stanford2010")]
      [System.Xml.Serialization.XmlInclude(typeof(MachineTotalHarvestedProductionType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineOperationalMonitoringType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineObjectGeographicalReportType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineHarvestingQualityControlType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineFellingBunchingControlType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineFelledBunchedProductionType))]
      [System.Xml.Serialization.XmlInclude(typeof(MachineHarvestedProductionType))]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      [System.ComponentModel.DesignerCategoryAttribute("code")]
    #pragma warning restore CS0618 // Type or member is obsolete
      public class MachineWithHeadType : MachineType, CVX4p0.IMachineWithHeadType, CVX4p0.IMachineType, CVBase.IMachineType, CV.IMachineType, IMachineType, IMachineWithHeadType
      {
        private string machineHeadManufacturerField;

        private MachineHeadModelType machineHeadModelField;

        #region Constructors
        /// <remarks/>
        public MachineWithHeadType()
        {
        }

        #region Copy constructors
        /// <remarks/>
    
        /// <remarks/>
    
        /// <remarks/>
    
        /// <remarks/>
    
        /// <remarks/>
    
        #endregion
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string MachineHeadManufacturer
        {
          get
          {
            return this.machineHeadManufacturerField;
          }
          set
          {
            this.machineHeadManufacturerField = value;
            this.RaisePropertyChanged("MachineHeadManufacturer");
          }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MachineHeadModelType MachineHeadModel
        {
          get
          {
            return this.machineHeadModelField;
          }
          set
          {
            this.machineHeadModelField = value;
            this.RaisePropertyChanged("MachineHeadModel");
          }
        }
        #region Interface properties
        IMachineHeadModelType IMachineWithHeadType.MachineHeadModel
        {
          get { return this.MachineHeadModel; }
          set { this.MachineHeadModel = value as MachineHeadModelType; }
        }
        #endregion
      }
}
