/*
 * Picks the schema-version-specific reader for a forwarded production document. The byte array,
 * path and stream overloads all pass their input to MessageDocumentType.Deserialize with
 * DeserializeFunction. DeserializeFunction finds the version, maps 2.0 onto 2.1, and then calls
 * the matching reader for 2.1 through 4.1.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.Common
{
	public static class ForwardedProductionType
	{
		public static IForwardedProductionType Deserialize(byte[] data, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardedProductionType>(data, version, DeserializeFunction);
		}

		public static IForwardedProductionType Deserialize(string path, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardedProductionType>(path, version, DeserializeFunction);
		}

		public static IForwardedProductionType Deserialize(System.IO.Stream inStream, string version = null)
		{
			return MessageDocumentType.Deserialize<IForwardedProductionType>(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// Takes the caller's version if there is one, or else the one Serializer.GetVersion reads
		/// from the stream. The resolved value is also what gets passed to the chosen reader.
		/// </summary>
		internal static IForwardedProductionType DeserializeFunction(System.IO.Stream stream, string version = null)
		{
			if (version == null)
				version = Serializer.GetVersion(stream);

			// There is no 2.0 case, so a 2.0 document is read by the 2.1 reader. That reader is
			// also told the version is "2.1", not "2.0".
			if (version == "2.0")
				version = "2.1";

			switch (version)
			{
				case "2.1":
					return V2p1.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.0":
					return V3p0.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.1":
					return V3p1.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.2":
					return V3p2.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.3":
					return V3p3.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.4":
					return V3p4.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.5":
					return V3p5.ForwardedProductionType.Deserialize(stream, true, version);
				case "3.6":
					return V3p6.ForwardedProductionType.Deserialize(stream, true, version);
				case "4.0":
					return V4p0.ForwardedProductionType.Deserialize(stream, true, version);
				case "4.1":
					return V4p1.ForwardedProductionType.Deserialize(stream, true, version);
				default:
					// Any other version, such as "1.0" or a null from GetVersion, throws
					// NotImplementedException with that version as the message.
					throw new NotImplementedException(version);
			}
		}
	}
}
