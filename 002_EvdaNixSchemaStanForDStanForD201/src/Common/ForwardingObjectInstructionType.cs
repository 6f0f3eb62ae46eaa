/*
 * Reads a forwarding-object-instruction message in any supported StanForD 2010 schema version and
 * returns it as IForwardingObjectInstructionType. Each public overload takes a byte array, a file
 * path or a stream, plus an optional version. It passes these to MessageDocumentType.Deserialize
 * together with DeserializeFunction, which does the version dispatch on a stream. When no version
 * is given, it is read from the stream with Serializer.GetVersion. "2.0" is then treated as "2.1",
 * and any version other than 2.1, 3.0–3.6, 4.0 or 4.1 raises NotImplementedException.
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
	public static class ForwardingObjectInstructionType
	{
		public static IForwardingObjectInstructionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IForwardingObjectInstructionType>
				(data, version, DeserializeFunction);
		}

		public static IForwardingObjectInstructionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IForwardingObjectInstructionType>
				(path, version, DeserializeFunction);
		}

		public static IForwardingObjectInstructionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IForwardingObjectInstructionType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// All three overloads pass this as a callback to MessageDocumentType.Deserialize. An
		/// explicit version skips the Serializer.GetVersion call.
		/// </summary>
		internal static IForwardingObjectInstructionType DeserializeFunction(Stream stream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(stream);
			// The remap happens before the switch, so a "2.0" document is parsed by the V2p1 type,
			// which is also handed "2.1" as its version.
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.0": return V3p0.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.1": return V3p1.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.2": return V3p2.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.3": return V3p3.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.4": return V3p4.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.5": return V3p5.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "3.6": return V3p6.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "4.0": return V4p0.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				case "4.1": return V4p1.ForwardingObjectInstructionType.Deserialize(stream, true, version);
				// Unknown versions such as "4.2" end up here, with the version string as the
				// exception message.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
