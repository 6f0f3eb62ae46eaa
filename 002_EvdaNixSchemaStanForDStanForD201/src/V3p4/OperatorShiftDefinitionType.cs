/*
 * Holds one operator shift definition for the V3p4 schema: the shift, operator, object and
 * sub-object it belongs to, plus its order, category, description, start and end. Two members are
 * optional value types, so each is paired with a Specified flag. XmlSerializer reads that flag to
 * decide whether to write the element, and sets it when it reads one. The category crosses between
 * this version's type and the interface through Transform.To in both directions.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{

	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class OperatorShiftDefinitionType : V2p1.IOperatorShiftDefinitionType, IOperatorShiftDefinitionType, IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V2p1.IHasShiftKey, V2p1.IHasOperatorKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, INotifyPropertyChanged
	{
		private string shifKeyField;
		private string operatorKeyField;
		private string objectKeyField;
		private string subObjectKeyField;
		private string shiftOrderField;
		private ShiftCategoryType shiftCategoryField;
		/// <summary>
		/// Must be true for ShiftCategory to be serialized; assigning ShiftCategory alone does not
		/// set it.
		/// </summary>
		private bool shiftCategoryFieldSpecified;
		private string shiftDescriptionField;
		private System.DateTime shiftStartTimeField;
		private System.DateTime shiftEndTimeField;
		/// <summary>
		/// The same rule holds for ShiftEndTime. ShiftStartTime has no such flag and is always
		/// written, even when left at DateTime.MinValue.
		/// </summary>
		private bool shiftEndTimeFieldSpecified;
		private ExtensionType extensionField;

		/// <summary>
		/// Reading converts the stored category into the interface type with Transform.To, and
		/// writing converts it back into this version's type.
		/// </summary>
		IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory { get => Transform.To(ShiftCategory); set => ShiftCategory = Transform.To(value); }
		/// <summary>
		/// A non-ExtensionType value assigned through IHasExtension is stored as null by the as
		/// cast.
		/// </summary>
		IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

		///<remarks><para>FDS007850</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 0)]
		public string ShifKey {
			get {
				return this.shifKeyField;
			}
			set {
				this.shifKeyField = value;
				this.RaisePropertyChanged("ShifKey");
			}
		}
		
		///<remarks><para>FDS007862</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 1)]
		public string OperatorKey {
			get {
				return this.operatorKeyField;
			}
			set {
				this.operatorKeyField = value;
				this.RaisePropertyChanged("OperatorKey");
			}
		}
		
		///<remarks><para>FDS007875</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 2)]
		public string ObjectKey {
			get {
				return this.objectKeyField;
			}
			set {
				this.objectKeyField = value;
				this.RaisePropertyChanged("ObjectKey");
			}
		}
		
		///<remarks><para>FDS007890</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 3)]
		public string SubObjectKey {
			get {
				return this.subObjectKeyField;
			}
			set {
				this.subObjectKeyField = value;
				this.RaisePropertyChanged("SubObjectKey");
			}
		}
		
		///<remarks><para>FDS007905</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 4)]
		public string ShiftOrder {
			get {
				return this.shiftOrderField;
			}
			set {
				this.shiftOrderField = value;
				this.RaisePropertyChanged("ShiftOrder");
			}
		}
		
		///<remarks><para>FDS007921</para></remarks>
		[XmlElement(Order = 5)]
		public ShiftCategoryType ShiftCategory {
			get {
				return this.shiftCategoryField;
			}
			set {
				this.shiftCategoryField = value;
				this.RaisePropertyChanged("ShiftCategory");
			}
		}
		
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with
		/// ShiftCategory by the Specified name suffix.
		/// </summary>
		[XmlIgnoreAttribute()]
		public bool ShiftCategorySpecified {
			get {
				return this.shiftCategoryFieldSpecified;
			}
			set {
				this.shiftCategoryFieldSpecified = value;
				this.RaisePropertyChanged("ShiftCategorySpecified");
			}
		}
		
		///<remarks><para>FDS007936</para></remarks>
		[XmlElement(Order = 6)]
		public string ShiftDescription {
			get {
				return this.shiftDescriptionField;
			}
			set {
				this.shiftDescriptionField = value;
				this.RaisePropertyChanged("ShiftDescription");
			}
		}
		
		///<remarks><para>FDS007947</para></remarks>
		[XmlElement(Order = 7)]
		public System.DateTime ShiftStartTime {
			get {
				return this.shiftStartTimeField;
			}
			set {
				this.shiftStartTimeField = value;
				this.RaisePropertyChanged("ShiftStartTime");
			}
		}
		
		///<remarks><para>FDS007958</para></remarks>
		[XmlElement(Order = 8)]
		public System.DateTime ShiftEndTime {
			get {
				return this.shiftEndTimeField;
			}
			set {
				this.shiftEndTimeField = value;
				this.RaisePropertyChanged("ShiftEndTime");
			}
		}
		
		/// <summary>
		/// Paired with ShiftEndTime by name in the same way. Set it to true whenever an end time is
		/// assigned, or that time is not written.
		/// </summary>
		[XmlIgnoreAttribute()]
		public bool ShiftEndTimeSpecified {
			get {
				return this.shiftEndTimeFieldSpecified;
			}
			set {
				this.shiftEndTimeFieldSpecified = value;
				this.RaisePropertyChanged("ShiftEndTimeSpecified");
			}
		}
		
		/// <remarks><para>FDS007968</para></remarks>
		[XmlElement(Order = 9)]
		public ExtensionType Extension {
			get {
				return this.extensionField;
			}
			set {
				this.extensionField = value;
				this.RaisePropertyChanged("Extension");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// The delegate is read once into a local, so an unsubscribe on another thread between
			// the check and the call cannot cause a null invocation.
			var x = PropertyChanged;
			if ((x != null))
				x(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
