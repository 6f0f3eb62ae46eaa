/*
 * Finds the embedded StandInformation XSD for the given schema version and returns it in a
 * one-element list. The resource name is built from the executing assembly's name and that
 * version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace EvdaNix.Schema.StanForD.StandInformation
{
    internal class InternalHelper
    {
        public static List<Stream> GetSchemaStreams(string schemaVersion)
        {
            if (schemaVersion == null)
                throw new ArgumentNullException(nameof(schemaVersion));

            var execAssembly = Assembly.GetExecutingAssembly();
            var assemblyName = execAssembly.GetName().Name;
            // GetManifestResourceStream returns null when no resource has that name, so the list
            // can then hold a single null entry.
            return new List<Stream>()
            {
                execAssembly.GetManifestResourceStream(
                    $"{assemblyName}.StandInformation.{schemaVersion}.Schema.StandInformation.xsd")
            };
        }
    }
}
