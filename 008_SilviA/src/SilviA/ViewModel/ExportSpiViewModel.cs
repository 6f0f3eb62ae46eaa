/*
 * Exports every species group instruction in the library, either by copying the files into a
 * folder or by merging their species group definitions into one file. The export type and path
 * start from the first type and the saved setting. Both can be changed through the properties
 * before ExportDataGrid runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App.Threading;
using SilviA.Classes;
using SilviA.Properties;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Export of the species group instruction files of the library: into a folder (export type
    /// 1), or into one file (export type 2) that holds the species groups of them all.
    /// </summary>
    public class ExportSpiViewModel : EventHandlingHelperClass
    {
        private Tuple<int, string> selectedExportType;
        private string sökvägExport;

        public ExportSpiViewModel()
        {
            ExportTypes = new List<Tuple<int, string>>
            {
                new Tuple<int, string>(1, LanguageHandler.GetLanguageText("ExportSpi", "Folder")),
                new Tuple<int, string>(2, LanguageHandler.GetLanguageText("ExportSpi", "File"))
            };
            selectedExportType = ExportTypes[0];
            sökvägExport = Settings.Default.SpiExportFolder;
        }

        /// <summary>
        /// The export types the view offers.
        /// </summary>
        public List<Tuple<int, string>> ExportTypes { get; }

        public Tuple<int, string> SelectedExportType
        {
            get { return selectedExportType; }
            set { SetProperty(ref selectedExportType, value, nameof(SelectedExportType)); }
        }

        public string SökvägExport
        {
            get { return sökvägExport; }
            set { SetProperty(ref sökvägExport, value, nameof(SökvägExport)); }
        }

        public void ExportDataGrid()
        {
            // A file listed for several species groups is exported once.
            var paths = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions
                .Select(s => s.Path).Distinct().ToList();
            // With nothing to export or no path, it returns without a message.
            if (paths.Count == 0 || string.IsNullOrWhiteSpace(SökvägExport))
            {
                return;
            }

            // Any type other than 1 is treated as the single-file export. Copies overwrite files
            // of the same name.
            if (SelectedExportType.Item1 == 1)
            {
                Directory.CreateDirectory(SökvägExport);
                foreach (var path in paths)
                {
                    File.Copy(path, Path.Combine(SökvägExport, Path.GetFileName(path)), true);
                }
            }
            else
            {
                // Read as 4.1; the first file's header is kept.
                var instructions = paths.Select(path => V4p1.SpeciesGroupInstructionType.Deserialize(path, true)).ToList();
                // Definitions are appended in file order, a file without any adding none, e.g.
                // files with 3 and 2 groups give 5. Duplicate groups are kept.
                instructions[0].SpeciesGroupDefinition = instructions
                    .SelectMany(i => i.SpeciesGroupDefinition ?? new V4p1.SpeciesGroupDefinitionSpeciesGroupInstructionType[0]).ToArray();
                // SökvägExport is used as a file path here but as a folder for type 1.
                instructions[0].Serialize(SökvägExport);
            }
        }
    }
}
