/*
 * Reads a species-group-instruction message and returns it as ISpeciesGroupInstructionType, using
 * the class that matches its StanForD 2010 schema version. Bytes, a path or a stream can be
 * supplied. Each overload forwards its input, the optional version and DeserializeFunction to
 * MessageDocumentType.Deserialize. DeserializeFunction runs on a Stream. If the version is null it
 * calls Serializer.GetVersion, it rewrites "2.0" as "2.1", and it calls the version class's
 * Deserialize with the stream, true and the resolved version.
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
	public static class SpeciesGroupInstructionType
	{
		public static ISpeciesGroupInstructionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<ISpeciesGroupInstructionType>
				(data, version, DeserializeFunction);
		}

		public static ISpeciesGroupInstructionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<ISpeciesGroupInstructionType>
				(path, version, DeserializeFunction);
		}

		public static ISpeciesGroupInstructionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<ISpeciesGroupInstructionType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// This is the callback used by all three overloads. It is internal, so other code in the
		/// assembly can call it with an already open stream.
		/// </summary>
		internal static ISpeciesGroupInstructionType DeserializeFunction(Stream stream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(stream);
			// The remap makes "2.0" share the V2p1 case, and the V2p1 reader is then told "2.1",
			// not "2.0".
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.0": return V3p0.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.1": return V3p1.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.2": return V3p2.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.3": return V3p3.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.4": return V3p4.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.5": return V3p5.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "3.6": return V3p6.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "4.0": return V4p0.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				case "4.1": return V4p1.SpeciesGroupInstructionType.Deserialize(stream, true, version);
				// A version outside 2.1, 3.0–3.6, 4.0 and 4.1 throws NotImplementedException, and
				// no fallback reader is tried.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
