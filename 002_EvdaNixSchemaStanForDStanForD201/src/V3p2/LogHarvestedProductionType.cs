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
	public class LogHarvestedProductionType : LogType
	{
		private LogMeasurementType logMeasurementField;

		[XmlElement(Order = 0)]
		public LogMeasurementType LogMeasurement
		{
			get
			{
				return logMeasurementField;
			}
			set
			{
				logMeasurementField = value;
				RaisePropertyChanged("LogMeasurement");
			}
		}
	}
}
