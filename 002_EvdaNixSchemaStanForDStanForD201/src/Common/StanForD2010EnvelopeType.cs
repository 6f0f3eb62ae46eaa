/*
 * Deserializes a StanForD 2010 envelope into IStanForD2010EnvelopeType by picking the class
 * generated for the document's schema version. Each of the byte-array, path and stream overloads
 * calls MessageDocumentType.Deserialize with its input, an optional version and
 * DeserializeFunction. That callback fills in a null version from the stream through
 * Serializer.GetVersion, treats "2.0" as "2.1", and switches on the exact version string to the
 * matching V2p1 through V4p1 class.
 */
using System;
using System.IO;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.Common
{
	public static class StanForD2010EnvelopeType
	{
		public static IStanForD2010EnvelopeType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IStanForD2010EnvelopeType>
				(data, version, DeserializeFunction);
		}

		public static IStanForD2010EnvelopeType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IStanForD2010EnvelopeType>
				(path, version, DeserializeFunction);
		}

		public static IStanForD2010EnvelopeType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IStanForD2010EnvelopeType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// Each version class here receives null as its third argument, not the resolved version,
		/// unlike the readers that pass the version on.
		/// </summary>
		internal static IStanForD2010EnvelopeType DeserializeFunction(Stream readStream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(readStream);
			// Example: a given version of "2.0" is rewritten so that the "2.1" case and
			// V2p1.StanForD2010EnvelopeType handle the stream.
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.0": return V3p0.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.1": return V3p1.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.2": return V3p2.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.3": return V3p3.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.4": return V3p4.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.5": return V3p5.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "3.6": return V3p6.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "4.0": return V4p0.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				case "4.1": return V4p1.StanForD2010EnvelopeType.Deserialize(readStream, true, null);
				// Unsupported versions throw, with the version string as the exception message.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
