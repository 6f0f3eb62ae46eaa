/*
 * Adds the interface plumbing and the cross-version constructors for the V3p2 species-group
 * definition used in operational monitoring. The explicit interface members pass through to the
 * concrete properties. The constructors build an instance from a V2p1, V3p0 or V4p0 source,
 * turning each nested value into its V3p2 form through Transform.To. The V3p0 and V4p0
 * constructors first hand the source to the base constructor. The V2p1 constructor does not, so it
 * sets the general species-group fields itself.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	public partial class SpeciesGroupDefinitionOperationalMonitoringType : EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType, ISpeciesGroupDefinitionOperationalMonitoringType {

		V3p0.IStemCodeType[] EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType.StemCode {
			get => StemCode;
			// The as cast keeps only arrays whose runtime type is StemCodeType[]. An
			// IStemCodeType[] array becomes null, even if every element in it is a StemCodeType.
			set => StemCode = value as StemCodeType[];
		}

		/// <summary>
		/// The remaining explicit members follow the same pattern: a value that is not of the
		/// matching concrete class is stored as null.
		/// </summary>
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

		public SpeciesGroupDefinitionOperationalMonitoringType() {}

		/// <summary>
		/// StemCode is never set from a V2p1 source, so it stays null.
		/// </summary>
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
			// The key is copied as-is, without any conversion.
			this.SpeciesGroupKey				= x.SpeciesGroupKey;
			this.Grades							= Transform.To(x.Grades);
			this.BarkFunction					= Transform.To(x.BarkFunction);
			this.SoundKnotFunction				= Transform.To(x.SoundKnotFunction);
			this.ButtEndProfileExtrapolation	= Transform.To(x.ButtEndProfileExtrapolation);
			this.EstonianVolumeParameters		= Transform.To(x.EstonianVolumeParameters);
		}

		/// <summary>
		/// base(x) runs before this body. If the base constructor sets any of the properties below,
		/// the values assigned here replace them.
		/// </summary>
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
			// The V4p0 model exposes stem codes as StemCodes, which is converted into this type's
			// StemCode.
			this.StemCode						= Transform.To(x.StemCodes);
			// Unlike the other two constructors, the key goes through ToStr instead of a direct
			// copy.
			this.SpeciesGroupKey				= StanForD2010.Transform.ToStr(x.SpeciesGroupKey);
		}
	}
}
