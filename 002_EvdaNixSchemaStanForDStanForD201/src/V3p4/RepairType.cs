/*
 * Holds a repair record for the V3p4 schema: one reason out of four possible reason types, stored
 * untyped in Item, and a manufacturer code. The V2p1 interface exposes the reason as a four-way
 * OneOf. This class builds that OneOf from the stored object on read and unpacks it on write.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class RepairType : V2p1.IRepairType, IRepairType, INotifyPropertyChanged
	{
		private object itemField;
		private ManufacturerCodeType repairManufacturerCodeField;

		OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType> V2p1.IRepairType.Item {
			// Each case casts to the interface that selects the matching Transform.To overload. An
			// Item of any other type, or null, gives the default OneOf.
			get => Item switch {
				CarrierRepairReasonType x => Transform.To((V2p1.ICarrierRepairReasonType) x),
				HarvestingHeadRepairReasonType x => Transform.To((IHarvestingHeadRepairReasonType) x),
				LoaderLinkageRepairReasonType x => Transform.To((V2p1.ILoaderLinkageRepairReasonType) x),
				OtherRepairReasonType x => Transform.To(x),
				_ => default
			};
			// Each case is converted with Transform.To, so it is stored as this version's type.
			set => Item = value.Match<object>(x => (object)Transform.To(x), x => (object)Transform.To(x), x => (object)Transform.To(x), x => Transform.To(x));
		}

		/// <summary>
		/// A manufacturer code that is not this version's ManufacturerCodeType is stored as null by
		/// the as cast.
		/// </summary>
		IManufacturerCodeType V2p1.IRepairType.RepairManufacturerCode { get => RepairManufacturerCode; set => RepairManufacturerCode = value as ManufacturerCodeType; }

		/// <summary>
		/// On read, the XML element name decides which of the four reason types Item holds. On
		/// write, the runtime type picks the element name.
		/// </summary>
		[XmlElement("CarrierRepairReason", typeof(CarrierRepairReasonType), Order = 0), System.Xml.Serialization.XmlElementAttribute("HarvestingHeadRepairReason", typeof(HarvestingHeadRepairReasonType), Order = 0), System.Xml.Serialization.XmlElementAttribute("LoaderLinkageRepairReason", typeof(LoaderLinkageRepairReasonType), Order = 0), System.Xml.Serialization.XmlElementAttribute("OtherRepairReason", typeof(OtherRepairReasonType), Order = 0)]
		public object Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
				this.RaisePropertyChanged("Item");
			}
		}
		
		///<remarks><para>FDS008191</para></remarks>
		[XmlElement(Order = 1)]
		public ManufacturerCodeType RepairManufacturerCode {
			get {
				return this.repairManufacturerCodeField;
			}
			set {
				this.repairManufacturerCodeField = value;
				this.RaisePropertyChanged("RepairManufacturerCode");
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
