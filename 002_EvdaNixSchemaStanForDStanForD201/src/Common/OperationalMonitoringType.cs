/*
 * Deserializes operational-monitoring messages into IOperationalMonitoringType, whatever StanForD
 * 2010 schema version they use. Byte-array, path and stream inputs all go to
 * MessageDocumentType.Deserialize along with the caller's version, which may be null, and the
 * DeserializeFunction callback. The callback settles the version, reading it from the stream with
 * Serializer.GetVersion when none was supplied and treating "2.0" as "2.1". It then calls the
 * Deserialize of the version-specific class, so the result's concrete type depends on the
 * document's version.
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
	public static class OperationalMonitoringType
	{
		public static IOperationalMonitoringType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IOperationalMonitoringType>
				(data, version, DeserializeFunction);
		}

		public static IOperationalMonitoringType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IOperationalMonitoringType>
				(path, version, DeserializeFunction);
		}

		public static IOperationalMonitoringType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IOperationalMonitoringType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// The stream and version come from MessageDocumentType.Deserialize. Each case passes true
		/// and the resolved version to the version class.
		/// </summary>
		internal static IOperationalMonitoringType DeserializeFunction(Stream stream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(stream);
			// Example: a detected "2.0" becomes "2.1", so V2p1.OperationalMonitoringType parses
			// the document.
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.0": return V3p0.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.1": return V3p1.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.2": return V3p2.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.3": return V3p3.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.4": return V3p4.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.5": return V3p5.OperationalMonitoringType.Deserialize(stream, true, version);
				case "3.6": return V3p6.OperationalMonitoringType.Deserialize(stream, true, version);
				case "4.0": return V4p0.OperationalMonitoringType.Deserialize(stream, true, version);
				case "4.1": return V4p1.OperationalMonitoringType.Deserialize(stream, true, version);
				// Versions with no case, for example "1.0", throw NotImplementedException carrying
				// that version text.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
