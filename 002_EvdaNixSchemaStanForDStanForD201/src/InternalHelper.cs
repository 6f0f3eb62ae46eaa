/*
 * Locates two embedded XSD resources for a StanForD2010 schema version: the shared
 * common-definitions schema and the schema named after the validated type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    class InternalHelper
    {
        public static List<Stream> GetSchemaStreams(string schemaVersion, Type typeToValidate)
        {
            if (schemaVersion == null)
                throw new ArgumentNullException("schemaVersion");

            Assembly assembly = Assembly.GetExecutingAssembly();
            string assemblyName = assembly.GetName().Name;
            // For a type named FooType this gives Foo; Replace removes every occurrence of "Type",
            // not only a suffix.
            string fileName = typeToValidate.Name.Replace("Type", string.Empty);
            
            // A resource that is not found gives a null entry in the list.
            return new List<Stream>()
            {
                assembly.GetManifestResourceStream($"{assemblyName}.StanForD2010.{schemaVersion}.Schema.StanForD2010CommonDefinitions_{schemaVersion}.xsd"), 
                assembly.GetManifestResourceStream($"{assemblyName}.StanForD2010.{schemaVersion}.Schema.{fileName}_{schemaVersion}.xsd")
            };
        }
    }
}
