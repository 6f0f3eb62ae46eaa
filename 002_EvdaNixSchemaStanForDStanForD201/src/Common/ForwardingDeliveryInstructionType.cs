/*
 * Picks the schema-version-specific reader for a forwarding delivery instruction document. The
 * public overloads accept bytes, a path or a stream and pass them to
 * MessageDocumentType.Deserialize with DeserializeFunction. That function settles the version and
 * calls one of ten version-specific readers. Version 2.0 has no reader of its own and is read as
 * 2.1.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.Common
{
	public static class ForwardingDeliveryInstructionType
	{
		public static IForwardingDeliveryInstructionType Deserialize(byte[] data, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardingDeliveryInstructionType>(data, version, DeserializeFunction);
		}

		public static IForwardingDeliveryInstructionType Deserialize(string path, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardingDeliveryInstructionType>(path, version, DeserializeFunction);
		}

		public static IForwardingDeliveryInstructionType Deserialize(System.IO.Stream inStream, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardingDeliveryInstructionType>(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// The version comes from the argument, or from the stream when the argument is null. It is
		/// then normalised and used both to choose the reader and as that reader's version
		/// argument.
		/// </summary>
		internal static IForwardingDeliveryInstructionType DeserializeFunction(System.IO.Stream stream, string version = null)
		{
			if (version == null)
				version = Serializer.GetVersion(stream);

			// This rewrite comes before the switch, so "2.0" lands in the "2.1" case. The V2p1
			// reader then receives "2.1".
			if (version == "2.0")
				version = "2.1";

			switch (version)
			{
				case "2.1":
					return V2p1.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.0":
					return V3p0.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.1":
					return V3p1.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.2":
					return V3p2.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.3":
					return V3p3.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.4":
					return V3p4.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.5":
					return V3p5.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "3.6":
					return V3p6.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "4.0":
					return V4p0.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				case "4.1":
					return V4p1.ForwardingDeliveryInstructionType.Deserialize(stream, true, version);
				default:
					// Versions outside 2.0–4.1 throw NotImplementedException carrying the version
					// string. No partial result is returned.
					throw new NotImplementedException(version);
			}
		}
	}
}
