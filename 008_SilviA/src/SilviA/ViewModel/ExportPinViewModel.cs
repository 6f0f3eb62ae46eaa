using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using SilviA.Classes;
using SilviA.Properties;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Export of product instruction files from the library: into a folder (export type 1), or
    /// into one envelope file (export type 2).
    /// </summary>
    public class ExportPinViewModel : EventHandlingHelperClass
    {
        private bool anythingSelected;
        private Tuple<int, string> selectedExportType;
        private string sökvägExport;

        public ExportPinViewModel()
        {
            ExportTypes = new List<Tuple<int, string>>
            {
                new Tuple<int, string>(1, LanguageHandler.GetLanguageText("ExportPinTestPageLanguage.xlsx", "Folder")),
                new Tuple<int, string>(2, LanguageHandler.GetLanguageText("ExportPinTestPageLanguage.xlsx", "File"))
            };
            selectedExportType = ExportTypes[0];
            sökvägExport = Settings.Default.PinExportFolder;
        }

        /// <summary>
        /// The export types the view offers.
        /// </summary>
        public List<Tuple<int, string>> ExportTypes { get; }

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
        /// Copies the files of the selected products into the export folder, or writes them all,
        /// read as 4.1, into one envelope in the export file.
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
                var envelope = new V4p1.StanForD2010EnvelopeType();
                foreach (var path in files.Select(f => f.Path).Distinct())
                {
                    envelope.Add(V4p1.ProductInstructionType.Deserialize(path, true), Path.GetFileName(path));
                }
                envelope.Serialize(SökvägExport);
            }
        }
    }
}
