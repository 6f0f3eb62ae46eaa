/*
 * Converts StanForD2010 schema objects from other schema versions (V2p1, V3p0, V3p2, V3p6, V4p0),
 * and from version-neutral interfaces, into the concrete V3p4 classes through extension methods
 * all named To, and also maps enums in both directions. A call on a shared base interface goes
 * through a type switch that picks the versioned overload. That overload then builds the V3p4
 * object field by field, calling other To overloads for nested members and helpers on the alias F
 * for defaults, strings, required values, first elements and arrays. Array overloads pass each
 * element to a single-element converter through F.To. The static type of the argument decides
 * which path runs, so a new source version needs both a switch case and an overload. The
 * converters keep no state of their own.
 */
using F = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
	public static partial class Transform {

		#region ScaleDefinitionType
		/// <summary>
		/// Returns null when F.IsDefault flags the source. Otherwise the key goes through F.ToStr,
		/// the ID, model and application version are wrapped in F.IsRequired, and the category and
		/// certificate are converted by their own overloads.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.ScaleDefinitionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IScaleDefinitionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.ScaleDefinitionType {
				ScaleKey = F.ToStr( x.ScaleKey ),
				ScaleID = F.IsRequired( x.ScaleID ),
				ScaleModel = F.IsRequired( x.ScaleModel ),
				ScaleCategory = To( x.ScaleCategory ),
				ScaleApplicationVersion = F.IsRequired( x.ScaleApplicationVersion ),
				ScaleCertificate = F.To( x.ScaleCertificate )
			};
		/// <summary>
		/// Maps an array of V3p4 scale-definition interfaces through F.To, applying To() to each
		/// element to get the concrete class.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.ScaleDefinitionType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IScaleDefinitionType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.IScaleDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.ScaleDefinitionType>
				( xs, x => x.To() );
		#endregion

		#region Skogforsk2004ScotsPineType
		/// <summary>
		/// Builds the V3p4 Scots pine bark parameters from a V4p0 non-linear latitude source. A
		/// default source yields Skogforsk2004ScotsPineType.Empty() rather than null, so callers of
		/// this overload get the Empty() result instead of a missing value.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.INonLinearLatitudeType x ) =>
			F.IsDefault( x ) ? EvdaNix.Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType.Empty() :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType {
				Latitude = x.Latitude,
				LatitudeSpecified = x.LatitudeSpecified
			};
		/// <summary>
		/// Copies the same two fields from the version-neutral interface, but here a default source
		/// returns null. Latitude and LatitudeSpecified are copied together so the specified flag
		/// keeps matching the value.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISkogforsk2004ScotsPineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.Skogforsk2004ScotsPineType {
				Latitude = x.Latitude,
				LatitudeSpecified = x.LatitudeSpecified
			};
		#endregion

		#region SoundKnotFunctionType
		/// <summary>
		/// Copies the sound knot constants, grade and restriction flag as they are. Only
		/// GradeIncluded needs a conversion, which F.To performs.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SoundKnotFunctionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISoundKnotFunctionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SoundKnotFunctionType {
				ConstantA = x.ConstantA,
				FactorB = x.FactorB,
				FactorC = x.FactorC,
				ToleranceD = x.ToleranceD,
				SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
				GradeIncluded = F.To( x.GradeIncluded ),
				modificationRestricted = x.modificationRestricted
			};
		#endregion

		#region SpeciesGroupDefinitionWithDetailsAndKeyType
		/// <summary>To latest of last version</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType x ) {
				// Type patterns are tested from top to bottom and the first match wins, so an
				// object that implements both the V4p0 interface and an older one goes through the
				// V4p0 overload. A null argument matches no type pattern and falls through to the
				// null return, as does an implementation of any version not listed.
				switch( x ) {
					case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType a: return a.To();
				}
				return null;
			}
		/// <summary>
		/// For a V2p1 source, Info and Version call the generic To with an explicit V3p4 target
		/// type. StemCode is not assigned because this source has no such member, so the property
		/// keeps its default.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType {
				SpeciesGroupModificationDate = To( x.SpeciesGroupModificationDate ),
				SpeciesGroupUserID = To( x.SpeciesGroupUserID ),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.InfoType>( x.SpeciesGroupInfo ),
				SpeciesGroupVersion = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.VersionType>( x.SpeciesGroupVersion ),
				StemTypeDefinition = To( x.StemTypeDefinition ),
				LoggingOrganisation = To( x.LoggingOrganisation ),
				Extension = To( x.Extension ),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To( x.DBHHeight ),
				Grades = To( x.Grades ),
				BarkFunction = To( x.BarkFunction ),
				SoundKnotFunction = To( x.SoundKnotFunction ),
				ButtEndProfileExtrapolation = To( x.ButtEndProfileExtrapolation ),
				EstonianVolumeParameters = To( x.EstonianVolumeParameters ),
				SpeciesGroupKey = x.SpeciesGroupKey
			};
		/// <summary>
		/// A V3p0 source maps the same fields as V2p1 plus StemCode, and Info and Version are
		/// converted without an explicit type argument.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType {
				SpeciesGroupModificationDate = To( x.SpeciesGroupModificationDate ),
				SpeciesGroupUserID = To( x.SpeciesGroupUserID ),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To( x.SpeciesGroupInfo ),
				SpeciesGroupVersion = To( x.SpeciesGroupVersion ),
				StemTypeDefinition = To( x.StemTypeDefinition ),
				LoggingOrganisation = To( x.LoggingOrganisation ),
				Extension = To( x.Extension ),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To( x.DBHHeight ),
				Grades = To( x.Grades ),
				BarkFunction = To( x.BarkFunction ),
				SoundKnotFunction = To( x.SoundKnotFunction ),
				ButtEndProfileExtrapolation = To( x.ButtEndProfileExtrapolation ),
				EstonianVolumeParameters = To( x.EstonianVolumeParameters ),
				StemCode = To( x.StemCode ),
				SpeciesGroupKey = x.SpeciesGroupKey
			};
		/// <summary>
		/// A V3p6 source maps field for field like the V3p0 overload, and each nested member picks
		/// its converter from its own static type.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType {
				SpeciesGroupModificationDate = To( x.SpeciesGroupModificationDate ),
				SpeciesGroupUserID = To( x.SpeciesGroupUserID ),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To( x.SpeciesGroupInfo ),
				SpeciesGroupVersion = To( x.SpeciesGroupVersion ),
				StemTypeDefinition = To( x.StemTypeDefinition ),
				LoggingOrganisation = To( x.LoggingOrganisation ),
				Extension = To( x.Extension ),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To( x.DBHHeight ),
				Grades = To( x.Grades ),
				BarkFunction = To( x.BarkFunction ),
				SoundKnotFunction = To( x.SoundKnotFunction ),
				ButtEndProfileExtrapolation = To( x.ButtEndProfileExtrapolation ),
				EstonianVolumeParameters = To( x.EstonianVolumeParameters ),
				StemCode = To( x.StemCode ),
				SpeciesGroupKey = x.SpeciesGroupKey
			};
		/// <summary>
		/// The elements are typed as the base interface, so each x.To() binds to the dispatcher
		/// above and the runtime version of the element picks the converter. For an element of an
		/// unlisted version, the dispatcher returns null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType>
				( xs, x => x.To() );
		/// <summary>
		/// Here the element type is already V3p0, so x.To() binds straight to the V3p0 overload and
		/// skips the type switch.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType>
				( xs, x => x.To() );
		/// <summary>
		/// Dispatcher for the interface that carries bark functions. Only the V4p0 implementation
		/// is recognised, and anything else, null included, returns null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x ) {
				switch( x ) {
					case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType a: return a.To();
				}
				return null;
			}
		/// <summary>
		/// Converts V4p0 down to V3p4. The user ID uses the generic To with V3p4.UserIDType as the
		/// target, and the key goes through F.ToStr. BarkFunction keeps only the element that
		/// F.First returns from x.BarkFunction, cast to V4p0.IBarkFunctionType so that overload is
		/// chosen. StemCode is filled from the StemCodes container through the IStemCodesType
		/// overload.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType {
				SpeciesGroupModificationDate = To( x.SpeciesGroupModificationDate ),
				SpeciesGroupUserID = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType>( x.SpeciesGroupUserID ),
				SpeciesGroupName = x.SpeciesGroupName,
				SpeciesGroupInfo = To( x.SpeciesGroupInfo ),
				SpeciesGroupVersion = To( x.SpeciesGroupVersion ),
				StemTypeDefinition = To( x.StemTypeDefinition ),
				LoggingOrganisation = To( x.LoggingOrganisation ),
				Extension = To( x.Extension ),
				SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
				DBHHeight = To( x.DBHHeight ),
				Grades = To( x.Grades ),
				BarkFunction = To( (EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType)F.First( x.BarkFunction ) ),
				SoundKnotFunction = To( x.SoundKnotFunction ),
				ButtEndProfileExtrapolation = To( x.ButtEndProfileExtrapolation ),
				EstonianVolumeParameters = To( x.EstonianVolumeParameters ),
				StemCode = To( x.StemCodes ),
				SpeciesGroupKey = F.ToStr( x.SpeciesGroupKey )
			};
		/// <summary>
		/// Array form for the bark-function interface, which sends each element through the
		/// dispatcher of this group.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.SpeciesGroupDefinitionWithDetailsAndKeyType>
				( xs, x => x.To() );
		#endregion
		#region StemCodeType
		/// <summary>
		/// Copies the value and the modificationRestricted flag, and returns null when F.IsDefault
		/// flags the source.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemCodeType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType {
				modificationRestricted = x.modificationRestricted,
				Value = x.Value
			};
		/// <summary>
		/// Array form for individual stem codes, mapped one element at a time through F.To.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemCodeType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.IStemCodeType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType>
				( xs, x => x.To() );
		/// <summary>
		/// Turns a stem code container into an array. Each entry y becomes a StemCodeType holding
		/// y's Value and the container's modificationRestricted flag, so every element shares one
		/// flag. A null container or a null StemCode list gives null through the ?. chain, and a
		/// null entry still produces an element whose Value is null. Example: a container with the
		/// flag true and the values A and B yields two elements, both flagged true.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemCodesType x ) =>
			x?.StemCode?.To<EvdaNix.Schema.StanForD.StanForD2010.IStemCodeSpeciesGroupDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType>( y => new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemCodeType() { Value = y?.Value, modificationRestricted = x.modificationRestricted } );
		#endregion
		#region StemGradeType
		/// <summary>To latest</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemGradeType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemGradeType x ) =>
			F.IsDefault( x ) ? EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemGradeType.GetDefault() :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemGradeType {
				GradeValue = To( x.GradeValue )
			};
		/// <summary>
		/// Unlike the other array overloads, this one passes StemGradeType.GetDefault() to F.To as
		/// a third argument. The single-element overload above also returns GetDefault() instead of
		/// null for a default source, and converts GradeValue through its own overload.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemGradeType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemGradeType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.IStemGradeType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemGradeType>
				( xs, x => x.To(), StemGradeType.GetDefault() );
		#endregion
		#region StemTypeDefinitionType
		/// <summary>To latest</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType {
				StemTypeCode = F.IsRequired( x.StemTypeCode ),
				StemTypeName = F.IsRequired( x.StemTypeName ),
			};
		/// <summary>
		/// Array form for stem type definitions. The single-element overload above returns null for
		/// a default source and wraps both the code and the name in F.IsRequired.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.IStemTypeDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.StemTypeDefinitionType>
				( xs, x => x.To() );
		#endregion
		#region SubObjectDefinitionType
		/// <summary>
		/// Picks the versioned sub-object converter from the runtime type of x.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType x ) {
				// V4p0 is tested before V2p1. A value that matches neither case, or a null
				// argument, falls through to the null return.
				switch( x ) {
					case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType a: return a.To();
				}
				return null;
			}
		/// <summary>
		/// A V2p1 source copies the name, the area and the area's specified flag. The user ID,
		/// logging form, real estate ID and extension go through their own overloads.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType {
				SubObjectUserID = To( x.SubObjectUserID ),
				SubObjectName = x.SubObjectName,
				SubObjectArea = x.SubObjectArea,
				SubObjectAreaSpecified = x.SubObjectAreaSpecified,
				LoggingForm = To( x.LoggingForm ),
				RealEstateIDSubObject = To( x.RealEstateIDSubObject ),
				Extension = To( x.Extension ),
			};
		/// <summary>
		/// The V4p0 source differs from V2p1 only in naming the V3p4 target type on the generic To
		/// calls for the user ID and the real estate ID.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType {
				SubObjectUserID = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType>( x.SubObjectUserID ),
				SubObjectName = x.SubObjectName,
				SubObjectArea = x.SubObjectArea,
				SubObjectAreaSpecified = x.SubObjectAreaSpecified,
				LoggingForm = To( x.LoggingForm ),
				RealEstateIDSubObject = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.RealEstateIDObjectType>( x.RealEstateIDSubObject ),
				Extension = To( x.Extension ),
			};
		/// <summary>
		/// Array form for sub-objects, with each element sent through the dispatcher above.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionType>
				( xs, x => x.To() );
		#endregion
		#region SubObjectDefinitionMachineType
		/// <summary>To latest of last</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType x ) {
				// Uses the same first-match order as the other dispatchers: V4p0 before V2p1, and
				// null for anything else.
				switch( x ) {
					case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType a: return a.To();
				}
				return null;
			}
		/// <summary>
		/// Machine variant of the V2p1 sub-object mapping, which also copies the key directly.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISubObjectDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType {
				SubObjectUserID = To( x.SubObjectUserID ),
				SubObjectName = x.SubObjectName,
				SubObjectArea = x.SubObjectArea,
				SubObjectAreaSpecified = x.SubObjectAreaSpecified,
				LoggingForm = To( x.LoggingForm ),
				RealEstateIDSubObject = To( x.RealEstateIDSubObject ),
				Extension = To( x.Extension ),
				SubObjectKey = x.SubObjectKey
			};
		/// <summary>
		/// In the V4p0 machine variant, SubObjectKey goes through F.ToStr, whereas the V2p1
		/// overload assigns it directly.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISubObjectDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType {
				SubObjectUserID = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType>( x.SubObjectUserID ),
				SubObjectName = x.SubObjectName,
				SubObjectArea = x.SubObjectArea,
				SubObjectAreaSpecified = x.SubObjectAreaSpecified,
				LoggingForm = To( x.LoggingForm ),
				RealEstateIDSubObject = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.RealEstateIDObjectType>( x.RealEstateIDSubObject ),
				Extension = To( x.Extension ),
				SubObjectKey = F.ToStr( x.SubObjectKey )
			};
		/// <summary>
		/// Array form for machine sub-objects, with each element sent through the dispatcher above.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType[]
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType[] xs ) =>
			F.To<EvdaNix.Schema.StanForD.StanForD2010.ISubObjectDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.SubObjectDefinitionMachineType>
				( xs, x => x.To() );
		#endregion

		#region SwedishZaccoType
		/// <summary>
		/// Extracts Swedish Zacco bark constants from a consolidated function. The result is null
		/// unless the source is not default and F.IsSwedishZacco accepts it. Only a0 and b0 are
		/// read: a0 becomes ConstantA and b0 becomes FactorB.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IConsolidatedFunctionType x ) =>
			F.IsDefault( x ) || !F.IsSwedishZacco( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType {
				ConstantA = x.a0,
				FactorB = x.b0
			};
		/// <summary>
		/// When the source is the dedicated Zacco interface, a default source yields
		/// SwedishZaccoType.GetDefault() rather than null.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType
			To( this EvdaNix.Schema.StanForD.StanForD2010.ISwedishZaccoType x ) =>
			F.IsDefault( x ) ? EvdaNix.Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType.GetDefault() :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.SwedishZaccoType {
				ConstantA = x.ConstantA,
				FactorB = x.FactorB
			};
		#endregion
		#region UnclassifiedProductDefinitionMachineType
		/// <summary>To latest of last version</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType x ) {
				// Checked newest first: V4p0, V3p2, V3p0, then V2p1. The first interface the
				// object implements decides the converter, and no match returns null.
				switch( x ) {
					case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType a: return a.To();
					case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType a: return a.To();
				}
				return null;
			}
		/// <summary>
		/// A V2p1 source has no species group key, so SpeciesGroupKey stays unset. Info and Version
		/// use the generic To with explicit V3p4 targets.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IUnclassifiedProductDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType {
				ProductName = x.ProductName,
				ModificationDate = To( x.ModificationDate ),
				ProductInfo = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.InfoType>( x.ProductInfo ),
				ProductVersion = To<EvdaNix.Schema.StanForD.StanForD2010.V3p4.VersionType>( x.ProductVersion ),
				Extension = To( x.Extension ),
				ProductGroupName = x.ProductGroupName
			};
		/// <summary>
		/// A V3p0 source maps the same fields as V2p1, again without a species group key.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType {
				ProductName = x.ProductName,
				ModificationDate = To( x.ModificationDate ),
				ProductInfo = To( x.ProductInfo ),
				ProductVersion = To( x.ProductVersion ),
				Extension = To( x.Extension ),
				ProductGroupName = x.ProductGroupName
			};
		/// <summary>
		/// A V3p2 source adds SpeciesGroupKey, which is copied directly.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType {
				ProductName = x.ProductName,
				ModificationDate = To( x.ModificationDate ),
				ProductInfo = To( x.ProductInfo ),
				ProductVersion = To( x.ProductVersion ),
				Extension = To( x.Extension ),
				ProductGroupName = x.ProductGroupName,
				SpeciesGroupKey = x.SpeciesGroupKey
			};
		/// <summary>
		/// A V4p0 source sets SpeciesGroupKey only when SpeciesGroupKeySpecified is true, and
		/// converts it with F.ToStr. Otherwise the key is null, so a key whose specified flag is
		/// false is dropped even if the field holds a value.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UnclassifiedProductDefinitionMachineType {
				ProductName = x.ProductName,
				ModificationDate = To( x.ModificationDate ),
				ProductInfo = To( x.ProductInfo ),
				ProductVersion = To( x.ProductVersion ),
				Extension = To( x.Extension ),
				ProductGroupName = x.ProductGroupName,
				SpeciesGroupKey = x.SpeciesGroupKeySpecified ? F.ToStr( x.SpeciesGroupKey ) : null
			};
		#endregion

		#region UserIDType
		/// <summary>
		/// The required flag decides what a default source becomes. Example: To(x) on a default x
		/// gives null, while To(x, true) gives a new UserIDType whose agency, agencySpecified and
		/// Value are left unset. A source that is not default copies Value and agencySpecified and
		/// converts agency through its To overload.
		/// </summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IUserIDType x, bool required = false ) =>
			F.IsDefault( x ) ? ( required ? new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType() : null ) :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.UserIDType {
				agency = To( x.agency ),
				agencySpecified = x.agencySpecified,
				Value = x.Value
			};
		#endregion
		#region VersionType
		/// <summary>To latest</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.VersionType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IVersionType x ) =>
			F.IsDefault( x ) ? null :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.VersionType {
				modificationRestricted = x.modificationRestricted,
				Value = x.Value
			};
		#endregion
		#region VolumeDiameterCategoryBaseType
		/// <summary>To latest</summary>
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryBaseType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IVolumeDiameterCategoryBaseType x ) =>
			F.IsDefault( x ) ? EvdaNix.Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryBaseType.GetDefault() :
			new EvdaNix.Schema.StanForD.StanForD2010.V3p4.VolumeDiameterCategoryBaseType {
				volumeDiameterTopPosition = x.volumeDiameterTopPosition,
				Value = To( x.Value )
			};
		#endregion

		//
		// EnumTo...
		//
		#region AgencyType
		public static EvdaNix.Schema.StanForD.StanForD2010.IAgencyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.V3p4.AgencyType x ) {
				// Maps each V3p4 agency value to the version-neutral value of the same name. Any
				// other value, such as an integer cast to the enum, throws NotSupportedException
				// with the type and name from EnumHelper.
				switch( x ) {
					case AgencyType.Buyer: return IAgencyType.Buyer;
					case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
					case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
					case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
					case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
					case AgencyType.Other: return IAgencyType.Other;
					case AgencyType.Seller: return IAgencyType.Seller;
					default: throw new System.NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
				}
			}
		/// <summary>
		/// Reverse mapping over the same seven names. An unknown value throws rather than falling
		/// back to a default.
		/// </summary>
		public static AgencyType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IAgencyType x ) {
				switch( x ) {
					case IAgencyType.Buyer: return AgencyType.Buyer;
					case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
					case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
					case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
					case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
					case IAgencyType.Other: return AgencyType.Other;
					case IAgencyType.Seller: return AgencyType.Seller;
					default: throw new System.NotSupportedException( EnumHelper.GetTypeAndNameOf( x ) );
				}
			}
		#endregion
		#region BarkFunctionCategoryType
		public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.BarkFunctionCategoryType
			To( this EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionCategoryType x ) {
				// Unlike the agency mappings, an unlisted category does not throw. It falls to the
				// default branch and maps to None, the same result as an explicit None.
				switch( x ) {
					case IBarkFunctionCategoryType.None: return BarkFunctionCategoryType.None;
					case IBarkFunctionCategoryType.SwedishZacco: return BarkFunctionCategoryType.SwedishZacco;
					case IBarkFunctionCategoryType.German: return BarkFunctionCategoryType.German;
					case IBarkFunctionCategoryType.GermanDistanceBased: return BarkFunctionCategoryType.GermanDistanceBased;
					case IBarkFunctionCategoryType.Skogforsk2004Scotspine: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
					case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce: return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
					case IBarkFunctionCategoryType.LogisticTypeBarkModel: return BarkFunctionCategoryType.LogisticTypeBarkModel;
					default: return BarkFunctionCategoryType.None;
				}
			}
		#endregion
	}
}
