/*
 * Holds one monitored time period in the V3p4 shape of the StanForD 2010 XML schema and builds it
 * from V2p1, V3p3 and V4p0 sources. The V2p1 and V3p3 constructors copy matching members one to
 * one, and only the V3p3 one adds the description. The V4p0 constructors turn numeric keys into
 * strings with ToStr. For an operator work time, the period comes either from a key looked up in a
 * separate array of machine work times or from a record inlined in the operator entry.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{

	/// <summary>
	/// XmlInclude lets XmlSerializer read and write the two derived types wherever a
	/// MonitoringTimeType is declared.
	/// </summary>
	[SerializableAttribute(), XmlIncludeAttribute(typeof(OperatorWorkTimeType)), XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType)), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class MonitoringTimeType : V3p3.IMonitoringTimeType, V2p1.IMonitoringTimeType, IMonitoringTimeType, IHasExtension, V2p1.IHasOperatorKey, IHasOperatorKey, V2p1.IHasObjectKey, IHasObjectKey, V2p1.IHasSubObjectKey, IHasSubObjectKey, V3p3.IMonitoringTimeBase, INotifyPropertyChanged
	{
		private string operatorKeyField;
		
		private string objectKeyField;
		
		private string subObjectKeyField;
		
		private System.DateTime monitoringStartTimeField;
		
		private string monitoringTimeLengthField;
		
		private string monitoringTimeDescriptionField;
		
		private ExtensionType extensionField;

		/// <summary>
		/// Through IHasExtension, a value that is not this version's ExtensionType is stored as
		/// null by the as cast.
		/// </summary>
		IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

		public MonitoringTimeType() { }

		public MonitoringTimeType(V2p1.IMonitoringTimeType x)
		{
			// A null source leaves every field at its default: null strings, DateTime.MinValue and
			// no extension.
			if (x==null)
				return;
			
			OperatorKey = x.OperatorKey;
			ObjectKey = x.ObjectKey;
			SubObjectKey = x.SubObjectKey;
			MonitoringStartTime = x.MonitoringStartTime;
			MonitoringTimeLength = x.MonitoringTimeLength;
			Extension = Transform.To(x.Extension);
		}

		public MonitoringTimeType(V3p3.IMonitoringTimeType x)
		{
			if (x==null)
				return;
			
			OperatorKey = x.OperatorKey;
			ObjectKey = x.ObjectKey;
			SubObjectKey = x.SubObjectKey;
			MonitoringStartTime = x.MonitoringStartTime;
			MonitoringTimeLength = x.MonitoringTimeLength;
			MonitoringTimeDescription = x.MonitoringTimeDescription;
			Extension = Transform.To(x.Extension);
		}

		public MonitoringTimeType(V4p0.IMonitoringTimeType x)
		{
			if (x==null)
				return;
			
			OperatorKey = x.OperatorKey.ToStr();
			// ObjectKey and SubObjectKey are copied only when the source marks them as specified.
			// Otherwise they stay null, so XmlSerializer leaves those elements out.
			ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : default;
			SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : default;
			MonitoringStartTime = x.MonitoringStartTime;
			MonitoringTimeLength = x.MonitoringTimeLength;
			MonitoringTimeDescription = x.MonitoringTimeDescription;
			Extension = Transform.To(x.Extension);
		}
	
		public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys)
		{
			if (x==null)
				return;
			
			OperatorKey = x.OperatorKey.ToStr();
			
			// Item is a two-way choice: T0 is a key into ys, T1 an inlined machine work time
			// record. Example: with key 3, the first entry of ys whose
			// IndividualMachineWorkTimeKey equals 3 supplies the period.
			if (x.Item.IsT0)
			{	
				// With no machine work times to search, only OperatorKey is set.
				if (StanForD2010.Transform.IsNullOrEmpty(ys))
					return;
				
				var key = x.Item.AsT0;
			
				// Only the first match is used. If none matches, the loop ends, IsT1 is false, and
				// the object keeps only its OperatorKey.
				foreach (var y in ys)
				{
					if (y.IndividualMachineWorkTimeKey == key)
					{
						ObjectKey = y.ObjectKey.ToStr();
						SubObjectKey = y.SubObjectKey.ToStr();
						MonitoringStartTime = y.MonitoringStartTime;
						MonitoringTimeLength = y.MonitoringTimeLength;
						MonitoringTimeDescription = y.MonitoringTimeDescription;
						// The matched record's converted extension is passed through
						// V4p0.MonitoringTimeTypeExtension.Remove with the name
						// MonitoringTimeTypeExtension before it is stored. The inlined case below
						// stores its converted extension as is.
						Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(Transform.To(y.Extension), "MonitoringTimeTypeExtension");
						return;
					}
				}
			}
			
			if (x.Item.IsT1)
			{	
				var y = x.Item.AsT1;
				
				ObjectKey = y.ObjectKey.ToStr();
				SubObjectKey = y.SubObjectKey.ToStr();
				MonitoringStartTime = y.MonitoringStartTime;
				MonitoringTimeLength = y.MonitoringTimeLength;
				MonitoringTimeDescription = y.MonitoringTimeDescription;
				Extension = Transform.To(y.Extension);
			}
		}

		///<remarks><para>FDS007505</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 0)]
		public string OperatorKey {
			get {
				return this.operatorKeyField;
			}
			set {
				this.operatorKeyField = value;
				this.RaisePropertyChanged("OperatorKey");
			}
		}
		
		///<remarks><para>FDS007616</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 1)]
		public string ObjectKey {
			get {
				return this.objectKeyField;
			}
			set {
				this.objectKeyField = value;
				this.RaisePropertyChanged("ObjectKey");
			}
		}
		
		///<remarks><para>FDS007626</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 2)]
		public string SubObjectKey {
			get {
				return this.subObjectKeyField;
			}
			set {
				this.subObjectKeyField = value;
				this.RaisePropertyChanged("SubObjectKey");
			}
		}
		
		///<remarks><para>FDS007715</para></remarks>
		[XmlElement(Order = 3)]
		public System.DateTime MonitoringStartTime {
			get {
				return this.monitoringStartTimeField;
			}
			set {
				this.monitoringStartTimeField = value;
				this.RaisePropertyChanged("MonitoringStartTime");
			}
		}
		
		///<remarks><para>FDS007725</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 4)]
		public string MonitoringTimeLength {
			get {
				return this.monitoringTimeLengthField;
			}
			set {
				this.monitoringTimeLengthField = value;
				this.RaisePropertyChanged("MonitoringTimeLength");
			}
		}
		
		///<remarks><para>FDS007737</para></remarks>
		[XmlElement(Order = 5)]
		public string MonitoringTimeDescription {
			get {
				return this.monitoringTimeDescriptionField;
			}
			set {
				this.monitoringTimeDescriptionField = value;
				this.RaisePropertyChanged("MonitoringTimeDescription");
			}
		}
		
		/// <remarks><para>FDS007747</para></remarks>
		[XmlElement(Order = 6)]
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
			// The delegate is read once into a local, so a handler removed on another thread
			// between the check and the call cannot cause a null invocation.
			var x = PropertyChanged;
			if ((x != null))
				x(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
