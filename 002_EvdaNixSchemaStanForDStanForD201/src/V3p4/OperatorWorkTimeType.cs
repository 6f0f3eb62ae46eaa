/*
 * Extends the monitored period with a shift key and a work time category, and adds constructors
 * for the V2p1, V3p3 and V4p0 operator work time interfaces. The casts in the V2p1 and V3p3
 * constructors select the base constructor for that version. That base constructor copies the
 * shared period members before this class copies its own.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{

	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class OperatorWorkTimeType : MonitoringTimeType, V3p3.IOperatorWorkTimeType, V2p1.IOperatorWorkTimeType, IOperatorWorkTimeType, IHasExtension
	{
		private string shifKeyField;
		private OperatorWorkTimeCategoryType operatorWorkTimeCategoryField;

		IOperatorWorkTimeCategoryType V2p1.IOperatorWorkTimeType.OperatorWorkTimeCategory { get => Transform.To(OperatorWorkTimeCategory); set => OperatorWorkTimeCategory = Transform.To(value); }
		IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

		public OperatorWorkTimeType() { }

		public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x) : base((V2p1.IMonitoringTimeType) x)
		{
			ShifKey = x.ShifKey;
			OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
			Extension = Transform.To(x.Extension);
		}

		public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x) : base((V3p3.IMonitoringTimeType) x)
		{
			ShifKey = x.ShifKey;
			OperatorWorkTimeCategory = Transform.To(x.OperatorWorkTimeCategory);
			Extension = Transform.To(x.Extension);
		}

		public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys) : base(x, ys)
		{
			ShifKey = x.ShiftKeySpecified ? x.ShiftKey.ToStr() : default;
			// The category exists only on an inlined record. When Item is a key (T0), the category
			// is cast from 0. Example: an inlined record's code is mapped by EnumHelper.To and
			// stored through an int cast.
			OperatorWorkTimeCategory = (OperatorWorkTimeCategoryType) (x.Item.IsT1 ? (int) EnumHelper.To<OperatorWorkTimeCategoryType>(x.Item.AsT1?.operatorWorkTimeCategoryCode) : 0);
		}

		///<remarks><para>FDS007707</para></remarks>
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
		
		/// <summary>
		/// XmlAttribute writes the category as an attribute of the element rather than as a child
		/// element.
		/// </summary>
		[XmlAttributeAttribute()]
		public OperatorWorkTimeCategoryType OperatorWorkTimeCategory {
			get {
				return this.operatorWorkTimeCategoryField;
			}
			set {
				this.operatorWorkTimeCategoryField = value;
				this.RaisePropertyChanged("OperatorWorkTimeCategory");
			}
		}
	}
}
