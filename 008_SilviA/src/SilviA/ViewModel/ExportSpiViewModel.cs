using System;
using System.IO;
using System.Linq;
using App.Threading;
using SilviA.Classes;
using SilviA.Properties;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Export of the species group instruction files of the library: into a folder (export type
    /// 1), or the first one to a file (export type 2).
    /// </summary>
    public class ExportSpiViewModel : EventHandlingHelperClass
    {
        private Tuple<int, string> selectedExportType;
        private string sökvägExport;

        public ExportSpiViewModel()
        {
            selectedExportType = new Tuple<int, string>(1, LanguageHandler.GetLanguageText("ExportSpi", "Folder"));
            sökvägExport = Settings.Default.SpiExportFolder;
        }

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
            var paths = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions
                .Select(s => s.Path).Distinct().ToList();
            if (paths.Count == 0 || string.IsNullOrWhiteSpace(SökvägExport))
            {
                return;
            }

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
                File.Copy(paths[0], SökvägExport, true);
            }
        }
    }
}
