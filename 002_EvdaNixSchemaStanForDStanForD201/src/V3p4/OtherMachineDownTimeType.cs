/*
 * Holds a down time code of another machine for the V3p4 schema, as a standard category plus a
 * manufacturer code. Every setter raises PropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	
	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class OtherMachineDownTimeType : V2p1.IOtherMachineDownTimeType, IOtherMachineDownTimeType, INotifyPropertyChanged
	{
	
		private OtherMachineDownTimeCodeCategoryType otherMachineDownTimeStandardCodeField;
		
		private ManufacturerCodeType otherMachineDownTimeManufacturerCodeField;

		/// <summary>
		/// Through V2p1, the standard code is converted between this version's type and the
		/// interface type with Transform.To on both get and set.
		/// </summary>
		IOtherMachineDownTimeCodeCategoryType V2p1.IOtherMachineDownTimeType.OtherMachineDownTimeStandardCode { get => Transform.To(OtherMachineDownTimeStandardCode); set => OtherMachineDownTimeStandardCode = Transform.To(value); }
		/// <summary>
		/// A manufacturer code that is not this version's ManufacturerCodeType is stored as null by
		/// the as cast.
		/// </summary>
		IManufacturerCodeType IOtherMachineDownTimeType.OtherMachineDownTimeManufacturerCode { get => OtherMachineDownTimeManufacturerCode; set => OtherMachineDownTimeManufacturerCode = value as ManufacturerCodeType; }

		///<remarks><para>FDS008246</para></remarks>
		[XmlElement(Order = 0)]
		public OtherMachineDownTimeCodeCategoryType OtherMachineDownTimeStandardCode {
			get {
				return this.otherMachineDownTimeStandardCodeField;
			}
			set {
				this.otherMachineDownTimeStandardCodeField = value;
				this.RaisePropertyChanged("OtherMachineDownTimeStandardCode");
			}
		}
		
		///<remarks><para>FDS008258</para></remarks>
		[XmlElement(Order = 1)]
		public ManufacturerCodeType OtherMachineDownTimeManufacturerCode {
			get {
				return this.otherMachineDownTimeManufacturerCodeField;
			}
			set {
				this.otherMachineDownTimeManufacturerCodeField = value;
				this.RaisePropertyChanged("OtherMachineDownTimeManufacturerCode");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// The local copy keeps a handler removed on another thread between the check and the
			// call from causing a null invocation.
			var x = PropertyChanged;
			if ((x != null))
				x(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
