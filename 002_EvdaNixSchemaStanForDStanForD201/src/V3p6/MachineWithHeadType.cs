namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
  using System;
  using System.Xml.Serialization;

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
  public class MachineWithHeadType : MachineType, V3p4.IMachineWithHeadType, V3p4.IMachineType, V3p0.IMachineType, V2p1.IMachineType, IMachineType, IMachineWithHeadType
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
    public MachineWithHeadType(V2p1.IMachineWithHeadType x)
      : base(x)
    {
      this.MachineHeadManufacturer = x.MachineHeadManufacturer;
      this.MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    /// <remarks/>
    public MachineWithHeadType(V3p0.IMachineWithHeadType x)
      : base(x)
    {
      this.MachineHeadManufacturer = x.MachineHeadManufacturer;
      this.MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    /// <remarks/>
    public MachineWithHeadType(V3p3.IMachineWithHeadType x)
      : base(x)
    {
      this.MachineHeadManufacturer = x.MachineHeadManufacturer;
      this.MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    /// <remarks/>
    public MachineWithHeadType(V3p4.IMachineWithHeadType x)
      : base(x)
    {
      this.MachineHeadManufacturer = x.MachineHeadManufacturer;
      this.MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    /// <remarks/>
    public MachineWithHeadType(V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
      : base(x, trackCoordinates)
    {
      this.MachineHeadManufacturer = x.MachineAttachmentManufacturer;
      this.MachineHeadModel = Transform.To(x.MachineAttachmentModel);
    }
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
