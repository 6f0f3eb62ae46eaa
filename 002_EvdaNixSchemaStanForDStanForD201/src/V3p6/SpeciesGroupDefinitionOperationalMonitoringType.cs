using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "urn:skogforsk:stanford2010")]
  public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, V3p0.ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringType,
    ICommonSpeciesGroupDefinitionType, IHasExtension, IHasSpeciesGroupUserID, IHasSpeciesGroupInfo, IHasSpeciesGroupVersion, ISpeciesGroupDefinitionOperationalMonitoringBase, IHasSpeciesGroupKey,
    V3p0.ICommonSpeciesGroupDefinitionType, V2p1.ICommonSpeciesGroupDefinitionBase, V3p0.ICommonSpeciesGroupDefinitionBase, V3p0.IHasSpeciesGroupInfo, V3p0.IHasSpeciesGroupVersion,
    V2p1.ISpeciesGroupDefinitionBase, V2p1.IHasSpeciesGroupUserID, V2p1.IHasSpeciesGroupKey {
    private DBHHeightType dBHHeightField;

    private GradesType gradesField;
    
    private BarkFunctionType barkFunctionField;
    
    private SoundKnotFunctionType soundKnotFunctionField;

    private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;

    private EstonianVolumeParametersType estonianVolumeParametersField;

    private StemCodeType[] stemCodeField;

    private string speciesGroupKeyField;

    #region ISpeciesGroupDefinitionOperationalMonitoringType Members
    V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCode {
      get { return StemCode; }
      set { StemCode = value as StemCodeType[]; }
    }
    IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight {
      get { return DBHHeight; }
      set { DBHHeight = value as DBHHeightType; }
    }
    IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades {
      get { return Grades; }
      set { Grades = value as GradesType; }
    }
    IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction {
      get { return BarkFunction; }
      set { BarkFunction = value as BarkFunctionType; }
    }
    ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction {
      get { return SoundKnotFunction; }
      set { SoundKnotFunction = value as SoundKnotFunctionType; }
    }
    IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation {
      get { return ButtEndProfileExtrapolation; }
      set { ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType; }
    }
    IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters {
      get { return EstonianVolumeParameters; }
      set { EstonianVolumeParameters = value as EstonianVolumeParametersType; }
    }
    #endregion

    public SpeciesGroupDefinitionOperationalMonitoringType() { }

    public SpeciesGroupDefinitionOperationalMonitoringType(V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
      SpeciesGroupModificationDate = Transform.To(x.SpeciesGroupModificationDate);
      SpeciesGroupUserID = Transform.To(x.SpeciesGroupUserID, false);
      SpeciesGroupName = x.SpeciesGroupName;
      SpeciesGroupInfo = Transform.To<InfoType>(x.SpeciesGroupInfo);
      SpeciesGroupVersion = Transform.To<VersionType>(x.SpeciesGroupVersion);
      DBHHeight = Transform.To(x.DBHHeight);
      StemTypeDefinition = Transform.To(x.StemTypeDefinition);
      LoggingOrganisation = Transform.To(x.LoggingOrganisation);
      Extension = Transform.To(x.Extension);
      SpeciesGroupKey = x.SpeciesGroupKey;
      Grades = Transform.To(x.Grades);
      BarkFunction = Transform.To(x.BarkFunction);
      SoundKnotFunction = Transform.To(x.SoundKnotFunction);
      ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
      EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
    }

    public SpeciesGroupDefinitionOperationalMonitoringType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x)
      : base(x) {
      DBHHeight = Transform.To(x.DBHHeight);
      Grades = Transform.To(x.Grades);
      BarkFunction = Transform.To(x.BarkFunction);
      SoundKnotFunction = Transform.To(x.SoundKnotFunction);
      ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
      EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
      StemCode = Transform.To(x.StemCode);
      SpeciesGroupKey = x.SpeciesGroupKey;
    }

    public SpeciesGroupDefinitionOperationalMonitoringType(V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x)
      : base(x) {
      DBHHeight = Transform.To(x.DBHHeight);
      Grades = Transform.To(x.Grades);
      BarkFunction = Transform.To(x.BarkFunction);
      SoundKnotFunction = Transform.To(x.SoundKnotFunction);
      ButtEndProfileExtrapolation = Transform.To(x.ButtEndProfileExtrapolation);
      EstonianVolumeParameters = Transform.To(x.EstonianVolumeParameters);
      StemCode = Transform.To(x.StemCodes);
      SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
    }

    /// <remarks/>
    [XmlElement(Order = 0)]
    public DBHHeightType DBHHeight {
      get { return dBHHeightField; }
      set {
        dBHHeightField = value;
        RaisePropertyChanged("DBHHeight");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 1)]
    public GradesType Grades {
      get { return gradesField; }
      set {
        gradesField = value;
        RaisePropertyChanged("Grades");
      }
    }
    
    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 2)]
    public BarkFunctionType BarkFunction {
      get { return barkFunctionField; }
      set {
        barkFunctionField = value;
        RaisePropertyChanged("BarkFunction");
      }
    }
    
    /// <remarks/>
    [XmlElement(Order = 3)]
    public SoundKnotFunctionType SoundKnotFunction {
      get { return soundKnotFunctionField; }
      set {
        soundKnotFunctionField = value;
        RaisePropertyChanged("SoundKnotFunction");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 4)]
    public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
      get { return buttEndProfileExtrapolationField; }
      set {
        buttEndProfileExtrapolationField = value;
        RaisePropertyChanged("ButtEndProfileExtrapolation");
      }
    }

    /// <remarks/>
    [XmlElement(Order = 5)]
    public EstonianVolumeParametersType EstonianVolumeParameters {
      get { return estonianVolumeParametersField; }
      set {
        estonianVolumeParametersField = value;
        RaisePropertyChanged("EstonianVolumeParameters");
      }
    }

    /// <remarks/>
    [XmlElement("StemCode", Order = 6)]
    public StemCodeType[] StemCode {
      get { return stemCodeField; }
      set {
        stemCodeField = value;
        RaisePropertyChanged("StemCode");
      }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger", Order = 7)]
    public string SpeciesGroupKey {
      get { return speciesGroupKeyField; }
      set {
        speciesGroupKeyField = value;
        RaisePropertyChanged("SpeciesGroupKey");
      }
    }
  }
}
