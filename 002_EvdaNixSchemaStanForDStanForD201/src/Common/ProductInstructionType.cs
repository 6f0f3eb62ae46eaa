/*
 * Produces an IProductInstructionType from a product-instruction message by dispatching on its
 * StanForD 2010 schema version. The public overloads accept a byte array, a file path or a stream,
 * each with an optional version. They all call MessageDocumentType.Deserialize and pass
 * DeserializeFunction along as the stream-level parser. That function looks up the version with
 * Serializer.GetVersion only when it is null, maps "2.0" to "2.1", and then selects the matching
 * version class's Deserialize.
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
	public static class ProductInstructionType
	{
		public static IProductInstructionType Deserialize(Byte[] data, string version=null)
		{
			return MessageDocumentType.Deserialize<IProductInstructionType>
				(data, version, DeserializeFunction);
		}

		public static IProductInstructionType Deserialize(string path, string version=null)
		{
			return MessageDocumentType.Deserialize<IProductInstructionType>
				(path, version, DeserializeFunction);
		}
	
		public static IProductInstructionType Deserialize(Stream inStream, string version=null)
		{
			return MessageDocumentType.Deserialize<IProductInstructionType>
				(inStream, version, DeserializeFunction);
		}

		/// <summary>
		/// Dispatch works as in the other Common readers, except that each version class is called
		/// with null as its third argument rather than the resolved version string.
		/// </summary>
		internal static IProductInstructionType DeserializeFunction(System.IO.Stream readStream, string version=null)
		{
			if (version == null) version = Serializer.GetVersion(readStream);
			// Example: if a stream reports "2.0", it is parsed by V2p1.ProductInstructionType.
			if (version == "2.0") version = "2.1"; // virtually compatible
			switch (version)
			{
				case "2.1": return V2p1.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.0": return V3p0.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.1": return V3p1.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.2": return V3p2.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.3": return V3p3.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.4": return V3p4.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.5": return V3p5.ProductInstructionType.Deserialize(readStream, true, null);
				case "3.6": return V3p6.ProductInstructionType.Deserialize(readStream, true, null);
				case "4.0": return V4p0.ProductInstructionType.Deserialize(readStream, true, null);
				case "4.1": return V4p1.ProductInstructionType.Deserialize(readStream, true, null);
				// Any version not listed, such as "5.0", stops here with the version as the
				// message.
				default: throw new NotImplementedException(version);
			}
		}
	}
}
