using System.IO;
using System.Xml.Serialization;

namespace EvdaNix.StanForD.Anonymisering
{
	/// <summary>
	/// Abstract class that defines the interface for Anonymizers
	/// </summary>
	public abstract class Anonymizer
	{
		/// <summary>
		/// Null if the settings XML deserializes to a different root type, since the cast uses as.
		/// </summary>
		protected readonly Anonymiseringsdefinition m_settings;

		/// <summary>
		/// Anonymizes a hpr with information readable by humans into a hpr with no information that is possible to refer to
		/// a source object. All objects are denoted by a denotation that is specified in the Anonymiseringsdefinition that
		/// is sent in the constructor. The content of the Attributes can be masked with a string that is also sent in the
		/// Anonymiseringsdefinition, or removed depending on settings in the Anonymiseringsdefinition. If headers are needed, they
		/// have to be specified in the Anonymiseringsdefinition.
		/// </summary>
		/// <param name="hprFile">StanForDFile that contains data with reference to source objects</param>
		/// <returns>StanForD file with no information that can be referred to a source object</returns>
		public abstract Stream Anonymize(Stream hprFile, string application);
		public abstract Stream Anonymize(Stream hprFile, string application, string fileVersion);

		/// <summary>
		/// Constructor used by deriving, concrete scannerInfo.
		/// </summary>
		/// <param name="settingsXml">Xml-file that defines the format in the output file..</param>
		protected Anonymizer(Stream settingsXml)
		{
			// XmlSerializer.Deserialize throws InvalidOperationException on malformed XML; the
			// stream is read from its current position and is not disposed here.
			m_settings = AnonymiseringsdefinitionSerializer.Deserialize(settingsXml) as Anonymiseringsdefinition;
		}


		/// <summary>
		/// Creates an anonymizer matching the messageType
		/// </summary>
		/// <param name="settingsXml">Xml-file that defines the format in the output file..</param>
		/// <param name="messageType">Stanford message type</param>
		public static Anonymizer Create(Stream settingsXml, string messageType)
		{
			// Matching is case-sensitive; "HPR" or "Hpr" reaches the default branch and throws.
			switch (messageType)
			{
				case "hpr":
					return new HprAnonymizer(settingsXml);
				case "hqc":
					return new HqcAnonymizer(settingsXml);
				default:
					throw new System.Exception("Anonymizer not defined for messageType: '" + messageType + "'");
			}
		}


		/// <summary>
		/// Static serializer/deserializer for Anonymiseringsdefinition
		/// </summary>
		protected static readonly XmlSerializer AnonymiseringsdefinitionSerializer = new XmlSerializer(typeof(Anonymiseringsdefinition));
	}
}
