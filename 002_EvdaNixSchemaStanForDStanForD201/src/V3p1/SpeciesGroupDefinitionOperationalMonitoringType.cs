namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
	public class SpeciesGroupDefinitionOperationalMonitoringType : CommonSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringType {
		
		private DBHHeightType dBHHeightField;
		
		private GradesType gradesField;
		
		private BarkFunctionType barkFunctionField;
		
		private SoundKnotFunctionType soundKnotFunctionField;
		
		private ButtEndProfileExtrapolationType buttEndProfileExtrapolationField;
		
		private EstonianVolumeParametersType estonianVolumeParametersField;
		
		private StemCodeType[] stemCodeField;

		V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCode {
			get => StemCode;
			set => StemCode = value as StemCodeType[];
		}

		IDBHHeightType ISpeciesGroupDefinitionOperationalMonitoringType.DBHHeight {
			get => DBHHeight;
			set => DBHHeight = value as DBHHeightType;
		}

		IGradesType ISpeciesGroupDefinitionOperationalMonitoringType.Grades {
			get => Grades;
			set => Grades = value as GradesType;
		}

		IBarkFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.BarkFunction {
			get => BarkFunction;
			set => BarkFunction = value as BarkFunctionType;
		}
		
		ISoundKnotFunctionType ISpeciesGroupDefinitionOperationalMonitoringType.SoundKnotFunction {
			get => SoundKnotFunction;
			set => SoundKnotFunction = value as SoundKnotFunctionType;
		}
		
		IButtEndProfileExtrapolationType ISpeciesGroupDefinitionOperationalMonitoringType.ButtEndProfileExtrapolation {
			get => ButtEndProfileExtrapolation;
			set => ButtEndProfileExtrapolation = value as ButtEndProfileExtrapolationType;
		}
		
		IEstonianVolumeParametersType ISpeciesGroupDefinitionOperationalMonitoringType.EstonianVolumeParameters {
			get => EstonianVolumeParameters;
			set => EstonianVolumeParameters = value as EstonianVolumeParametersType;
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public DBHHeightType DBHHeight {
			get {
				return this.dBHHeightField;
			}
			set {
				this.dBHHeightField = value;
				this.RaisePropertyChanged("DBHHeight");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public GradesType Grades {
			get {
				return this.gradesField;
			}
			set {
				this.gradesField = value;
				this.RaisePropertyChanged("Grades");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public BarkFunctionType BarkFunction {
			get {
				return this.barkFunctionField;
			}
			set {
				this.barkFunctionField = value;
				this.RaisePropertyChanged("BarkFunction");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public SoundKnotFunctionType SoundKnotFunction {
			get {
				return this.soundKnotFunctionField;
			}
			set {
				this.soundKnotFunctionField = value;
				this.RaisePropertyChanged("SoundKnotFunction");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ButtEndProfileExtrapolationType ButtEndProfileExtrapolation {
			get {
				return this.buttEndProfileExtrapolationField;
			}
			set {
				this.buttEndProfileExtrapolationField = value;
				this.RaisePropertyChanged("ButtEndProfileExtrapolation");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public EstonianVolumeParametersType EstonianVolumeParameters {
			get {
				return this.estonianVolumeParametersField;
			}
			set {
				this.estonianVolumeParametersField = value;
				this.RaisePropertyChanged("EstonianVolumeParameters");
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("StemCode", Order=6)]
		public StemCodeType[] StemCode {
			get {
				return this.stemCodeField;
			}
			set {
				this.stemCodeField = value;
				this.RaisePropertyChanged("StemCode");
			}
		}
		
		private string speciesGroupKeyField;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
		public string SpeciesGroupKey {
			get {
				return this.speciesGroupKeyField;
			}
			set {
				this.speciesGroupKeyField = value;
				this.RaisePropertyChanged("SpeciesGroupKey");
			}
		}

		public SpeciesGroupDefinitionOperationalMonitoringType() {}

		public SpeciesGroupDefinitionOperationalMonitoringType(V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x) {
			this.SpeciesGroupModificationDate	= Transform.To(x.SpeciesGroupModificationDate);
			this.SpeciesGroupUserID				= Transform.To(x.SpeciesGroupUserID, false);
			this.SpeciesGroupName				= x.SpeciesGroupName;
			this.SpeciesGroupInfo				= Transform.To<InfoType>(x.SpeciesGroupInfo);
			this.SpeciesGroupVersion			= Transform.To<VersionType>(x.SpeciesGroupVersion);
			this.DBHHeight						= Transform.To(x.DBHHeight);
			this.StemTypeDefinition				= Transform.To(x.StemTypeDefinition);
			this.LoggingOrganisation			= Transform.To(x.LoggingOrganisation);
			this.Extension						= Transform.To(x.Extension);
			this.SpeciesGroupKey				= x.SpeciesGroupKey;
			this.Grades							= Transform.To(x.Grades);
			this.BarkFunction					= Transform.To(x.BarkFunction);
			this.SoundKnotFunction				= Transform.To(x.SoundKnotFunction);
			this.ButtEndProfileExtrapolation	= Transform.To(x.ButtEndProfileExtrapolation);
			this.EstonianVolumeParameters		= Transform.To(x.EstonianVolumeParameters);
		}

		public SpeciesGroupDefinitionOperationalMonitoringType(V3p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x) {
			this.DBHHeight						= Transform.To(x.DBHHeight);
			this.Grades							= Transform.To(x.Grades);
			this.BarkFunction					= Transform.To(x.BarkFunction);
			this.SoundKnotFunction				= Transform.To(x.SoundKnotFunction);
			this.ButtEndProfileExtrapolation	= Transform.To(x.ButtEndProfileExtrapolation);
			this.EstonianVolumeParameters		= Transform.To(x.EstonianVolumeParameters);
			this.StemCode						= Transform.To(x.StemCode);
			this.SpeciesGroupKey				= x.SpeciesGroupKey;
		}

		public SpeciesGroupDefinitionOperationalMonitoringType(V4p0.ISpeciesGroupDefinitionOperationalMonitoringType x) : base(x) {
			this.DBHHeight						= Transform.To(x.DBHHeight);
			this.Grades							= Transform.To(x.Grades);
			this.BarkFunction					= Transform.To(x.BarkFunction);
			this.SoundKnotFunction				= Transform.To(x.SoundKnotFunction);
			this.ButtEndProfileExtrapolation	= Transform.To(x.ButtEndProfileExtrapolation);
			this.EstonianVolumeParameters		= Transform.To(x.EstonianVolumeParameters);
			this.StemCode						= Transform.To(x.StemCodes);
			this.SpeciesGroupKey				= StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
		}
	}
}
