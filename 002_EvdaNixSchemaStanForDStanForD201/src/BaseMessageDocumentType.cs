using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;
using static EvdaNix.Schema.StanForD.StanForD2010.Serializer;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
	public interface IMessageDocumentType
	{
		IMessageCategoryType messageType { get; set; }
	}
	public interface ISerializeableMessageDocumentType : IMessageDocumentType
	{
		string version { get; set; }
		DateTime versionDate { get; set; }
	}
	/// <summary>
	/// Version-independent entry points that delegate to the per-version MessageDocumentType
	/// classes.
	/// </summary>
	public abstract class MessageDocumentType : BaseSerializer
	{
		#region Deserialize
		public static T Deserialize<T>(string path, string version, Func<Stream, string, T> f)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				return Deserialize(inStream, version, f);
			}
		}
		public static T Deserialize<T>(byte[] data, string version, Func<Stream, string, T> f)
		{
			using (var inStream = new MemoryStream(data))
				return Deserialize(inStream, version, f);
		}
		/// <summary>
		/// This only fills in a missing version. The stream passed to f is the caller's original,
		/// rewound to 0 and still compressed if it was compressed. A non-seekable stream goes to f
		/// unread, with the version as given, which may be null.
		/// </summary>
		public static T Deserialize<T>(Stream stream, string version, Func<Stream, string, T> f)
		{
			var isStanValid = false;
			if (stream.CanSeek)
			{
				bool requiresReadOnlong = Compression.TryDecompress(stream, out Stream decompressed);
				Stream read = decompressed ?? stream;
				// Uncompressed input is always probed. Compressed input is probed only if its
				// decompressed copy can seek.
				isStanValid = !requiresReadOnlong || read.CanSeek;
				if (isStanValid)
					try
					{
						if (version == null)
							version = Serializer.GetVersion(read);
					}
					finally
					{
						// Rewinds the original after the version probe so f reads from the start.
						stream.Position = 0;
						decompressed?.Dispose();
					}
			}
			return f(stream, version);
		}
		public static T Deserialize<T>(XmlElement xmlElement, string version, Func<Stream, string, T> f)
		{
			// OuterXml is re-encoded as UTF-8 bytes before parsing.
			using (var inStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlElement.OuterXml)))
				return Deserialize(inStream, version, f);
		}
		public static T DeserializeFromString<T>(string data, bool isBase64, string version, Func<Stream, string, T> f)
		{
			using (var inStream = new MemoryStream(isBase64 ? Convert.FromBase64String(data) : Encoding.UTF8.GetBytes(data)))
				return Deserialize(inStream, version, f);

		}

		#endregion
		/// <summary>
		/// Ordered oldest version first. The chain is built again on every access.
		/// </summary>
		public static IEnumerable<Type> Types => Enumerable.Empty<Type>().Concat(
						V2p1.MessageDocumentType.Types).Concat(
						V3p0.MessageDocumentType.Types).Concat(
						V3p1.MessageDocumentType.Types).Concat(
						V3p2.MessageDocumentType.Types).Concat(
						V3p3.MessageDocumentType.Types).Concat(
						V3p4.MessageDocumentType.Types).Concat(
						V3p5.MessageDocumentType.Types).Concat(
						V3p6.MessageDocumentType.Types).Concat(
						V4p0.MessageDocumentType.Types).Concat(
						V4p1.MessageDocumentType.Types);
		/// <summary>
		/// Searches the oldest version first, so a root name shared by several versions resolves to
		/// the oldest one's type.
		/// </summary>
		public static Type GetTypeByName(string name)
		{
			var t = V2p1.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p0.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p1.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p2.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p3.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p4.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p5.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V3p6.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V4p0.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			t = V4p1.MessageDocumentType.GetTypeByName(name);
			if (t != null)
				return t;
			return null;
		}
	}
	public abstract class MessageDocumentType<T> : BaseSerializer<T> where T : IMessageDocumentType
	{
		#region Deserialize
		/// <summary>
		/// A null version makes Deserialize read the version from the document's own version
		/// attribute.
		/// </summary>
		public static new T Deserialize(string path, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(path, null, f);
		public static new T Deserialize(byte[] data, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(data, null, f);
		public static new T Deserialize(Stream stream, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(stream, null, f);
		public static new T Deserialize(System.Xml.XmlElement xmlElement, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(xmlElement, null, f);
		public static T DeserializeFromString(string data, bool isBase64, Func<Stream, string, T> f) =>
			MessageDocumentType.DeserializeFromString(data, isBase64, null, f);
		#endregion
		internal override List<Stream> GetSchemaStreams() => Serializer.GetSchemaStreams(typeof(T));
	}
}
