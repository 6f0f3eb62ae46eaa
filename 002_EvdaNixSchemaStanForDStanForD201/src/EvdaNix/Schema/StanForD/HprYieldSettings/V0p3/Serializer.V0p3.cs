/*
 * Binds the version 0.3 hprYieldSettings type to BaseSerializer, with the version label "0.3", a
 * VersionDate of DateTime.MinValue, and schema streams obtained by passing "V0p3" to
 * InternalHelper.GetSchemaStreams.
 */
namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p3
{
    public class Serializer : BaseSerializer<hprYieldSettings>
    {
        public override System.DateTime VersionDate
        {
            get
            {
                return Serializer._versionDate;
            }
        }

        public override string Version
        {
            get
            {
                return "0.3";
            }
        }

        public override System.Collections.Generic.List<System.IO.Stream> GetSchemaStreams()
        {
            return InternalHelper.GetSchemaStreams("V0p3");
        }

        private static readonly System.DateTime _versionDate = System.DateTime.MinValue;
    }
}
