using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SilviA.Classes
{
    /// <summary>
    /// The system type definitions: one XML file each (a serialized SystemTypeDefinition) in the
    /// folder Settings.MachineTemplateDefinitionsFolder beside the program. Read once, when
    /// SystemTypeFileHandlerObject is first used; a file that cannot be read is left out.
    /// </summary>
    public class SystemTypeFileHandler
    {
        private static SystemTypeFileHandler systemTypeFileHandler;

        private SystemTypeFileHandler()
        {
            SystemTypeDefinitionList = new List<SystemTypeDefinition>();
            string folder = Path.Combine(AppContext.BaseDirectory, Properties.Settings.Default.MachineTemplateDefinitionsFolder.TrimStart('\\', '/'));
            if (Directory.Exists(folder))
            {
                var serializer = new XmlSerializer(typeof(SystemTypeDefinition));
                foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
                {
                    try
                    {
                        using (var stream = File.OpenRead(file))
                        {
                            SystemTypeDefinitionList.Add((SystemTypeDefinition)serializer.Deserialize(stream));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
            MachineNamesList = SystemTypeDefinitionList.Select(s => s.MachineApplicationNameAndVersion).ToList();
        }

        public static SystemTypeFileHandler SystemTypeFileHandlerObject
        {
            get
            {
                if (systemTypeFileHandler == null)
                {
                    systemTypeFileHandler = new SystemTypeFileHandler();
                }
                return systemTypeFileHandler;
            }
        }

        public List<SystemTypeDefinition> SystemTypeDefinitionList { get; }

        /// <summary>
        /// The machine names of the definitions, in the same order.
        /// </summary>
        public List<string> MachineNamesList { get; }
    }
}
