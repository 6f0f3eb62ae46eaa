/*
 * Holds other machine data for the V3p4 schema: engine time, driven distance, fuel consumption and
 * a list of forwarder or harvester data entries. Every setter raises PropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class OtherMachineDataType : IOtherMachineDataType, INotifyPropertyChanged
	{
		private string engineTimeField;
		private string drivenDistanceField;
		/// <summary>
		/// A decimal with no Specified flag is written even when left at zero.
		/// </summary>
		private decimal fuelConsumptionField;
		/// <summary>
		/// Each entry is a ForwarderDataType or a HarvesterDataType. The XmlElement attributes on
		/// Items map the ForwarderData and HarvesterData element names to those types on read and
		/// write.
		/// </summary>
		private object[] itemsField;

		/// <summary>
		/// The interface view wraps each stored object in a two-way OneOf with AsOneOf. Assigning
		/// unwraps each OneOf back to its Value, so the array holds plain objects either way.
		/// </summary>
		OneOf<IForwarderDataType, IHarvesterDataType>[] IOtherMachineDataType.Items { get => StanForD2010.Transform.AsOneOf<IForwarderDataType, IHarvesterDataType>(Items); set => Items = StanForD2010.Transform.To(value, x => x.Value); }
	
		///<remarks><para>FDS007997</para></remarks>
		[XmlElement(DataType = "nonNegativeInteger", Order = 0)]
		public string EngineTime {
			get {
				return this.engineTimeField;
			}
			set {
				this.engineTimeField = value;
				this.RaisePropertyChanged("EngineTime");
			}
		}
		
		///<remarks><para>FDS008010</para></remarks>
		[XmlElement(DataType = "nonNegativeInteger", Order = 1)]
		public string DrivenDistance {
			get {
				return this.drivenDistanceField;
			}
			set {
				this.drivenDistanceField = value;
				this.RaisePropertyChanged("DrivenDistance");
			}
		}
		
		///<remarks><para>FDS008038</para></remarks>
		[XmlElement(Order = 2)]
		public decimal FuelConsumption {
			get {
				return this.fuelConsumptionField;
			}
			set {
				this.fuelConsumptionField = value;
				this.RaisePropertyChanged("FuelConsumption");
			}
		}
		
		/// <remarks><para>bNulltyp</para></remarks>
		[XmlElement("ForwarderData", typeof(ForwarderDataType), Order = 3), System.Xml.Serialization.XmlElementAttribute("HarvesterData", typeof(HarvesterDataType), Order = 3)]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
				this.RaisePropertyChanged("Items");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName)
		{
			var x = PropertyChanged;
			if ((x != null))
				x(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
