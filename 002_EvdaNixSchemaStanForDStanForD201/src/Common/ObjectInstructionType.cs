/*
 * Deserializes an object-instruction message into IObjectInstructionType by choosing the class for
 * its StanForD 2010 schema version. Callers use one of three Deserialize overloads, and each
 * delegates to the generic MessageDocumentType.Deserialize with the optional version and
 * DeserializeFunction. DeserializeFunction works on a Stream. It fills in a missing version via
 * Serializer.GetVersion, folds "2.0" into "2.1", and then calls that version's own Deserialize
 * with the stream, true and the version.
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
	/// <summary>
	/// Ten schema versions are handled: 2.1, 3.0 to 3.6, 4.0 and 4.1, plus "2.0" through the remap.
	/// Supporting another version means adding a using and a case here.
	/// </summary>
	public static class ObjectInstructionType
	{
		public static IObjectInstructionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IObjectInstructionType>
				(data, version, DeserializeFunction);
		}

		public static IObjectInstructionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IObjectInstructionType>
				(path, version, DeserializeFunction);
		}

		public static IObjectInstructionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IObjectInstructionType>
				(inStream, version, DeserializeFunction);
		}

		internal static IObjectInstructionType DeserializeFunction(Stream stream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(stream);
			if (version == "2.0") version = "2.1"; // virtually compatible
			// Matching is an exact string comparison, so a value such as "3.10" or "3.1 " with a
			// trailing space will not select V3p1 and will throw instead.
			switch (version)
			{
				case "2.1": return V2p1.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.0": return V3p0.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.1": return V3p1.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.2": return V3p2.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.3": return V3p3.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.4": return V3p4.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.5": return V3p5.ObjectInstructionType.Deserialize(stream, true, version);
				case "3.6": return V3p6.ObjectInstructionType.Deserialize(stream, true, version);
				case "4.0": return V4p0.ObjectInstructionType.Deserialize(stream, true, version);
				case "4.1": return V4p1.ObjectInstructionType.Deserialize(stream, true, version);
				default: throw new NotImplementedException(version);
			}
		}
	}
}
