/*
 * Picks the schema-version-specific reader for a felling and bunching object instruction document.
 * The three public overloads take raw bytes, a file path or a stream and pass them to
 * MessageDocumentType.Deserialize together with DeserializeFunction. DeserializeFunction finds the
 * version, either given or read from the stream, and hands the stream to the reader for that
 * version.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.Common
{
	public static class FellingBunchingObjectInstructionType
	{
		public static IFellingBunchingObjectInstructionType Deserialize(byte[] data, string version = null)
		{
			return MessageDocumentType.Deserialize<IFellingBunchingObjectInstructionType>(data, version, DeserializeFunction);
		}

		public static IFellingBunchingObjectInstructionType Deserialize(string path, string version = null)
		{
			return MessageDocumentType.Deserialize<IFellingBunchingObjectInstructionType>(path, version, DeserializeFunction);
		}

		public static IFellingBunchingObjectInstructionType Deserialize(System.IO.Stream inStream, string version = null)
		{
			return MessageDocumentType.Deserialize<IFellingBunchingObjectInstructionType>(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// Only 3.5, 3.6, 4.0 and 4.1 are accepted. Each version-specific reader gets the same
		/// stream, the flag true and the resolved version string.
		/// </summary>
		internal static IFellingBunchingObjectInstructionType DeserializeFunction(System.IO.Stream stream, string version = null)
		{
			// With no version given, the version is read from the stream with
			// Serializer.GetVersion before the switch.
			if (version == null)
				version = Serializer.GetVersion(stream);

			switch (version)
			{
				case "3.5":
					return V3p5.FellingBunchingObjectInstructionType.Deserialize(stream, true, version);
				case "3.6":
					return V3p6.FellingBunchingObjectInstructionType.Deserialize(stream, true, version);
				case "4.0":
					return V4p0.FellingBunchingObjectInstructionType.Deserialize(stream, true, version);
				case "4.1":
					return V4p1.FellingBunchingObjectInstructionType.Deserialize(stream, true, version);
				default:
					// An unlisted version, including a null one from GetVersion, reaches this case
					// and throws with the version as the message.
					throw new NotImplementedException(version);
			}
		}
	}
}
