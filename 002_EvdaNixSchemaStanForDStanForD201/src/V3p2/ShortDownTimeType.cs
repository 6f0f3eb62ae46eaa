/*
 * Converts short-down-time records from the V2p1, V3p2 and V4p0 models into this V3p2 type by
 * copying the operator, object and sub-object keys and, where the source has one, the extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {

    public partial class ShortDownTimeType : IShortDownTimeType, V2p1.IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, V2p1.IHasOperatorKey, V2p1.IHasObjectKey, V2p1.IHasSubObjectKey, IHasExtension {

        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            // The as cast turns any extension that is not an ExtensionType into null.
            set => this.Extension = value as ExtensionType;
        }

        public ShortDownTimeType()
        {
        }

        /// <summary>
        /// The V2p1 source gives no extension here, so Extension keeps its default.
        /// </summary>
        public ShortDownTimeType(V2p1.IShortDownTimeType x)
        {
            this.OperatorKey = x.OperatorKey;
            this.ObjectKey = x.ObjectKey;
            this.SubObjectKey = x.SubObjectKey;
        }

        public ShortDownTimeType(IShortDownTimeType x)
        {
            this.OperatorKey = x.OperatorKey;
            this.ObjectKey = x.ObjectKey;
            this.SubObjectKey = x.SubObjectKey;
            this.Extension = Transform.To(x.Extension);
        }

        public ShortDownTimeType(V4p0.IShortDownTimeType x)
        {
            this.OperatorKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.OperatorKey);
            // A key that the V4p0 source marks as not specified becomes null, not a converted
            // default value.
            this.ObjectKey = x.ObjectKeySpecified ? EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ObjectKey) : null;
            this.SubObjectKey = x.SubObjectKeySpecified ? EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SubObjectKey) : null;
            // The converted extension is passed through Remove with the name
            // FrequencyShortDownTimesExtension before it is stored.
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove<ExtensionType>(Transform.To(x.Extension), "FrequencyShortDownTimesExtension");
        }
    }
}
