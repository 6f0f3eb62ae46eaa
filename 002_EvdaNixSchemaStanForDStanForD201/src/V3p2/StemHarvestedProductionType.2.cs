using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class StemHarvestedProductionType : StemType
	{
		private object itemField;

		[XmlElement("MultiTreeFelledStem", typeof(MultiTreeFelledStemType), Order = 0)]
		[XmlElement("MultiTreeProcessedStem", typeof(MultiTreeProcessedStemType), Order = 0)]
		[XmlElement("SingleTreeFelledStem", typeof(SingleTreeFelledStemType), Order = 0)]
		[XmlElement("SingleTreeProcessedStem", typeof(SingleTreeProcessedStemType), Order = 0)]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
				RaisePropertyChanged("Item");
			}
		}
	}
}
