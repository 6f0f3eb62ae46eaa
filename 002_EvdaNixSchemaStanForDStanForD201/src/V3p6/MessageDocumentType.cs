/*
 * Entry point for schema version 3.6 messages. It lists the root document types and resolves a
 * type by name. It hands type detection, deserialization and transformation to the shared
 * StanForD2010 helpers, supplying its own name lookup and the To dispatcher. The byte-array and
 * file overloads pass this class's Deserialize to the shared helper as a callback.
 */
using System;
using System.IO;
using System.Text;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
	public static class MessageDocumentType
	{
		public const string Version = "3.6";
		public const string SchemaVersion = "V3p6";

		/// <summary>
		/// Only the types listed here can be found by GetTypeByName, and therefore by
		/// GetMessageType and the stream Deserialize, which use it for lookup.
		/// </summary>
		static readonly RootTypes _rootTypes = new RootTypes
		{
			typeof(FelledBunchedProductionType),
			typeof(FellingBunchingQualityControlType),
			typeof(FellingBunchingObjectInstructionType),
			typeof(StanForD2010EnvelopeAcknowledgementType),
			typeof(StanForD2010EnvelopeType),
			typeof(ForwardingDeliveryInstructionType),
			typeof(ForwardingObjectInstructionType),
			typeof(ForwardedProductionType),
			typeof(ForwardingQualityControlType),
			typeof(HarvestedProductionType),
			typeof(HarvestedProductionType),
			typeof(HarvestingQualityControlType),
			typeof(ObjectGeographicalInstructionType),
			typeof(ObjectGeographicalReportType),
			typeof(ObjectInstructionType),
			typeof(OperationalMonitoringType),
			typeof(ProductInstructionType),
			typeof(SpeciesGroupInstructionType),
			typeof(UserDefinedDataInstructionType),
			typeof(TotalHarvestedProductionType),
		};

		public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;
		public static Type GetTypeByName(string name) => _rootTypes.Get(name);
		/// <summary>
		/// Dispatches on the runtime interface, and the first matching case wins, so a type
		/// implementing several of these interfaces takes the earliest. Inside each case o has the
		/// specific interface type, so o.To() binds to that interface's overload rather than
		/// calling back into this method. Null returns null; any other type throws
		/// NotImplementedException naming it.
		/// </summary>
		public static IMessageDocumentType To(this IMessageDocumentType x)
		{
			if (x == null) return null;
			switch (x)
			{
				case IFellingBunchingObjectInstructionType o: return o.To();
				case IStanForD2010EnvelopeType o: return o.To();
				case IForwardingDeliveryInstructionType o: return o.To();
				case IForwardingObjectInstructionType o: return o.To();
				case IForwardedProductionType o: return o.To();
				case IHarvestedProductionType o: return o.To();
				case IHarvestingQualityControlType o: return o.To();
				case IObjectInstructionType o: return o.To();
				case IOperationalMonitoringType o: return o.To();
				case IProductInstructionType o: return o.To();
				case ISpeciesGroupInstructionType o: return o.To();
				case ITotalHarvestedProductionType o: return o.To();
				default: throw new NotImplementedException(x.GetType().FullName);
			};
		}

		public static Type GetMessageType(Stream s) => StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);
		public static IMessageDocumentType Deserialize(Stream data) => StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;
		public static IMessageDocumentType Deserialize(byte[] data) => StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);
		public static IMessageDocumentType Deserialize(string file) => StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);
		/// <summary>
		/// With isBase64 the string is decoded from base64, and malformed input throws
		/// FormatException; otherwise its UTF-8 bytes are parsed directly.
		/// </summary>
		public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) => Deserialize(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s));
		/// <summary>
		/// Supplies this version's number and the To dispatcher to the shared transform.
		/// </summary>
		public static string Transform(string s, bool isBase64) => StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
	}
}
