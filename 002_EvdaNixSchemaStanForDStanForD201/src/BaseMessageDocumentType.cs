/*
 * Gathers the message document types of every schema version from 2.1 through 4.1 into one lookup.
 * It also supplies a generic base whose static Deserialize overloads forward a caller-supplied
 * stream-and-version reader to MessageDocumentType with no fixed version. The schema streams used
 * for validation are chosen from the type argument itself.
 */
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
	public partial interface ISerializeableMessageDocumentType : IMessageDocumentType
	{
	}
	public static partial class MessageDocumentType
	{
		/// <summary>
		/// Chains each version's type list lazily in ascending order, 2.1 first and 4.1 last.
		/// Nothing is enumerated until a caller iterates.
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
		/// Asks each version in ascending order and returns the first non-null hit, so a root name
		/// defined by several versions resolves to the oldest of them. Returns null when no version
		/// knows the name.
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
		/// Each overload hides the inherited BaseSerializer one with new and passes null as the
		/// version alongside f.
		/// </summary>
		public static new T Deserialize(string path, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(path, null, f);
		public static new T Deserialize(byte[] data, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(data, null, f);
		public static new T Deserialize(Stream stream, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(stream, null, f);
		public static new T Deserialize(System.Xml.XmlElement xmlElement, Func<Stream, string, T> f) => MessageDocumentType.Deserialize(xmlElement, null, f);
		public static T DeserializeFromString(string data, bool isBase64, Func<Stream, string, T> f) =>
			MessageDocumentType.DeserializeFromString(data, isBase64, null, f);
		#endregion
		/// <summary>
		/// Schemas are located from typeof(T), so T's namespace must end in a schema folder name
		/// such as V4p1.
		/// </summary>
		internal override List<Stream> GetSchemaStreams() => Serializer.GetSchemaStreams(typeof(T));
	}
}
