/*
 * Reads the root element of StanForD 2010 XML, decompressing it first when possible, to learn its
 * version attribute, messageType attribute and root name. With these it recognises files by root
 * name and validates them against XSD schemas stored as embedded resources. Each stream-based
 * reader needs a seekable stream, swaps in a decompressed copy when Compression.TryDecompress
 * succeeds, and rewinds the caller's stream to position 0 on the way out, so one stream can be
 * probed repeatedly and then deserialized. Path and byte-array overloads wrap their input in a
 * stream that they dispose. StanForD2010Version converts among version strings such as "4.1",
 * integer codes and schema folder names such as "V4p1".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using static EvdaNix.Schema.StanForD.StanForD2010.Serializer;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
	public static class Serializer
	{
		public static string GetVersion(string path)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return GetVersion(inStream);
		}
		public static string GetVersionFromString(string data) => GetVersion(Encoding.UTF8.GetBytes(data));
		public static string GetVersion(byte[] data)
		{
			using (var inStream = new MemoryStream(data))
				return GetVersion(inStream);
		}
		/// <summary>
		/// Returns null for null or non-seekable input, because the stream has to be rewound.
		/// Otherwise it returns the root element's version attribute, or an empty string when that
		/// attribute is absent; parsing stops at the root start tag.
		/// </summary>
		public static string GetVersion(Stream inStream)
		{
			if (inStream == null || !inStream.CanSeek)
				return null;
			// uncompress holds a stream only when decompression succeeds. The finally block
			// disposes it, while the caller's stream is only rewound, never disposed.
			var read = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				// Rewinding the stream being parsed keeps an earlier read by the caller from
				// skipping past the root element.
				read.Position = 0;
				using (var reader = XmlReader.Create(read))
				{
					reader.MoveToContent();
					return GetVersion(reader);
				}
			}
			finally
			{
				// Resetting inStream rather than read restores the caller's position even when a
				// decompressed copy was the one parsed.
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}
		/// <summary>
		/// A missing attribute becomes an empty string, so callers can tell a readable file with no
		/// version (empty) from unusable input (null).
		/// </summary>
		static string GetVersion(this XmlReader reader) => reader.GetAttribute("version") ?? string.Empty;
		static string GetMessageType(this XmlReader reader) => reader.GetAttribute("messageType") ?? string.Empty;
		public static string GetMessageType(string path)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return GetMessageType(inStream);
		}
		/// <summary>
		/// Follows the same rewind-and-dispose pattern as GetVersion but reads the messageType
		/// attribute.
		/// </summary>
		public static string GetMessageType(Stream inStream)
		{
			if (inStream == null || !inStream.CanSeek)
				return null;
			var read = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				read.Position = 0;
				using (var reader = XmlReader.Create(read))
				{
					reader.MoveToContent();
					return GetMessageType(reader);
				}
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}



		/// <summary>
		/// With isBase64 the text is decoded from Base64 first; malformed Base64 makes Convert
		/// throw FormatException instead of returning false.
		/// </summary>
		public static bool IsStanForD2010FileInString(string s, bool isBase64) => IsStanForD2010File(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s));
		public static bool IsStanForD2010File(byte[] data)
		{
			using (var inStream = new MemoryStream(data))
				return IsStanForD2010File(inStream);
		}
		public static bool IsStanForD2010File(string path)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return IsStanForD2010File(inStream);
		}
		/// <summary>
		/// Recognition is by root element name only. The result is true when any version, checked
		/// newest first, defines a type with that name; neither the version attribute nor the
		/// namespace is consulted. Unreadable XML yields a null root name and so false.
		/// </summary>
		public static bool IsStanForD2010File(Stream inStream)
		{
			var rootName = GetRootName(inStream);
			if (rootName == null)
				return false;
			if (V4p1.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V4p0.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p6.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p5.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p4.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p3.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p2.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p1.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V3p0.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			if (V2p1.MessageDocumentType.GetTypeByName(rootName) != null)
				return true;
			return false;
		}


		/// <summary>
		/// Unlike the other readers, this one catches malformed XML and reports it as null, which
		/// IsStanForD2010File turns into false.
		/// </summary>
		public static string GetRootName(Stream inStream)
		{
			if (inStream == null || !inStream.CanSeek)
				return null;
			var read = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				read.Position = 0;
				using (var reader = XmlReader.Create(read))
				{
					reader.MoveToContent();
					return reader.Name;
				}
			}
			catch (XmlException)
			{
				return null;
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}
		/// <summary>
		/// Returns (null, null) through default for null or non-seekable input; otherwise a missing
		/// version becomes an empty string.
		/// </summary>
		public static (string version, string name) GetVersionAndRootName(Stream inStream)
		{
			if (inStream == null || !inStream.CanSeek)
				return default;
			var read = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				read.Position = 0;
				using (var reader = XmlReader.Create(read))
				{
					reader.MoveToContent();
					return (reader.GetVersion(), reader.Name ?? string.Empty);
				}
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}

		#region TryValidate

		/// <summary>
		/// Validates against the schemas of a known target type, ignoring what the document
		/// declares. Null or non-seekable input fails with the message "Empty", and the schema
		/// streams are produced by a lambda handed to BaseSerializer.TryValidate.
		/// </summary>
		public static bool TryValidate(Stream inStream, Type t, out string validationErrors)
		{
			if (inStream == null || !inStream.CanSeek)
			{
				validationErrors = "Empty";
				return false;
			}
			var readStream = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				return BaseSerializer.TryValidate(readStream, () => GetSchemaStreams(t), out validationErrors);
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}
		public static bool TryValidate(Stream inStream, out string validationErrors)
		{
			if (inStream == null || !inStream.CanSeek)
			{
				validationErrors = "Empty";
				return false;
			}
			var readStream = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				// Here the schema set is chosen from the document itself. For example, version
				// "4.1" with root ForwardedProduction selects the V4p1 code list, common
				// definitions and ForwardedProduction schemas.
				return BaseSerializer.TryValidate(readStream, () => GetSchemaStreams(GetVersionAndRootName(readStream)), out validationErrors);
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}
		public static bool TryValidate(string path, out string validationErrors)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return TryValidate(inStream, out validationErrors);
		}
		#endregion
		public static (string version, string messageType) GetVersionAndMessageType(string path)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return GetVersionAndMessageType(inStream);
		}
		public static (string version, string messageType) GetVersionAndMessageType(Stream inStream)
		{
			if (inStream == null || !inStream.CanSeek)
				return default;
			var read = Compression.TryDecompress(inStream, out var uncompress) ? uncompress : inStream;
			try
			{
				// The stream actually parsed is checked for seekability as well, since its
				// position is set next.
				if (!read.CanSeek)
					return default;
				read.Position = 0;
				using (var reader = XmlReader.Create(read))
				{
					reader.MoveToContent();
					return (reader.GetVersion(), reader.GetMessageType());
				}
			}
			finally
			{
				inStream.Position = 0;
				uncompress?.Dispose();
			}
		}



		#region Schema



		/// <summary>
		/// The version is mapped to a folder name first: ("4.1", "ForwardedProduction") becomes
		/// ("V4p1", "ForwardedProduction").
		/// </summary>
		internal static List<Stream> GetSchemaStreams((string version, string name) versionAndName)
			=> GetSchemaStreams(StanForD2010Version.ToSchema(versionAndName.version), versionAndName.name);
		/// <summary>
		/// Example: ForwardedProductionType in namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
		/// gives "V4p1" and "ForwardedProduction". Replace strips every occurrence of "Type" in the
		/// name, not just a trailing one.
		/// </summary>
		internal static List<Stream> GetSchemaStreams(Type typeToValidate)
		{
			var parts = typeToValidate.Namespace.Split('.');
			var versionSchema = parts[parts.Length - 1];
			var modelTypeName = typeToValidate.Name.Replace("Type", string.Empty);
			return GetSchemaStreams(versionSchema, modelTypeName);
		}
		/// <summary>
		/// Collects up to three embedded XSDs in a fixed order: code list, common definitions, then
		/// the message's own schema. Any resource that is not found is skipped, so the list can be
		/// shorter or even empty. Resource names start with the executing assembly's simple name.
		/// </summary>
		internal static List<Stream> GetSchemaStreams(string schemaVersion, string typeName)
		{
			var asm = Assembly.GetExecutingAssembly();
			var prefix = asm.GetName().Name;
			var xmlSchemaStreams = new List<Stream>();
			var stream = asm.GetManifestResourceStream($"{prefix}.StanForD2010.{schemaVersion}.Schema.StanForD2010CodeList_{schemaVersion}.xsd");
			if (stream != null)
				xmlSchemaStreams.Add(stream);
			stream = asm.GetManifestResourceStream($"{prefix}.StanForD2010.{schemaVersion}.Schema.StanForD2010CommonDefinitions_{schemaVersion}.xsd");
			if (stream != null)
				xmlSchemaStreams.Add(stream);
			stream = asm.GetManifestResourceStream($"{prefix}.StanForD2010.{schemaVersion}.Schema.{typeName}_{schemaVersion}.xsd");
			if (stream != null)
				xmlSchemaStreams.Add(stream);
			return xmlSchemaStreams;
		}
		#endregion
	}
	/// <summary>
	/// Binds the version-agnostic helpers to a concrete T: schemas come from T's namespace and
	/// name, and validation always uses T's schema rather than reading the document's version.
	/// </summary>
	public abstract class Serializer<T> : BaseSerializer<T> where T : IMessageDocumentType
	{
		internal override List<Stream> GetSchemaStreams() => Serializer.GetSchemaStreams(typeof(T));
		internal static string GetVersion(Stream s) => Serializer.GetVersion(s);

		#region Validation
		public static bool TryValidate(string path, out string validationError)
		{
			using (var inStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return TryValidate(inStream, out validationError);
		}
		public static bool TryValidate(byte[] data, out string validationError)
		{
			using (var inStream = new MemoryStream(data))
				return TryValidate(inStream, out validationError);
		}
		public static bool TryValidate(Stream s, out string validationErrors) => Serializer.TryValidate(s, typeof(T), out validationErrors);

		#endregion
	}
	public static class StanForD2010Version
	{
		public const string
			V2p0 = "2.0",
			V2p1 = "2.1",
			V3p0 = "3.0",
			V3p1 = "3.1",
			V3p2 = "3.2",
			V3p3 = "3.3",
			V3p4 = "3.4",
			V3p5 = "3.5",
			V3p6 = "3.6",
			V4p0 = "4.0",
			V4p1 = "4.1";
		/// <summary>
		/// Maps dotted version strings to the codes in AsEnum. Any other string, including null and
		/// the "2.0" of V2p0, gives Unknown.
		/// </summary>
		public static int ToEnum(string version)
		{
			switch (version)
			{
				case V2p1: return AsEnum.V2P1;
				case V3p0: return AsEnum.V3P0;
				case V3p1: return AsEnum.V3P1;
				case V3p2: return AsEnum.V3P2;
				case V3p3: return AsEnum.V3P3;
				case V3p4: return AsEnum.V3P4;
				case V3p5: return AsEnum.V3P5;
				case V3p6: return AsEnum.V3P6;
				case V4p0: return AsEnum.V4P0;
				case V4p1: return AsEnum.V4P1;
				default: return AsEnum.Unknown;
			}
		}
		/// <summary>
		/// Inverse of ToEnum for codes 0 to 9; Unknown and any other number give null.
		/// </summary>
		public static string FromEnum(int asVersionEnum)
		{
			switch (asVersionEnum)
			{
				case AsEnum.V2P1: return V2p1;
				case AsEnum.V3P0: return V3p0;
				case AsEnum.V3P1: return V3p1;
				case AsEnum.V3P2: return V3p2;
				case AsEnum.V3P3: return V3p3;
				case AsEnum.V3P4: return V3p4;
				case AsEnum.V3P5: return V3p5;
				case AsEnum.V3P6: return V3p6;
				case AsEnum.V4P0: return V4p0;
				case AsEnum.V4P1: return V4p1;
				default: return null;
			}
		}
		/// <summary>
		/// Example: "3.6" gives "V3p6", the folder segment used in resource names. Strings not
		/// listed give null.
		/// </summary>
		public static string ToSchema(string s)
		{
			switch (s)
			{
				case V2p1: return AsSchema.V2p1;
				case V3p0: return AsSchema.V3p0;
				case V3p1: return AsSchema.V3p1;
				case V3p2: return AsSchema.V3p2;
				case V3p3: return AsSchema.V3p3;
				case V3p4: return AsSchema.V3p4;
				case V3p5: return AsSchema.V3p5;
				case V3p6: return AsSchema.V3p6;
				case V4p0: return AsSchema.V4p0;
				case V4p1: return AsSchema.V4p1;
				default: return null;
			}
		}
		/// <summary>
		/// Reverses ToSchema but compares case-insensitively, so "v4P1" still returns "4.1". Null
		/// input gives null, because Eq is called on the constant and never on the argument.
		/// </summary>
		public static string FromSchema(string asSchemaVersion)
		{
			if (Eq(AsSchema.V2p1, asSchemaVersion)) return V2p1;
			if (Eq(AsSchema.V3p0, asSchemaVersion)) return V3p0;
			if (Eq(AsSchema.V3p1, asSchemaVersion)) return V3p1;
			if (Eq(AsSchema.V3p2, asSchemaVersion)) return V3p2;
			if (Eq(AsSchema.V3p3, asSchemaVersion)) return V3p3;
			if (Eq(AsSchema.V3p4, asSchemaVersion)) return V3p4;
			if (Eq(AsSchema.V3p5, asSchemaVersion)) return V3p5;
			if (Eq(AsSchema.V3p6, asSchemaVersion)) return V3p6;
			if (Eq(AsSchema.V4p0, asSchemaVersion)) return V4p0;
			if (Eq(AsSchema.V4p1, asSchemaVersion)) return V4p1;
			return null;
		}
		static bool Eq(this string left, string right) => left.Equals(right, StringComparison.InvariantCultureIgnoreCase);
		public static string Get(byte[] b) => Serializer.GetVersion(b);
		public static string Get(Stream s) => Serializer.GetVersion(s);
		public static string Get(string file) => Serializer.GetVersion(file);
		public static string GetFromString(string s) => Serializer.GetVersionFromString(s);
		/// <summary>
		/// These overloads read the version attribute and convert it. A missing attribute or
		/// non-seekable stream ends as Unknown here and as null in the GetAsSchema forms.
		/// </summary>
		public static int GetAsEnum(byte[] b) => StanForD2010Version.ToEnum(Serializer.GetVersion(b));
		public static int GetAsEnum(Stream s) => StanForD2010Version.ToEnum(Serializer.GetVersion(s));
		public static int GetAsEnum(string file) => StanForD2010Version.ToEnum(Serializer.GetVersion(file));
		public static int GetFromStringAsEnum(string s) => StanForD2010Version.ToEnum(Serializer.GetVersionFromString(s));
		public static string GetAsSchema(byte[] b) => StanForD2010Version.ToSchema(Serializer.GetVersion(b));
		public static string GetAsSchema(Stream s) => StanForD2010Version.ToSchema(Serializer.GetVersion(s));
		public static string GetAsSchema(string file) => StanForD2010Version.ToSchema(Serializer.GetVersion(file));
		public static string GetFromStringAsSchema(string s) => StanForD2010Version.ToSchema(Serializer.GetVersionFromString(s));

		/// <summary>
		/// Codes follow ascending version order, 0 for 2.1 up to 9 for 4.1, with Unknown as 10
		/// after the last.
		/// </summary>
		public static class AsEnum
		{
			public const int V2P1 = 0,
				V3P0 = 1,
				V3P1 = 2,
				V3P2 = 3,
				V3P3 = 4,
				V3P4 = 5,
				V3P5 = 6,
				V3P6 = 7,
				V4P0 = 8,
				V4P1 = 9,
				Unknown = 10;

		}
		/// <summary>
		/// Folder names that appear in embedded resource paths. ToSchema produces them exactly, and
		/// FromSchema matches them ignoring case.
		/// </summary>
		public static class AsSchema
		{
			public const string V2p1 = "V2p1",
				V3p0 = "V3p0",
				V3p1 = "V3p1",
				V3p2 = "V3p2",
				V3p3 = "V3p3",
				V3p4 = "V3p4",
				V3p5 = "V3p5",
				V3p6 = "V3p6",
				V4p0 = "V4p0",
				V4p1 = "V4p1";
		}
	}
	/// <summary>
	/// Three static decimals shared across the process; they are plain fields, so an assignment
	/// from any code is seen by every reader.
	/// </summary>
	public static class ISkogforsk2004NorwayspruceType
	{
		public static decimal a0 = 0.46146m;
		public static decimal b0 = 0.03571m;
		public static decimal c0 = 0.01386m;
	}
}
