using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using SilviA.Classes;
using SilviA.Properties;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Export of product instruction files from the library: into a folder (export type 1), or
    /// into one file (export type 2).
    /// </summary>
    public class ExportPinViewModel : EventHandlingHelperClass
    {
        private bool anythingSelected;
        private Tuple<int, string> selectedExportType;
        private string sökvägExport;

        public ExportPinViewModel()
        {
            selectedExportType = new Tuple<int, string>(1, LanguageHandler.GetLanguageText("ExportPinTestPageLanguage.xlsx", "Folder"));
            sökvägExport = Settings.Default.PinExportFolder;
        }

        /// <summary>
        /// True while the viewer has a product selected.
        /// </summary>
        public bool AnythingSelected
        {
            get { return anythingSelected; }
            set { SetProperty(ref anythingSelected, value, nameof(AnythingSelected)); }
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

        public void ExitApplication(string message)
        {
            MessageBox.Show(message, global::App.Threading.AppInfo.ProductLabel);
        }

        /// <summary>
        /// Copies the files of the selected products: each into the export folder, or the first
        /// one to the export file.
        /// </summary>
        public void SelectedFiles(IEnumerable<ProductInstructionInfo> selectedFiles)
        {
            var files = selectedFiles.ToList();
            if (files.Count == 0 || string.IsNullOrWhiteSpace(SökvägExport))
            {
                return;
            }

            if (SelectedExportType.Item1 == 1)
            {
                Directory.CreateDirectory(SökvägExport);
                foreach (var file in files)
                {
                    File.Copy(file.Path, Path.Combine(SökvägExport, Path.GetFileName(file.Path)), true);
                }
            }
            else
            {
                File.Copy(files[0].Path, SökvägExport, true);
            }
        }
    }
}
