using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class OperatorWorkTimeType :
        V4p0.IOperatorWorkTimeType,
        IOperatorWorkTimeType,
        V4p0.IOperatorWorkTimeBase,
        INotifyPropertyChanged
    {
        private ulong operatorKeyField;
        private ulong shiftKeyField;
        private bool shiftKeyFieldSpecified;
        private object itemField;

        #region Properties

        /// <remarks/>
        [XmlElement(Order = 0)]
        public ulong OperatorKey
        {
            get => operatorKeyField;
            set
            {
                operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public ulong ShiftKey
        {
            get => shiftKeyField;
            set
            {
                shiftKeyField = value;
                RaisePropertyChanged("ShiftKey");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ShiftKeySpecified
        {
            get => shiftKeyFieldSpecified;
            set
            {
                shiftKeyFieldSpecified = value;
                RaisePropertyChanged("ShiftKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElement("IndividualMachineWorkTimeKey", typeof(ulong), Order = 2)]
        [XmlElement("OperatorIndividualWorkTime", typeof(OperatorIndividualWorkTimeType), Order = 2)]
        public object Item
        {
            get => itemField;
            set
            {
                itemField = value;
                RaisePropertyChanged("Item");
            }
        }
        #endregion Properties

        #region OneOfItem
        OneOf<ulong, IOperatorIndividualWorkTimeType> V4p0.IOperatorWorkTimeBase.Item
        {
            get
            {
                return Item switch
                {
                    ulong p => p,
                    OperatorIndividualWorkTimeType x => x,
                    _ => default,
                };
            }
            set => Item = value.Value;
        }
        #endregion OneOfItem

        #region Constructors
        /// <summary/>
        public OperatorWorkTimeType()
            : base()
        {
        }

        /// <summary/>
        public OperatorWorkTimeType(V2p1.IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ShiftKey, ShiftKeySpecified) = Transform.ToULongSpecified(x.ShifKey);
            Item = TryMatch(x, ys, out var m) ? m : (object)new OperatorIndividualWorkTimeType(x);
        }

        /// <summary/>
        public OperatorWorkTimeType(V3p3.IOperatorWorkTimeType x, IndividualMachineWorkTimeType[] ys)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ShiftKey, ShiftKeySpecified) = Transform.ToULongSpecified(x.ShifKey);
            Item = TryMatch(x, ys, out var m) ? m : (object)new OperatorIndividualWorkTimeType(x);
        }
        #endregion Constructors

        #region Converters
        /// <summary/>
        public OperatorWorkTimeType(V4p0.IOperatorWorkTimeType x)
            : base()
        {
            OperatorKey = x.OperatorKey;
            ShiftKey = x.ShiftKey;
            ShiftKeySpecified = x.ShiftKeySpecified;
            Item = Transform.To(x.Item);
        }
        #endregion Converters

        #region Methods

        private static bool TryMatch(IMonitoringTimeType x, IndividualMachineWorkTimeType[] ys, out ulong m)
        {
            foreach (var item in ys)
            {
                if (x.MonitoringStartTime == item.MonitoringStartTime && x.MonitoringTimeLength == item.MonitoringTimeLength)
                {
                    m = item.IndividualMachineWorkTimeKey;
                    return true;
                }
            }
            m = 0;
            return false;
        }
        #endregion Methods

        /// <summary/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary/>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
