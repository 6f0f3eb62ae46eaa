/*
 * Serializes StanForD 2010 messages to files, streams, byte arrays, strings and XML elements,
 * optionally packed with gzip or zip, and validates them against schemas each message type
 * supplies. Every validation path ends in the static TryValidate. TrySerialize validates one
 * serialization and then writes a second one of the same object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
	public abstract class BaseSerializer
	{
		/// <summary>
		/// Validates the stream from its start against the schemas the delegate opens; the
		/// validator disposes them. Malformed XML also gives false, with the parser's message.
		/// </summary>
		internal static bool TryValidate(Stream xmlStream, Func<List<Stream>> getSchemaStreams, out string validationErrors)
		{
			var validator = new XmlValidator();
			try
			{
				// Rewinding means the whole document is validated even if the caller has already
				// read part of the stream.
				xmlStream.Position = 0;
				var isValid = validator.ValidateXml(xmlStream, getSchemaStreams.Invoke());
				validationErrors = validator.ValidationError;
				return isValid;
			}
			catch (XmlException e)
			{
				// Only XmlException becomes a false result; other exceptions, such as I/O errors,
				// still propagate, with the stream rewound by the finally block.
				validationErrors = e.Message;
				return false;
			}
			finally
			{
				xmlStream.Position = 0;
			}
		}
	}
	/// <summary>
	/// Base of every StanForD 2010 message class: static readers for the exact type (no version
	/// transform) and the instance writers of ISerializeableMessageDocumentType. Gzip or zip input
	/// is unpacked first.
	/// </summary>
	public abstract class BaseSerializer<T> : BaseSerializer
	{
		/// <summary>
		/// Passed as a method group to the static TryValidate, so the schema streams are opened
		/// only after the XML stream has been rewound.
		/// </summary>
		internal abstract List<Stream> GetSchemaStreams();

		#region Deserialize
		public static T Deserialize(string path) => EvdaNix.Schema.StanForD.Serializer.Deserialize<T>(path);
		public static T Deserialize(byte[] data) => EvdaNix.Schema.StanForD.Serializer.Deserialize<T>(data);
		public static T Deserialize(Stream stream) => EvdaNix.Schema.StanForD.Serializer.Deserialize<T>(stream);
		public static T Deserialize(XmlElement xmlElement) => EvdaNix.Schema.StanForD.Serializer.Deserialize<T>(xmlElement);
		public static T DeserializeFromString(string data, bool isBase64 = false) => EvdaNix.Schema.StanForD.Serializer.DeserializeFromString<T>(data, isBase64);
		#endregion

		#region Serialize
		public void Serialize(Stream stream, CompressionMethod compression = CompressionMethod.None, string entryName = null)
		{
			if (compression == CompressionMethod.None)
			{
				EvdaNix.Schema.StanForD.Serializer.Serialize(stream, this, typeof(T));
				return;
			}
			// Compressed output is first serialized to a temporary stream, disposed after
			// Compression.To copies it. Without an entryName, every "Type" is removed from the
			// type name, so hprYieldCalcType gives hprYieldCalc.xml.
			using (var xml = EvdaNix.Schema.StanForD.Serializer.Serialize(this, typeof(T)))
				Compression.To(xml, stream, compression, entryName ?? typeof(T).Name.Replace("Type", string.Empty) + ".xml");
		}
		public MemoryStream Serialize(CompressionMethod compression = CompressionMethod.None, string entryName = null)
		{
			var stream = new MemoryStream();
			Serialize(stream, compression, entryName);
			// Rewound so a caller reading the returned stream starts at the first byte.
			stream.Position = 0;
			return stream;
		}
		public void Serialize(string path, CompressionMethod compression = CompressionMethod.None, string entryName = null)
		{
			// FileMode.Create truncates any existing file at path.
			using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
				Serialize(stream, compression, entryName);
		}
		public string SerializeToString(bool toBase64 = false) => EvdaNix.Schema.StanForD.Serializer.SerializeToString(this, typeof(T), toBase64);
		public byte[] SerializeToByteArray(CompressionMethod compression = CompressionMethod.None, string entryName = null)
		{
			using (var stream = Serialize(compression, entryName))
				return stream.ToArray();
		}
		public XmlElement SerializeToXmlElement() => EvdaNix.Schema.StanForD.Serializer.SerializeToXmlElement(this, typeof(T));
		#endregion

		#region Validation
		/// <summary>
		/// Validates this message as it would be written.
		/// </summary>
		public bool TryValidate(out string validationError)
		{
			// Validates a fresh unpacked serialization, whatever compression a later write would
			// use.
			using (var stream = Serialize())
				return TryValidate(stream, GetSchemaStreams, out validationError);
		}
		public bool TryValidate(Stream xmlStream, out string validationError)
		{
			var readStream = Compression.TryDecompress(xmlStream, out var uncompress) ? uncompress : xmlStream;
			try
			{
				return TryValidate(readStream, GetSchemaStreams, out validationError);
			}
			finally
			{
				// uncompress is null for plain input, so only a stream made by TryDecompress is
				// disposed; the caller's stream stays open.
				uncompress?.Dispose();
			}
		}
		public bool TryValidate(string path, out string validationError)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return TryValidate(inStream, out validationError);
		}
		/// <summary>
		/// Writes the message only when it is valid, or also when it is not if createIfError is set.
		/// </summary>
		public bool TrySerialize(string path, out string validationError, CompressionMethod compression = CompressionMethod.None, string entryName = null, bool createIfError = false)
		{
			var isValid = TryValidate(out validationError);
			// Returns validity, not whether anything was written: an invalid message with
			// createIfError set is written and still gives false.
			if (isValid || createIfError)
				Serialize(path, compression, entryName);
			return isValid;
		}
		public bool TrySerialize(Stream stream, out string validationError, CompressionMethod compression = CompressionMethod.None, string entryName = null, bool createIfError = false)
		{
			var isValid = TryValidate(out validationError);
			if (isValid || createIfError)
				Serialize(stream, compression, entryName);
			return isValid;
		}
		/// <summary>
		/// Any value passed in through ref is overwritten with the out overload's result, using no
		/// compression and no forced write.
		/// </summary>
		public bool TrySerialize(string path, ref string validationError) => TrySerialize(path, out validationError);
		#endregion
	}
}
