/*
 * Deserializes a total-harvested-production message into ITotalHarvestedProductionType, choosing
 * the class for its StanForD 2010 schema version. Callers pass a byte array, file path or stream,
 * with an optional version. Each overload hands these, plus DeserializeFunction, to
 * MessageDocumentType.Deserialize. DeserializeFunction runs on a stream. It reads the version with
 * Serializer.GetVersion when none was given, maps "2.0" to "2.1", and calls the version class's
 * Deserialize with true and null.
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
	public static class TotalHarvestedProductionType
	{
		public static ITotalHarvestedProductionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<ITotalHarvestedProductionType>
				(data, version, DeserializeFunction);
		}
	
		public static ITotalHarvestedProductionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<ITotalHarvestedProductionType>
				(path, version, DeserializeFunction);
		}
	
		public static ITotalHarvestedProductionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<ITotalHarvestedProductionType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// The third argument to every version class is null rather than the resolved version. Only
		/// the switch uses the resolved version.
		/// </summary>
		internal static ITotalHarvestedProductionType DeserializeFunction(Stream readStream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(readStream);
			// Example: a caller passing "2.0" gets the result of
			// V2p1.TotalHarvestedProductionType, the same as a caller passing "2.1".
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.0": return V3p0.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.1": return V3p1.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.2": return V3p2.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.3": return V3p3.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.4": return V3p4.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.5": return V3p5.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "3.6": return V3p6.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "4.0": return V4p0.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				case "4.1": return V4p1.TotalHarvestedProductionType.Deserialize(readStream, true, null);
				// This is reached by any unmatched version, including a null result from
				// detection, because a null switch value matches no case.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
