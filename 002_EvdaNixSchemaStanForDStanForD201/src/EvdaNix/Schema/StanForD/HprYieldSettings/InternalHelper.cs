namespace EvdaNix.Schema.StanForD.HprYieldSettings
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// The embedded schema of a yield settings version, named like those of the yield results:
    /// {assembly}.HprYieldSettings.{version}.Schema.HprYieldSettings_{version}.xsd. No such schema is
    /// shipped, so the list holds one null entry.
    /// </summary>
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

            return new List<Stream>
            {
                currentAssembly.GetManifestResourceStream(assemblyName + ".HprYieldSettings."
                    + schemaVersion
                    + ".Schema.HprYieldSettings_" + schemaVersion + ".xsd")
            };
        }
    }
}
