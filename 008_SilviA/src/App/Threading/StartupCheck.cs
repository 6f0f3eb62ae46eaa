using System.Threading.Tasks;
using SilviA.Classes;

namespace App.Threading
{
    /// <summary>
    /// What the program reads at start, after the main window is shown.
    /// </summary>
    internal static class StartupCheck
    {
        public static VolumeTypeFileDefinitionHandler VolumeTypeFileDefinitionHandlerObject
        {
            get { return VolumeTypeFileDefinitionHandler.VolumeTypeFileDefinitionHandlerObject; }
        }

        /// <summary>
        /// Reads the species group library and the volume type definitions on a worker thread,
        /// so that the screens that use them need not wait for the disk.
        /// </summary>
        public static Task CheckAsync()
        {
            return Task.Run(() =>
            {
                var speciesGroupInstructions = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions;
                var volumeTypeDefinitions = VolumeTypeFileDefinitionHandlerObject.VolumeTypeDefinitionFileList;
            });
        }
    }
}
