/*
 * Picks the schema-version-specific reader for a harvesting quality control document. Each public
 * overload wraps MessageDocumentType.Deserialize around its input kind and supplies
 * DeserializeFunction. That function resolves the version, treats 2.0 as 2.1, and sends the stream
 * to the reader for that version.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.Common
{
	public static class HarvestingQualityControlType
	{
		public static IHarvestingQualityControlType Deserialize(byte[] data, string version = null)
		{
			return MessageDocumentType.Deserialize<IHarvestingQualityControlType>(data, version, DeserializeFunction);
		}

		public static IHarvestingQualityControlType Deserialize(string path, string version = null)
		{
			return MessageDocumentType.Deserialize<IHarvestingQualityControlType>(path, version, DeserializeFunction);
		}

		public static IHarvestingQualityControlType Deserialize(System.IO.Stream inStream, string version = null)
		{
			return MessageDocumentType.Deserialize<IHarvestingQualityControlType>(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// Resolves the version first, then switches on it. For example, a stream whose version
		/// reads "3.4" goes to V3p4.HarvestingQualityControlType.Deserialize(stream, true, "3.4").
		/// </summary>
		internal static IHarvestingQualityControlType DeserializeFunction(System.IO.Stream stream, string version = null)
		{
			if (version == null)
				version = Serializer.GetVersion(stream);

			// Version 2.0 documents are read by the 2.1 reader, which is passed "2.1".
			if (version == "2.0")
				version = "2.1";

			switch (version)
			{
				case "2.1":
					return V2p1.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.0":
					return V3p0.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.1":
					return V3p1.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.2":
					return V3p2.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.3":
					return V3p3.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.4":
					return V3p4.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.5":
					return V3p5.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "3.6":
					return V3p6.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "4.0":
					return V4p0.HarvestingQualityControlType.Deserialize(stream, true, version);
				case "4.1":
					return V4p1.HarvestingQualityControlType.Deserialize(stream, true, version);
				default:
					// Unknown versions throw NotImplementedException with the version text.
					throw new NotImplementedException(version);
			}
		}
	}
}
