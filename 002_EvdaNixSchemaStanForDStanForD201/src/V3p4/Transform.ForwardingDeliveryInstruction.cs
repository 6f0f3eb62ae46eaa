/*
 * Converts forwarding delivery instruction data from the StanForD 2010 V2.1, V3.0, V3.1, V3.6 and
 * V4.0 interfaces into new V3.4 objects, as extension methods on the static partial Transform
 * class. Most conversions come in two layers: a dispatcher takes a version-neutral interface,
 * switches on the runtime type and forwards to a version-specific overload, which builds the V3.4
 * object field by field and passes nested values through further To overloads. Converters return
 * null when StanForD2010.Transform.IsDefault flags the input, and dispatchers also return null
 * when no version pattern matches. Array overloads give a per-element lambda to the shared
 * StanForD2010.Transform.To helper. The forwarding instruction converter ties these together in
 * one object initializer.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	/// <summary>
	/// Convert StanForD 2010 data structures to StanForD 2010 V3.4.
	/// </summary>
	public static partial class Transform
	{
		/// <summary>
		/// Convert StanForD 2010 V3.1 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.1 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p1
			.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
		{
			// Guard used by every field-copying converter here: a value that
			// StanForD2010.Transform.IsDefault flags is not turned into an empty V3.4 object but
			// falls through to the null return below.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// V3.1 already carries every field the V3.4 classified product holds, including
				// ProductPresentationOrder, ProductDescription and ProductClass, so scalars are
				// assigned directly and only nested types go through the To overloads. The buyer
				// and species group user IDs go through the two-argument To with false, unlike the
				// V4.0 overloads, which use the generic To<V3p4.UserIDType>.
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To(x.ProductInfo),
					ProductVersion = To(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					ProductClass = x.ProductClass
				};
			}
			// Reached only when IsDefault flagged the input; callers get null rather than an
			// object with all fields unset.
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V4.0 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.IClassifiedProductDefinitionForwardingDeliveryInstructionType x)
		{
			// Same default check as the V3.1 overload; the input is read only after this passes.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// The field list matches the V3.1 overload except for SpeciesGroupUserID, which is
				// converted with the generic To<V3p4.UserIDType> instead of To(..., false). Keep
				// both overloads in step when a V3.4 field is added, or V3.1 and V4.0 input will
				// yield objects with different fields set.
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To(x.ProductInfo),
					ProductVersion = To(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To<V3p4.UserIDType>(x.SpeciesGroupUserID),
					ProductClass = x.ProductClass
				};
			}
			// Default input yields null, matching the other converters in this file.
			return null;
		}

		/// <summary>
		/// Convert species group definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType To(this
			ICommonSpeciesGroupDefinitionType x)
		{
			// Type patterns are tried top to bottom and the first match wins, so an object that
			// implemented more than one of these interfaces would go to the earliest case; V4.0 is
			// tested first. A null x matches no type pattern and falls through to the null return.
			switch((object)x)
			{
			// The pattern variable has the version-specific static type, so the call binds at
			// compile time to that version's overload rather than back to this dispatcher, which
			// avoids infinite recursion.
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.ICommonSpeciesGroupDefinitionType A:
				return To(A);
			case EvdaNix.Schema.StanForD.StanForD2010.V3p0
				.ICommonSpeciesGroupDefinitionType B:
				return To(B);
			// V2.1 is matched through ISpeciesGroupDefinitionType, an interface with a different
			// name from the one the later versions use; the cast to object above lets all three
			// patterns be tested against the same value.
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.ISpeciesGroupDefinitionType C:
				return To(C);
			}
			// Any implementation of ICommonSpeciesGroupDefinitionType that is not one of the three
			// listed versions is silently converted to null rather than raising an error.
			return null;
		}

		/// <summary>
		/// Convert species group definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.ISpeciesGroupDefinitionType x)
		{
			// A V2.1 species group is converted only when IsDefault does not flag it; otherwise
			// null.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Info and version go through the generic To<StanForD2010.V3p4.InfoType> and
				// To<V3p4.VersionType> overloads, while V3.0 and V4.0 use the plain To. No
				// SpeciesGroupPresentationOrder is assigned, so that property keeps whatever
				// default the V3.4 class gives it.
				return new V3p4.CommonSpeciesGroupDefinitionType()
				{
					SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					SpeciesGroupName = x.SpeciesGroupName,
					SpeciesGroupInfo = To<StanForD2010.V3p4.InfoType>(x.SpeciesGroupInfo),
					SpeciesGroupVersion = To<V3p4.VersionType>(x.SpeciesGroupVersion),
					StemTypeDefinition = To(x.StemTypeDefinition),
					LoggingOrganisation = To(x.LoggingOrganisation),
					Extension = To(x.Extension)
				};
			}
			// Default V2.1 input produces null.
			return null;
		}

		/// <summary>
		/// Convert species group definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.0 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p0
			.ICommonSpeciesGroupDefinitionType x)
		{
			// Default V3.0 input skips the copy and returns null.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Unlike the V2.1 path, V3.0 supplies SpeciesGroupPresentationOrder, copied as is,
				// and its info and version convert through the non-generic To overloads.
				return new V3p4.CommonSpeciesGroupDefinitionType()
				{
					SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					SpeciesGroupName = x.SpeciesGroupName,
					SpeciesGroupInfo = To(x.SpeciesGroupInfo),
					SpeciesGroupVersion = To(x.SpeciesGroupVersion),
					StemTypeDefinition = To(x.StemTypeDefinition),
					LoggingOrganisation = To(x.LoggingOrganisation),
					Extension = To(x.Extension),
					SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
				};
			}
			return null;
		}

		/// <summary>
		/// Convert species group definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.ICommonSpeciesGroupDefinitionType x)
		{
			// Default V4.0 input skips the copy and returns null.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Same fields as the V3.0 conversion; the only difference is that
				// SpeciesGroupUserID uses the generic To<V3p4.UserIDType> rather than To(...,
				// false).
				return new V3p4.CommonSpeciesGroupDefinitionType()
				{
					SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
					SpeciesGroupUserID = To<V3p4.UserIDType>(x.SpeciesGroupUserID),
					SpeciesGroupName = x.SpeciesGroupName,
					SpeciesGroupInfo = To(x.SpeciesGroupInfo),
					SpeciesGroupVersion = To(x.SpeciesGroupVersion),
					StemTypeDefinition = To(x.StemTypeDefinition),
					LoggingOrganisation = To(x.LoggingOrganisation),
					Extension = To(x.Extension),
					SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
				};
			}
			return null;
		}

		/// <summary>
		/// Array form of the species group dispatcher; the result element type is
		/// V3p4.CommonSpeciesGroupDefinitionType.
		/// </summary>
		public static V3p4.CommonSpeciesGroupDefinitionType[] To(this ICommonSpeciesGroupDefinitionType[] xs)
		{
			// The lambda's parameter type is written out so that To(x) binds to the interface
			// dispatcher above; the shared helper receives the array and this per-element
			// function, and how it treats a null or empty array is decided there.
			return StanForD2010.Transform.To(xs, (ICommonSpeciesGroupDefinitionType x) => To(x));
		}

		/// <summary>
		/// Convert delivery definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 delivery definition.</param>
		/// <returns>StanForD 2010 V3.4 delivery definition.</returns>
		public static V3p4.DeliveryDefinitionForwardingDeliveryInstructionType To(this
			IDeliveryDefinitionForwardingDeliveryInstructionType x)
		{
			// Same ordered type dispatch as the species group dispatcher: V4.0, then V3.0, then
			// V2.1, with null or unknown input returning null.
			switch((object)x)
			{
			// Each case calls the overload for its own version; reordering the cases changes which
			// overload handles an object that matches more than one pattern.
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.IDeliveryDefinitionForwardingDeliveryInstructionType A:
				return To(A);
			case EvdaNix.Schema.StanForD.StanForD2010.V3p0
				.IDeliveryDefinitionForwardingDeliveryInstructionType B:
				return To(B);
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.IDeliveryDefinitionForwardingDeliveryInstructionType C:
				return To(C);
			}
			return null;
		}

		/// <summary>
		/// Convert delivery definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 delivery definition.</param>
		/// <returns>StanForD 2010 V3.4 delivery definition.</returns>
		public static V3p4.DeliveryDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.IDeliveryDefinitionForwardingDeliveryInstructionType x)
		{
			// A V2.1 delivery definition is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// V2.1 has no presentation order, extension or description, so
				// DeliveryPresentationOrder, Extension and DeliveryDescription stay at the V3.4
				// class defaults. DeliveryDestination is converted by StanForD2010.Transform.To in
				// the shared class, not by an overload in this partial class, and ProductUserID
				// goes through the single-argument To, which for an IUserIDType array binds to the
				// array overload further down.
				return new V3p4.DeliveryDefinitionForwardingDeliveryInstructionType()
				{
					DeliveryUserID = To(x.DeliveryUserID, false),
					DeliveryName = x.DeliveryName,
					ModificationDate = To(x.ModificationDate),
					DeliveryInfo = To<StanForD2010.V3p4.InfoType>(x.DeliveryInfo),
					DeliveryVersion = To<V3p4.VersionType>(x.DeliveryVersion),
					DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
					Density = To(x.Density),
					ProductUserID = To(x.ProductUserID)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert delivery definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.0 delivery definition.</param>
		/// <returns>StanForD 2010 V3.4 delivery definition.</returns>
		public static V3p4.DeliveryDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p0
			.IDeliveryDefinitionForwardingDeliveryInstructionType x)
		{
			// A V3.0 delivery definition is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.DeliveryDefinitionForwardingDeliveryInstructionType()
				{
					DeliveryUserID = To(x.DeliveryUserID, false),
					DeliveryName = x.DeliveryName,
					ModificationDate = To(x.ModificationDate),
					DeliveryInfo = To(x.DeliveryInfo),
					DeliveryVersion = To(x.DeliveryVersion),
					DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
					Density = To(x.Density),
					DeliveryPresentationOrder = x.DeliveryPresentationOrder,
					Extension = To(x.Extension),
					DeliveryDescription = x.DeliveryDescription,
					ProductUserID = To(x.ProductUserID)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert delivery definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 delivery definition.</param>
		/// <returns>StanForD 2010 V3.4 delivery definition.</returns>
		public static V3p4.DeliveryDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.IDeliveryDefinitionForwardingDeliveryInstructionType x)
		{
			// A V4.0 delivery definition is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Density is the one field built from two source fields: ToDensity receives both
				// x.Density and x.ForwardingVolumeCategory, whereas the V2.1 and V3.0 paths
				// convert Density alone. User IDs use the generic To<V3p4.UserIDType>.
				return new V3p4.DeliveryDefinitionForwardingDeliveryInstructionType()
				{
					DeliveryUserID = To<V3p4.UserIDType>(x.DeliveryUserID),
					DeliveryName = x.DeliveryName,
					ModificationDate = To(x.ModificationDate),
					DeliveryInfo = To(x.DeliveryInfo),
					DeliveryVersion = To(x.DeliveryVersion),
					DeliveryDestination = StanForD2010.Transform.To(x.DeliveryDestination),
					Density = ToDensity(x.Density, x.ForwardingVolumeCategory),
					DeliveryPresentationOrder = x.DeliveryPresentationOrder,
					Extension = To(x.Extension),
					DeliveryDescription = x.DeliveryDescription,
					ProductUserID = To<V3p4.UserIDType>(x.ProductUserID)
				};
			}
			return null;
		}

		/// <summary>
		/// Array form of the delivery definition dispatcher, built the same way as the species
		/// group array overload.
		/// </summary>
		public static V3p4.DeliveryDefinitionForwardingDeliveryInstructionType[] To(this IDeliveryDefinitionForwardingDeliveryInstructionType[] xs)
		{
			return StanForD2010.Transform.To(xs, (IDeliveryDefinitionForwardingDeliveryInstructionType x) => To(x));
		}

		/// <summary>
		/// Convert forwarding instruction to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 forwarding instruction.</param>
		/// <returns>StanForD 2010 V3.4 forwarding instruction.</returns>
		public static V3p4.ForwardingDeliveryInstructionType To(this
			IForwardingDeliveryInstructionType x)
		{
			// No version dispatch happens here; the instruction is read through the
			// version-neutral interface and each member is converted by whatever overload its
			// declared type selects.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Header, product, species group and delivery definitions are converted
				// independently, so a default or unmatched element inside one of them becomes null
				// without affecting the others.
				return new V3p4.ForwardingDeliveryInstructionType()
				{
					ForwardingDeliveryInstructionHeader = To(x.ForwardingDeliveryInstructionHeader),
					ProductDefinition = To(x.ProductDefinition),
					SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
					DeliveryDefinition = To(x.DeliveryDefinition),
					Extension = To(x.Extension)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert product definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType To(this
			IProductDefinitionForwardingDeliveryInstructionType x)
		{
			// Only V4.0 and V2.1 product definitions are recognised; any other implementation, or
			// null, returns null.
			switch((object)x)
			{
			// V4.0 is tested first, so it takes precedence if an object matches both patterns.
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.IProductDefinitionForwardingDeliveryInstructionType A:
				return To(A);
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.IProductDefinitionForwardingDeliveryInstructionType B:
				return To(B);
			}
			return null;
		}

		/// <summary>
		/// Convert product definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.IProductDefinitionForwardingDeliveryInstructionType x)
		{
			// A V2.1 product definition wrapper is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ProductDefinitionForwardingDeliveryInstructionType()
				{
					Item = To(x.Item),
					ProductUserID = To(x.ProductUserID, false)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert product definition to StanForD 2010 V3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType To(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.IProductDefinitionForwardingDeliveryInstructionType x)
		{
			// A V4.0 product definition wrapper is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ProductDefinitionForwardingDeliveryInstructionType()
				{
					Item = To(x.Item),
					ProductUserID = To<V3p4.UserIDType>(x.ProductUserID)
				};
			}
			return null;
		}

		/// <summary>
		/// Array form of the product definition dispatcher, delegating per element to the interface
		/// overload through the shared helper.
		/// </summary>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType[] To(this IProductDefinitionForwardingDeliveryInstructionType[] xs)
		{
			return StanForD2010.Transform.To(xs, (IProductDefinitionForwardingDeliveryInstructionType x) => To(x));
		}

		/// <summary>
		/// Converts user ID arrays by applying the two-argument To with false to each element; the
		/// delivery converters reach this through their single-argument To(x.ProductUserID) calls.
		/// </summary>
		public static V3p4.UserIDType[] To(this IUserIDType[] xs)
		{
			// The explicit parameter type IUserIDType keeps the lambda bound to To(IUserIDType,
			// bool) and not to this array overload.
			return StanForD2010.Transform.To(xs, (IUserIDType x) => To(x, false));
		}

		/// <summary>
		/// Convert StanForD 2010 product instruction to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 product instruction.</param>
		/// <returns>StanForD 2010 V3.4 product instruction.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this
			IProductDefinitionProductInstructionType x)
		{
			// Maps product instruction definitions, not forwarding ones, onto the forwarding V3.4
			// type; V4.0 is matched before V2.1 and anything else returns null.
			switch((object)x)
			{
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.IProductDefinitionProductInstructionType A:
				return ToProductDefinitionForwardingDeliveryInstructionType(A);
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.IProductDefinitionProductInstructionType B:
				return ToProductDefinitionForwardingDeliveryInstructionType(B);
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V2.1 product instruction to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 product instruction.</param>
		/// <returns>StanForD 2010 V3.4 product instruction.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.IProductDefinitionProductInstructionType x)
		{
			// A V2.1 product instruction is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductUserID = To(x.ProductUserID, false),
					Item = ToClassifiedProductDefinitionForwardingDeliveryInstructionType(x.Item)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V4.0 product instruction to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 product instruction.</param>
		/// <returns>StanForD 2010 V3.4 product instruction.</returns>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType ToProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.IProductDefinitionProductInstructionType x)
		{
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductUserID = To<V3p4.UserIDType>(x.ProductUserID),
					Item = ToClassifiedProductDefinitionForwardingDeliveryInstructionType(x.Item)
				};
			}
			return null;
		}

		/// <summary>
		/// Array form of the product instruction conversion, giving the shared helper a lambda that
		/// calls the dispatcher above.
		/// </summary>
		public static V3p4.ProductDefinitionForwardingDeliveryInstructionType[] ToProductDefinitionForwardingDeliveryInstructionType(this IProductDefinitionProductInstructionType[] xs)
		{
			return StanForD2010.Transform.To(xs, (IProductDefinitionProductInstructionType x) => ToProductDefinitionForwardingDeliveryInstructionType(x));
		}

		/// <summary>
		/// Convert StanForD 2010 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this
			IClassifiedProductDefinitionProductInstructionType x)
		{
			// Four versions are recognised for classified product instructions, tried newest
			// first: V4.0, V3.1, V3.0, V2.1. An unmatched or null input returns null.
			switch((object)x)
			{
			// The method name is the same for every version overload, so the typed pattern
			// variable alone decides which one runs.
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.IClassifiedProductDefinitionProductInstructionType A:
				return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(A);
			case EvdaNix.Schema.StanForD.StanForD2010.V3p1
				.IClassifiedProductDefinitionProductInstructionType B:
				return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(B);
			case EvdaNix.Schema.StanForD.StanForD2010.V3p0
				.IClassifiedProductDefinitionProductInstructionType C:
				return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(C);
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.IClassifiedProductDefinitionProductInstructionType D:
				return ToClassifiedProductDefinitionForwardingDeliveryInstructionType(D);
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V2.1 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.IClassifiedProductDefinitionProductInstructionType x)
		{
			// A V2.1 classified product instruction is converted only if IsDefault does not flag
			// it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// V2.1 supplies no presentation order, description or product class, so those V3.4
				// properties keep their defaults. Info and version use the generic
				// To<V3p4.InfoType> and To<V3p4.VersionType>, as in the other V2.1 converters.
				// ProductCreationDate and ProductCreationDateSpecified are always copied together
				// so the flag matches the date it describes.
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To<V3p4.InfoType>(x.ProductInfo),
					ProductVersion = To<V3p4.VersionType>(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V3.0 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.0 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p0
			.IClassifiedProductDefinitionProductInstructionType x)
		{
			// A V3.0 classified product instruction is converted only if IsDefault does not flag
			// it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To(x.ProductInfo),
					ProductVersion = To(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false)
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V3.1 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.1 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p1
			.IClassifiedProductDefinitionProductInstructionType x)
		{
			// A V3.1 classified product instruction is converted only if IsDefault does not flag
			// it; the field mapping is the same as the V3.1 forwarding conversion at the top of
			// the class.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To(x.ProductInfo),
					ProductVersion = To(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					ProductClass = x.ProductClass
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V4.0 product definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V4.0 product definition.</param>
		/// <returns>StanForD 2010 V3.4 product definition.</returns>
		public static V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType ToClassifiedProductDefinitionForwardingDeliveryInstructionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V4p0
			.IClassifiedProductDefinitionProductInstructionType x)
		{
			// A V4.0 classified product instruction is converted only if IsDefault does not flag
			// it; apart from the generic user ID conversion its fields match the V3.1 mapping.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.ClassifiedProductDefinitionForwardingDeliveryInstructionType()
				{
					ProductName = x.ProductName,
					ModificationDate = To(x.ModificationDate),
					ProductInfo = To(x.ProductInfo),
					ProductVersion = To(x.ProductVersion),
					ProductBuyer = To(x.ProductBuyer, false),
					LoggingOrganisation = To(x.LoggingOrganisation),
					ProductDestination = To(x.ProductDestination),
					ProductGroupName = x.ProductGroupName,
					StemTypeCode = x.StemTypeCode,
					Extension = To(x.Extension),
					ProductPresentationOrder = x.ProductPresentationOrder,
					ProductDescription = x.ProductDescription,
					ProductCreationDate = x.ProductCreationDate,
					ProductCreationDateSpecified = x.ProductCreationDateSpecified,
					SpeciesGroupUserID = To<V3p4.UserIDType>(x.SpeciesGroupUserID),
					ProductClass = x.ProductClass
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V2.1 species group definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V2.1 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V2p1
			.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			// A V2.1 species group instruction is converted only if IsDefault does not flag it.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				// Unlike the V2.1 species group definition converter, this V2.1 instruction source
				// does provide SpeciesGroupPresentationOrder, so it is copied; info and version
				// still use the generic To<T> overloads.
				return new V3p4.CommonSpeciesGroupDefinitionType()
				{
					SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					SpeciesGroupName = x.SpeciesGroupName,
					SpeciesGroupInfo = To<V3p4.InfoType>(x.SpeciesGroupInfo),
					SpeciesGroupVersion = To<V3p4.VersionType>(x.SpeciesGroupVersion),
					StemTypeDefinition = To(x.StemTypeDefinition),
					LoggingOrganisation = To(x.LoggingOrganisation),
					Extension = To(x.Extension),
					SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 V3.0 species group definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 V3.0 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this
			EvdaNix.Schema.StanForD.StanForD2010.V3p0
			.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			// A V3.0 species group instruction is converted only if IsDefault does not flag it;
			// the mapping is the same as for the V3.0 species group definition.
			if (!StanForD2010.Transform.IsDefault(x))
			{
				return new V3p4.CommonSpeciesGroupDefinitionType()
				{
					SpeciesGroupModificationDate = To(x.SpeciesGroupModificationDate),
					SpeciesGroupUserID = To(x.SpeciesGroupUserID, false),
					SpeciesGroupName = x.SpeciesGroupName,
					SpeciesGroupInfo = To(x.SpeciesGroupInfo),
					SpeciesGroupVersion = To(x.SpeciesGroupVersion),
					StemTypeDefinition = To(x.StemTypeDefinition),
					LoggingOrganisation = To(x.LoggingOrganisation),
					Extension = To(x.Extension),
					SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder
				};
			}
			return null;
		}

		/// <summary>
		/// Convert StanForD 2010 species group definition to 3.4.
		/// </summary>
		/// <param name="x">StanForD 2010 species group definition.</param>
		/// <returns>StanForD 2010 V3.4 species group definition.</returns>
		public static V3p4.CommonSpeciesGroupDefinitionType ToCommonSpeciesGroupDefinitionType(this
			ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
		{
			// Recognises V4.0, V3.6, V3.0 and V2.1 species group instructions in that order, the
			// first matching pattern deciding the overload; null or another implementation gives
			// null.
			switch((object)x)
			{
			case EvdaNix.Schema.StanForD.StanForD2010.V4p0
				.ISpeciesGroupDefinitionSpeciesGroupInstructionType A:
				return ToCommonSpeciesGroupDefinitionType(A);
			// V3.6 is matched only here, so an object that also implemented the V4.0 interface
			// would be handled by the V4.0 case above instead.
			case EvdaNix.Schema.StanForD.StanForD2010.V3p6
				.ISpeciesGroupDefinitionSpeciesGroupInstructionType B:
				return ToCommonSpeciesGroupDefinitionType(B);
			case EvdaNix.Schema.StanForD.StanForD2010.V3p0
				.ISpeciesGroupDefinitionSpeciesGroupInstructionType C:
				return ToCommonSpeciesGroupDefinitionType(C);
			case EvdaNix.Schema.StanForD.StanForD2010.V2p1
				.ISpeciesGroupDefinitionSpeciesGroupInstructionType D:
				return ToCommonSpeciesGroupDefinitionType(D);
			}
			// Reached for null input and for any implementation outside the four listed versions.
			return null;
		}
	}
}
