namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineTotalHarvestedProductionType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineOperationalMonitoringType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineObjectGeographicalReportType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestingQualityControlType))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineHarvestedProductionType))]
  public class MachineWithHeadType :
    MachineType,
    IMachineWithHeadType,
    EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType
  {
    private string machineHeadManufacturerField;
    private MachineHeadModelType machineHeadModelField;

    IMachineHeadModelType EvdaNix.Schema.StanForD.StanForD2010.IMachineWithHeadType.MachineHeadModel
    {
      get => MachineHeadModel;
      set => MachineHeadModel = value as MachineHeadModelType;
    }

    public MachineWithHeadType()
    {
    }

    public MachineWithHeadType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineWithHeadType x)
      : base((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineType)x)
    {
      MachineHeadManufacturer = x.MachineHeadManufacturer;
      MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    public MachineWithHeadType(IMachineWithHeadType x)
      : base((IMachineType)x)
    {
      MachineHeadManufacturer = x.MachineHeadManufacturer;
      MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    public MachineWithHeadType(EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineWithHeadType x)
      : base((EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineType)x)
    {
      MachineHeadManufacturer = x.MachineHeadManufacturer;
      MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    public MachineWithHeadType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineWithHeadType x)
      : base((EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineType)x)
    {
      MachineHeadManufacturer = x.MachineHeadManufacturer;
      MachineHeadModel = Transform.To(x.MachineHeadModel);
    }

    public MachineWithHeadType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineWithAttachmentType x, ITrackCoordinatesOperationalMonitoringType[] trackCoordinates)
      : base((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineType)x, trackCoordinates)
    {
      MachineHeadManufacturer = x.MachineAttachmentManufacturer;
      MachineHeadModel = Transform.To(x.MachineAttachmentModel);
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string MachineHeadManufacturer
    {
      get
      {
        return machineHeadManufacturerField;
      }
      set
      {
        machineHeadManufacturerField = value;
        RaisePropertyChanged("MachineHeadManufacturer");
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public MachineHeadModelType MachineHeadModel
    {
      get
      {
        return machineHeadModelField;
      }
      set
      {
        machineHeadModelField = value;
        RaisePropertyChanged("MachineHeadModel");
      }
    }
  }
}
