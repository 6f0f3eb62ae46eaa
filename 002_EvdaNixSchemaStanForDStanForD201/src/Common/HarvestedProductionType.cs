/*
 * Turns a harvested-production message of any supported StanForD 2010 schema version into an
 * IHarvestedProductionType. The three public overloads differ only in their input (bytes, file
 * path or open stream). All of them go through MessageDocumentType.Deserialize and pass
 * DeserializeFunction as the step that does the parsing. That function resolves the version,
 * reading it from the stream with Serializer.GetVersion when the caller gives none, and forwards
 * to the matching V2p1…V4p1 class.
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
	public static class HarvestedProductionType
	{
		public static IHarvestedProductionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IHarvestedProductionType>
				(data, version, DeserializeFunction);
		}

		public static IHarvestedProductionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IHarvestedProductionType>
				(path, version, DeserializeFunction);
		}

		public static IHarvestedProductionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IHarvestedProductionType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// The version passed on to the chosen class is the resolved one, so after the "2.0" remap
		/// the V2p1 reader receives "2.1".
		/// </summary>
		internal static IHarvestedProductionType DeserializeFunction(Stream stream, string version=null)
		{
			// Detection runs only for a null version. An explicit version is used as given, even
			// if it does not match the document, and picks that version's reader.
			if (version == null) version = Serializer.GetVersion(stream);
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.0": return V3p0.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.1": return V3p1.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.2": return V3p2.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.3": return V3p3.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.4": return V3p4.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.5": return V3p5.HarvestedProductionType.Deserialize(stream, true, version);
				case "3.6": return V3p6.HarvestedProductionType.Deserialize(stream, true, version);
				case "4.0": return V4p0.HarvestedProductionType.Deserialize(stream, true, version);
				case "4.1": return V4p1.HarvestedProductionType.Deserialize(stream, true, version);
				// This is reached by any string not listed, including a null result from
				// detection, because a null switch value matches no case.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
