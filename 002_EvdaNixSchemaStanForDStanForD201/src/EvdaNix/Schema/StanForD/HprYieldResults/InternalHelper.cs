/*
 * Looks up the two embedded XSD schema resources for one HprYieldResults schema version in the
 * running assembly and returns them as a list, common definitions first and the main schema
 * second.
 */
namespace EvdaNix.Schema.StanForD.HprYieldResults
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    internal class InternalHelper
    {
        public static List<Stream> GetSchemaStreams(string schemaVersion)
        {
            if (schemaVersion == null)
            {
                throw new System.ArgumentNullException(nameof(schemaVersion));
            }

            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            string assemblyName = currentAssembly.GetName().Name;

            List<Stream> streams = new List<Stream>();

            // For "V0p2" this asks for
            // "<assembly>.HprYieldResults.V0p2.Schema.HprYieldResults_CommonDefinitions_V0p2.xsd";
            // a name with no matching resource adds null instead of throwing.
            streams.Add(currentAssembly.GetManifestResourceStream(assemblyName + ".HprYieldResults."
                + schemaVersion
                + ".Schema.HprYieldResults_CommonDefinitions_" + schemaVersion + ".xsd"));

            streams.Add(currentAssembly.GetManifestResourceStream(assemblyName + ".HprYieldResults."
                + schemaVersion
                + ".Schema.HprYieldResults_" + schemaVersion + ".xsd"));

            return streams;
        }
    }
}
