/*
 * Holds one operator login period for the V3p4 schema: operator key, start time, length, and the
 * coordinates where the operator logged in and out. Every setter raises PropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	
	[SerializableAttribute(), DebuggerStepThrough(), DesignerCategoryAttribute("code"), GeneratedCodeAttribute("xsd", "4.8.3928.0"), XmlType(Namespace = "urn:skogforsk:stanford2010")]
	public class OperatorLoginTimeType : IOperatorLoginTimeType, INotifyPropertyChanged, V2p1.IOperatorLoginTimeType
	{
	
		private string operatorKeyField;

		private System.DateTime monitoringStartTimeField;
		
		private string monitoringTimeLengthField;

		private CoordinatesType operatorLogInCoordinatesField;
		
		private CoordinatesType operatorLogOutCoordinatesField;

		/// <summary>
		/// Through IOperatorLoginTimeType, coordinates that are not this version's CoordinatesType
		/// are stored as null by the as cast. The log-out coordinates below follow the same rule.
		/// </summary>
		StanForD2010.ICoordinatesType IOperatorLoginTimeType.OperatorLogInCoordinates { get => OperatorLogInCoordinates; set => OperatorLogInCoordinates = value as CoordinatesType; }
		StanForD2010.ICoordinatesType IOperatorLoginTimeType.OperatorLogOutCoordinates { get => OperatorLogOutCoordinates; set => OperatorLogOutCoordinates = value as CoordinatesType; }
		
		///<remarks><para>FDS007676</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 0)]
		public string OperatorKey {
			get {
				return this.operatorKeyField;
			}
			// The setter raises the event on every assignment, including one that leaves the value
			// unchanged.
			set {
				this.operatorKeyField = value;
				this.RaisePropertyChanged("OperatorKey");
			}
		}
		
		///<remarks><para>FDS007760</para></remarks>
		[XmlElement(Order = 1)]
		public System.DateTime MonitoringStartTime {
			get {
				return this.monitoringStartTimeField;
			}
			set {
				this.monitoringStartTimeField = value;
				this.RaisePropertyChanged("MonitoringStartTime");
			}
		}
		
		///<remarks><para>FDS007775</para></remarks>
		[XmlElement(DataType = "positiveInteger", Order = 2)]
		public string MonitoringTimeLength {
			// The length is held as text under the positiveInteger schema type, so no numeric
			// conversion happens on get or set.
			get {
				return this.monitoringTimeLengthField;
			}
			set {
				this.monitoringTimeLengthField = value;
				this.RaisePropertyChanged("MonitoringTimeLength");
			}
		}
		
		///<remarks><para>FDS007790</para></remarks>
		[XmlElement(Order = 3)]
		public CoordinatesType OperatorLogInCoordinates {
			get {
				return this.operatorLogInCoordinatesField;
			}
			set {
				this.operatorLogInCoordinatesField = value;
				this.RaisePropertyChanged("OperatorLogInCoordinates");
			}
		}
		
		///<remarks><para>FDS007804</para></remarks>
		[XmlElement(Order = 4)]
		public CoordinatesType OperatorLogOutCoordinates {
			get {
				return this.operatorLogOutCoordinatesField;
			}
			set {
				this.operatorLogOutCoordinatesField = value;
				this.RaisePropertyChanged("OperatorLogOutCoordinates");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			// Copying the delegate to a local before testing it means a handler removed on another
			// thread between the check and the call cannot cause a null invocation.
			var x = PropertyChanged;
			if ((x != null))
				x(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
