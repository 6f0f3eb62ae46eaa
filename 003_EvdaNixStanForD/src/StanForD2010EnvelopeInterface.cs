using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p1 = EvdaNix.Schema.StanForD.StanForD2010.V3p1;
using V3p2 = EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System.Security.Cryptography;

namespace EvdaNix.StanForD
{
	/// <summary>
	/// Helper functions for interfacing with StanForD2010 envelopes.
	/// </summary>
	public static class StanForD2010EnvelopeInterface
	{
		#region Extracting objects
		//so generic but probably not the best programming style... :/
		public static List<T> GetMessagesFromEnvelope<T>(object envelope)
		{
			// Dispatch is by runtime type, so an envelope of any type not tested here, including a
			// null envelope, returns an empty list rather than throwing.
			if (envelope is V2p1.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v2p1<T>((V2p1.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p0.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p0<T>((V3p0.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p1.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p1<T>((V3p1.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p2.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p2<T>((V3p2.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p3.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p3<T>((V3p3.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p4.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p4<T>((V3p4.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p5.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p5<T>((V3p5.StanForD2010EnvelopeType)envelope); }
			if (envelope is V3p6.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v3p6<T>((V3p6.StanForD2010EnvelopeType)envelope); }
			if (envelope is V4p0.StanForD2010EnvelopeType) { return GetMessagesFromEnvelope_v4p0<T>((V4p0.StanForD2010EnvelopeType)envelope); }
			else return new List<T>();
		}

		/// <summary>
		/// Encodes the bytes as one continuous base64 string with no line breaks, for the Value of
		/// an embedded attachment.
		/// </summary>
		public static string ToBase64(byte[] data)
		{
			// The writer appends into this builder, so the builder still holds the full text after
			// the writer is closed.
			StringBuilder outStr = new StringBuilder();

			using (StringWriter wrtStr = new StringWriter(outStr))
			{
				using (ToBase64Transform encoder = new ToBase64Transform())
				{
					// One output block holds the encoded text for one input block, and
					// TransformBlock overwrites it on every pass.
					byte[] output = new byte[encoder.OutputBlockSize];
					int i = 0;
					// Whole input blocks are fed one at a time; the name only describes the chunk
					// size, and no line breaks are written.
					int bytesPerLine = encoder.InputBlockSize;
					// The test is strict, so the last 1 to InputBlockSize bytes always go to
					// TransformFinalBlock, which pads them. With 3-byte blocks, 6 bytes give one
					// loop pass and a 3-byte final block; 7 bytes give two passes and a 1-byte
					// final block ending in "==", 12 characters in all.
					while (data.Length - i > bytesPerLine)
					{
						encoder.TransformBlock(data, i, bytesPerLine, output, 0);
						i += bytesPerLine;
						// Base64 output is plain ASCII, so decoding it as UTF-8 gives the same
						// characters.
						wrtStr.Write(Encoding.UTF8.GetString(output));
					}

					// The final block returns a new array sized to its own output, so its length
					// is used instead of the fixed block buffer.
					output = encoder.TransformFinalBlock(data, i, data.Length - i);
					wrtStr.Write(Encoding.UTF8.GetString(output));

					encoder.Clear();
				}
				// Closing the writer does not clear the builder, so the text is still read after
				// this point.
				wrtStr.Close();
			}

			return outStr.ToString();
		}

		/// <summary>
		/// Reverses ToBase64, and also accepts text with line breaks or spaces because whitespace
		/// is ignored.
		/// </summary>
		public static byte[] FromBase64(string s)
		{
			byte[] result;

			using (MemoryStream mStrm = new MemoryStream())
			{
				// Valid base64 is pure ASCII, so this gives one byte per character.
				byte[] input = Encoding.ASCII.GetBytes(s);

				using (FromBase64Transform decoder = new FromBase64Transform(FromBase64TransformMode.IgnoreWhiteSpaces))
				{
					// Output can be shorter than this buffer when a chunk is mostly whitespace, so
					// only the returned count is copied.
					byte[] output = new byte[decoder.OutputBlockSize];

					int i = 0;
					// Input goes in 4-character steps. The strict test leaves the last 1 to 4
					// characters for TransformFinalBlock, which handles the padding. For example,
					// 8 characters decode to 6 bytes, or to 5 if the text ends in one '='.
					while (input.Length - i > 4)
					{
						// With whitespace ignored, a 4-character chunk can hold part of a quantum;
						// the transform holds the rest until later chunks complete it.
						int written = decoder.TransformBlock(input, i, 4, output, 0);
						i += 4;
						mStrm.Write(output, 0, written);
					}

					output = decoder.TransformFinalBlock(input, i, input.Length - i);
					mStrm.Write(output, 0, output.Length);

					decoder.Clear();
				}

				// The stream must be rewound before reading, or Read starts at the end and copies
				// nothing.
				mStrm.Position = 0;
				result = new byte[mStrm.Length];
				// The cast limits the result to int length; a MemoryStream backed by one array
				// stays within that.
				mStrm.Read(result, 0, (int)mStrm.Length);
				mStrm.Close();
			}
			return result;
		}

		#region 2010v2p1

		//create a new envelope message
		public static V2p1.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v2p1(object objectToCreateFrom, string filename, V2p1.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V2p1.StanForD2010MessageType newMessage = new V2p1.StanForD2010MessageType() { messageCategory = messageType };
			// Only the file name part of the path is stored as the document name, so directories
			// are never written into the message.
			newMessage.MessageDocument = new V2p1.MessageType() { DocumentName = Path.GetFileName(filename) };
			// The serialized XML goes in as plain text with encoding None, which the save method
			// writes back with WriteAllText.
			V2p1.EmbeddedType item = new V2p1.EmbeddedType() { encodingMethod = V2p1.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v2p1<T>(V2p1.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// An envelope with no message list gives an empty result instead of an exception from
			// the loop.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v2p1Item in env.StanForD2010Message)
			{
				// Declared outside the try so the finally block can close the stream whatever
				// happens.
				MemoryStream ms = null;

				// Any exception for one message, including a wrong T, a missing document or
				// content that is not embedded, is dropped, and that message adds no entry. The
				// list can therefore be shorter than the message count.
				try
				{
					//attempt to cast the message to EmbeddedType
					V2p1.EmbeddedType item = v2p1Item.MessageDocument.Item as V2p1.EmbeddedType;
					// When the document item is not embedded content, ms stays null and is passed
					// on as null.
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					// Entries are added in envelope order, skipping messages that failed.
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V2p1.AttachmentType CreateAttachmentObject_v2p1(string path)
		{
			//create the new attachment
			V2p1.AttachmentType nat = new V2p1.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			// The whole file is read into memory before encoding, and base64 makes the text about
			// four thirds of the file size.
			byte[] b = File.ReadAllBytes(path);
			V2p1.EmbeddedType item = new V2p1.EmbeddedType() { Value = ToBase64(b), encodingMethod = V2p1.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		/// <summary>
		/// The caller names the attachment and keeps ownership of the stream, which is read but
		/// never closed or rewound here.
		/// </summary>
		public static V2p1.AttachmentType CreateAttachmentObject_v2p1(string fileName, Stream fileContent)
		{
			V2p1.AttachmentType nat = new V2p1.AttachmentType() { AttachmentName = fileName };
			// Length must be known, so the stream has to support seeking. Reading starts at the
			// current position, so the stream should be at its start.
			byte[] b = new byte[fileContent.Length];
			// Only one Read call is made, so a stream that returns fewer bytes than asked leaves
			// the rest of the array as zeros.
			fileContent.Read(b, 0, (int)fileContent.Length);
			V2p1.EmbeddedType item = new V2p1.EmbeddedType() { Value = ToBase64(b), encodingMethod = V2p1.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V2p1.EmbeddedType attachment, string savePath)
		{
			// Only Base64Binary content is decoded to raw bytes; every other encoding method is
			// written out as text, unchanged.
			if (attachment.encodingMethod == V2p1.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				// Any existing file at savePath is overwritten.
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion




		#region 2010v3p0

		//create a new envelope message
		public static V3p0.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p0(object objectToCreateFrom, string filename, V3p0.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p0.StanForD2010MessageType newMessage = new V3p0.StanForD2010MessageType() { messageCategory = messageType };
			// Same layout as the 2.1 message: bare file name, and the XML stored as text with
			// encoding None.
			newMessage.MessageDocument = new V3p0.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p0.EmbeddedType item = new V3p0.EmbeddedType() { encodingMethod = V3p0.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p0<T>(V3p0.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// No message list gives an empty result; per-message failures below are skipped, as in
			// 2.1.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p0Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p0.EmbeddedType item = v3p0Item.MessageDocument.Item as V3p0.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p0.AttachmentType CreateAttachmentObject_v3p0(string path)
		{
			//create the new attachment
			V3p0.AttachmentType nat = new V3p0.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			// The file is read whole and stored as base64 text.
			byte[] b = File.ReadAllBytes(path);
			V3p0.EmbeddedType item = new V3p0.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p0.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		/// <summary>
		/// Reads from the stream's current position, in one Read call, without closing the stream.
		/// </summary>
		public static V3p0.AttachmentType CreateAttachmentObject_v3p0(string fileName, Stream fileContent)
		{
			V3p0.AttachmentType nat = new V3p0.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p0.EmbeddedType item = new V3p0.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p0.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p0.EmbeddedType attachment, string savePath)
		{
			// Base64Binary is decoded to bytes; any other method is written as text.
			if (attachment.encodingMethod == V3p0.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion



		#region 2010 v3p1

		//create a new envelope message
		public static V3p1.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p1(object objectToCreateFrom, string filename, V3p1.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p1.StanForD2010MessageType newMessage = new V3p1.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.1 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p1.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p1.EmbeddedType item = new V3p1.EmbeddedType() { encodingMethod = V3p1.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p1<T>(V3p1.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p1Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p1.EmbeddedType item = v3p1Item.MessageDocument.Item as V3p1.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p1.AttachmentType CreateAttachmentObject_v3p1(string path)
		{
			//create the new attachment
			V3p1.AttachmentType nat = new V3p1.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p1.EmbeddedType item = new V3p1.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p1.EmbeddedTypeEncodingMethod.Base64Binary };
			nat.Item = item;
			return nat;
		}

		public static V3p1.AttachmentType CreateAttachmentObject_v3p1(string fileName, Stream fileContent)
		{
			V3p1.AttachmentType nat = new V3p1.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p1.EmbeddedType item = new V3p1.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p1.EmbeddedTypeEncodingMethod.Base64Binary };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p1.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p1.EmbeddedTypeEncodingMethod.Base64Binary)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion




		#region 2010 v3p2

		//create a new envelope message
		public static V3p2.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p2(object objectToCreateFrom, string filename, V3p2.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p2.StanForD2010MessageType newMessage = new V3p2.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.2 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p2.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p2.EmbeddedType item = new V3p2.EmbeddedType() { encodingMethod = V3p2.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p2<T>(V3p2.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p2Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p2.EmbeddedType item = v3p2Item.MessageDocument.Item as V3p2.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p2.AttachmentType CreateAttachmentObject_v3p2(string path)
		{
			//create the new attachment
			V3p2.AttachmentType nat = new V3p2.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p2.EmbeddedType item = new V3p2.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p2.EmbeddedTypeEncodingMethod.Base64Binary };
			nat.Item = item;
			return nat;
		}

		public static V3p2.AttachmentType CreateAttachmentObject_v3p2(string fileName, Stream fileContent)
		{
			V3p2.AttachmentType nat = new V3p2.AttachmentType() { AttachmentName = fileName };
			// The stream must be seekable for Length, and it is read from its current position.
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p2.EmbeddedType item = new V3p2.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p2.EmbeddedTypeEncodingMethod.Base64Binary };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p2.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p2.EmbeddedTypeEncodingMethod.Base64Binary)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion



		#region 2010 v3p3

		//create a new envelope message
		public static V3p3.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p3(object objectToCreateFrom, string filename, V3p3.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p3.StanForD2010MessageType newMessage = new V3p3.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.3 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p3.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p3.EmbeddedType item = new V3p3.EmbeddedType() { encodingMethod = V3p3.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p3<T>(V3p3.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p3Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p3.EmbeddedType item = v3p3Item.MessageDocument.Item as V3p3.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p3.AttachmentType CreateAttachmentObject_v3p3(string fileName, Stream fileContent)
		{
			// In 3.3 the stream overload comes first, but it behaves the same as in the other
			// versions.
			V3p3.AttachmentType nat = new V3p3.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p3.EmbeddedType item = new V3p3.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p3.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		public static V3p3.AttachmentType CreateAttachmentObject_v3p3(string path)
		{
			//create the new attachment
			V3p3.AttachmentType nat = new V3p3.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p3.EmbeddedType item = new V3p3.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p3.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p3.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p3.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion



		#region 2010 v3p4

		//create a new envelope message
		public static V3p4.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p4(object objectToCreateFrom, string filename, V3p4.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p4.StanForD2010MessageType newMessage = new V3p4.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.4 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p4.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p4.EmbeddedType item = new V3p4.EmbeddedType() { encodingMethod = V3p4.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p4<T>(V3p4.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p4Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p4.EmbeddedType item = v3p4Item.MessageDocument.Item as V3p4.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p4.AttachmentType CreateAttachmentObject_v3p4(string path)
		{
			//create the new attachment
			V3p4.AttachmentType nat = new V3p4.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p4.EmbeddedType item = new V3p4.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p4.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		public static V3p4.AttachmentType CreateAttachmentObject_v3p4(string fileName, Stream fileContent)
		{
			V3p4.AttachmentType nat = new V3p4.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p4.EmbeddedType item = new V3p4.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p4.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p4.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p4.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion


		#region 2010 v3p5

		//create a new envelope message
		public static V3p5.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p5(object objectToCreateFrom, string filename, V3p5.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p5.StanForD2010MessageType newMessage = new V3p5.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.5 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p5.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p5.EmbeddedType item = new V3p5.EmbeddedType() { encodingMethod = V3p5.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p5<T>(V3p5.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p5Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p5.EmbeddedType item = v3p5Item.MessageDocument.Item as V3p5.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p5.AttachmentType CreateAttachmentObject_v3p5(string path)
		{
			//create the new attachment
			V3p5.AttachmentType nat = new V3p5.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p5.EmbeddedType item = new V3p5.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p5.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		public static V3p5.AttachmentType CreateAttachmentObject_v3p5(string fileName, Stream fileContent)
		{
			V3p5.AttachmentType nat = new V3p5.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p5.EmbeddedType item = new V3p5.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p5.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p5.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p5.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion
		#region 2010 v3p6

		//create a new envelope message
		public static V3p6.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v3p6(object objectToCreateFrom, string filename, V3p6.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V3p6.StanForD2010MessageType newMessage = new V3p6.StanForD2010MessageType() { messageCategory = messageType };
			// The 3.6 message keeps the same shape: bare file name and XML text with encoding
			// None.
			newMessage.MessageDocument = new V3p6.MessageType() { DocumentName = Path.GetFileName(filename) };
			V3p6.EmbeddedType item = new V3p6.EmbeddedType() { encodingMethod = V3p6.EmbeddedTypeEncodingMethod.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v3p6<T>(V3p6.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v3p6Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V3p6.EmbeddedType item = v3p6Item.MessageDocument.Item as V3p6.EmbeddedType;
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V3p6.AttachmentType CreateAttachmentObject_v3p6(string path)
		{
			//create the new attachment
			V3p6.AttachmentType nat = new V3p6.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			V3p6.EmbeddedType item = new V3p6.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p6.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}

		public static V3p6.AttachmentType CreateAttachmentObject_v3p6(string fileName, Stream fileContent)
		{
			V3p6.AttachmentType nat = new V3p6.AttachmentType() { AttachmentName = fileName };
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V3p6.EmbeddedType item = new V3p6.EmbeddedType() { Value = ToBase64(b), encodingMethod = V3p6.EmbeddedTypeEncodingMethod.Base64 };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V3p6.EmbeddedType attachment, string savePath)
		{
			if (attachment.encodingMethod == V3p6.EmbeddedTypeEncodingMethod.Base64)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion


		#endregion





		#region 2010 v4p0

		//create a new envelope message
		public static V4p0.StanForD2010MessageType CreateStanForD2010EnvelopeMessage_v4p0(object objectToCreateFrom, string filename, V4p0.MessageCategoryType messageType)
		{
			//convert the given object into a string using XmlSerialization
			string messageContent = StanForD2010Helpers.SerializeObjectToXml(objectToCreateFrom);

			//create the new message
			V4p0.StanForD2010MessageType newMessage = new V4p0.StanForD2010MessageType() { messageCategory = messageType };
			newMessage.MessageDocument = new V4p0.MessageType() { DocumentName = Path.GetFileName(filename) };
			// From 4.0 the encoding enum is EncodingMethodType rather than a per-type enum, so
			// code copied from earlier versions needs the new name.
			V4p0.EmbeddedType item = new V4p0.EmbeddedType() { encodingMethod = V4p0.EncodingMethodType.None, Value = messageContent };
			newMessage.MessageDocument.Item = item;
			return newMessage;
		}


		//extract the messages from the envelope
		public static List<T> GetMessagesFromEnvelope_v4p0<T>(V4p0.StanForD2010EnvelopeType env)
		{
			//establish list object for return values
			List<T> objectList = new List<T>();

			// Missing messages give an empty list; a message that throws is left out.
			if (env.StanForD2010Message == null) { return objectList; }

			//loop through all the messages
			foreach (var v4p0Item in env.StanForD2010Message)
			{
				MemoryStream ms = null;

				try
				{
					//attempt to cast the message to EmbeddedType
					V4p0.EmbeddedType item = v4p0Item.MessageDocument.Item as V4p0.EmbeddedType;
					// A document that is not embedded content leaves ms null for the deserializer.
					if (item != null) { ms = new MemoryStream(Encoding.UTF8.GetBytes(item.Value)); }

					//deserialize the object
					T returnType = StanForD2010Helpers.DeserializeObject<T>(ms, false);
					objectList.Add(returnType);
				}
				catch
				{

				}
				finally
				{
					if (ms != null) { ms.Close(); }
				}

			}
			return objectList;
		}


		//add an attachment
		public static V4p0.AttachmentType CreateAttachmentObject_v4p0(string path)
		{
			//create the new attachment
			V4p0.AttachmentType nat = new V4p0.AttachmentType() { AttachmentName = Path.GetFileName(path) };
			byte[] b = File.ReadAllBytes(path);
			// Uses the 4.0 enum name for Base64Binary.
			V4p0.EmbeddedType item = new V4p0.EmbeddedType() { Value = ToBase64(b), encodingMethod = V4p0.EncodingMethodType.Base64Binary };
			nat.Item = item;
			return nat;
		}

		public static V4p0.AttachmentType CreateAttachmentObject_v4p0(string fileName, Stream fileContent)
		{
			V4p0.AttachmentType nat = new V4p0.AttachmentType() { AttachmentName = fileName };
			// The stream must be seekable for Length, and it is read once from its current
			// position.
			byte[] b = new byte[fileContent.Length];
			fileContent.Read(b, 0, (int)fileContent.Length);
			V4p0.EmbeddedType item = new V4p0.EmbeddedType() { Value = ToBase64(b), encodingMethod = V4p0.EncodingMethodType.Base64Binary };
			nat.Item = item;
			return nat;
		}


		//save an attachment
		public static void SaveAttachment(V4p0.EmbeddedType attachment, string savePath)
		{
			// The 4.0 enum is checked here; non-base64 content is written as text.
			if (attachment.encodingMethod == V4p0.EncodingMethodType.Base64Binary)
			{
				//convert the binary BASE64 into a byte array
				byte[] b = FromBase64(attachment.Value);
				File.WriteAllBytes(savePath, b);
			}
			else
			{
				//for now just write the output 
				File.WriteAllText(savePath, attachment.Value);
			}
		}

		#endregion
	}
}
