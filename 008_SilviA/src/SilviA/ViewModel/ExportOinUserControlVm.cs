/*
 * Exports an object instruction in one of three forms picked by the radio buttons, with APT taking
 * precedence over the envelope, and the envelope over separate files. TryGetInitialFilePath
 * proposes a file name from the object's ID, and TryExecuteExport then writes to the path the
 * caller chose. The product instructions are found by the object's product IDs in the shared
 * product library. The species group instructions are found through those products. Any error is
 * handed back as text instead of being thrown.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using App.Threading;
using SilviA.Classes;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Export of an object instruction: as a price list (APT) for the classic control system, as
    /// one envelope file with its product instructions (and species group instructions), or as
    /// separate files, optionally in a zip file.
    /// </summary>
    public class ExportOinUserControlVm : EventHandlingHelperClass
    {
        /// <summary>
        /// Set once in the constructor; every export and the initial file name read from it.
        /// </summary>
        private readonly V4p1.ObjectInstructionType objectInstruction;

        private bool saveAsAptRadioButtonChecked;
        private bool saveAsEnvFileButtonChecked;
        private bool saveAsSeparateOinPinChecked;
        private bool saveAsSeparateOinPinSpiChecked;
        private bool compressFileCheckBoxChecked;
        private bool versionComboBoxIsEnabled;

        public ExportOinUserControlVm(V4p1.ObjectInstructionType objectInstruction)
        {
            this.objectInstruction = objectInstruction;
        }

        public bool SaveAsAptRadioButtonChecked
        {
            get => saveAsAptRadioButtonChecked;
            set => SetProperty(ref saveAsAptRadioButtonChecked, value, nameof(SaveAsAptRadioButtonChecked));
        }

        public bool SaveAsEnvFileButtonChecked
        {
            get => saveAsEnvFileButtonChecked;
            set => SetProperty(ref saveAsEnvFileButtonChecked, value, nameof(SaveAsEnvFileButtonChecked));
        }

        public bool SaveAsSeparateOinPinChecked
        {
            get => saveAsSeparateOinPinChecked;
            set => SetProperty(ref saveAsSeparateOinPinChecked, value, nameof(SaveAsSeparateOinPinChecked));
        }

        public bool SaveAsSeparateOinPinSpiChecked
        {
            get => saveAsSeparateOinPinSpiChecked;
            set => SetProperty(ref saveAsSeparateOinPinSpiChecked, value, nameof(SaveAsSeparateOinPinSpiChecked));
        }

        public bool CompressFileCheckBoxChecked
        {
            get => compressFileCheckBoxChecked;
            set => SetProperty(ref compressFileCheckBoxChecked, value, nameof(CompressFileCheckBoxChecked));
        }

        public bool VersionComboBoxIsEnabled
        {
            get => versionComboBoxIsEnabled;
            set => SetProperty(ref versionComboBoxIsEnabled, value, nameof(VersionComboBoxIsEnabled));
        }

        /// <summary>
        /// The file name offered first: the object's ID with ".xml".
        /// </summary>
        public bool TryGetInitialFilePath(out string initialFile, out string errorMessage)
        {
            errorMessage = "";
            // A missing ObjectDefinition counts the same as an empty ID.
            string objectUserID = objectInstruction.ObjectDefinition?.ObjectUserID;
            if (string.IsNullOrWhiteSpace(objectUserID))
            {
                // The out value is still set, so a caller that ignores the false return gets a
                // bare extension.
                initialFile = ".xml";
                errorMessage = LanguageHandler.GetLanguageText("Source.ExportOinUserControl", "NoObjectUserID");
                return false;
            }

            // Each character that Windows forbids in file names becomes '_', e.g. ID "A/B" gives
            // "A_B.xml".
            initialFile = Path.GetInvalidFileNameChars().Aggregate(objectUserID, (name, c) => name.Replace(c, '_')) + ".xml";
            return true;
        }

        /// <summary>
        /// Writes the export that is checked to exportFilePath. errorMsg tells what could not be
        /// exported; the export is made when true is returned, even when errorMsg is not empty.
        /// </summary>
        public bool TryExecuteExport(string exportFilePath, out string errorMsg)
        {
            errorMsg = "";
            // The IDs are read once here, so the lookup and the missing check below use the same
            // list.
            var productUserIDs = ProductUserIDs;
            // Every library entry whose ProductID is listed is taken, so two entries with one ID
            // both go into the export.
            var products = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts
                .Where(p => productUserIDs.Contains(p.ProductID)).ToList();
            // E.g. IDs "P1" and "P2" with only P1 in the library leave "P2" here. The export still
            // goes on.
            var missing = productUserIDs.Where(id => products.All(p => p.ProductID != id)).ToList();
            if (missing.Any())
            {
                errorMsg = LanguageHandler.GetLanguageText("Source.ExportOinUserControl", "ProductsNotFound") + Environment.NewLine + string.Join(Environment.NewLine, missing);
            }

            try
            {
                // Only the object instruction, converted down to 2.1, goes into the APT file.
                // Products and species groups are not written, and a failed export replaces the
                // missing-products text with the exporter's messages.
                if (SaveAsAptRadioButtonChecked)
                {
                    var aptFileExporter = new AptFileExporter();
                    if (!aptFileExporter.Export(Transform.ToV2p1(objectInstruction), exportFilePath))
                    {
                        errorMsg = aptFileExporter.Messages;
                        return false;
                    }
                    return true;
                }

                // All files are read before anything is written, so a file that cannot be read
                // ends the export in the catch with nothing saved.
                var productInstructions = products.Select(p => V4p1.ProductInstructionType.Deserialize(p.Path, true)).ToList();
                // Species groups are needed only for the envelope and for separate files with SPI.
                // A group is taken when a chosen product names its SpeciesGroupUserID. Distinct
                // reads a file shared by several groups once.
                var speciesGroupPaths = SaveAsSeparateOinPinSpiChecked || SaveAsEnvFileButtonChecked
                    ? SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions
                        .Where(s => products.Any(p => p.SpeciesGroupUserID == s.SpeciesGroupUserID))
                        .Select(s => s.Path).Distinct().ToList()
                    : new System.Collections.Generic.List<string>();
                var speciesGroupInstructions = speciesGroupPaths.Select(path => V4p1.SpeciesGroupInstructionType.Deserialize(path, true)).ToList();

                if (SaveAsEnvFileButtonChecked)
                {
                    var envelope = new V4p1.StanForD2010EnvelopeType();
                    // The object instruction is named after the export path with ".xml", whatever
                    // extension the user gave.
                    envelope.Add(objectInstruction, Path.GetFileName(Path.ChangeExtension(exportFilePath, ".xml")));
                    productInstructions.ForEach(p => envelope.Add(p));
                    speciesGroupInstructions.ForEach(s => envelope.Add(s));
                    General.Save(envelope, exportFilePath, CompressFileCheckBoxChecked);
                    return true;
                }

                // Separate files: the object instruction, then one file per product instruction and,
                // when asked for, per species group instruction; with compression all go into one zip.
                string folder = CompressFileCheckBoxChecked ? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) : Path.GetDirectoryName(exportFilePath);
                Directory.CreateDirectory(folder);
                General.Save(objectInstruction, Path.Combine(folder, Path.GetFileName(Path.ChangeExtension(exportFilePath, ".xml"))));
                foreach (var product in products)
                {
                    // Products are copied as they are, not rewritten from the 4.1 objects read
                    // above, and same-named files are overwritten.
                    File.Copy(product.Path, Path.Combine(folder, Path.GetFileName(product.Path)), true);
                }
                if (SaveAsSeparateOinPinSpiChecked)
                {
                    foreach (var path in speciesGroupPaths)
                    {
                        File.Copy(path, Path.Combine(folder, Path.GetFileName(path)), true);
                    }
                }
                if (CompressFileCheckBoxChecked)
                {
                    // ZipFile.CreateFromDirectory throws when the target exists, so an earlier
                    // export under that name is removed first.
                    if (File.Exists(exportFilePath))
                    {
                        File.Delete(exportFilePath);
                    }
                    ZipFile.CreateFromDirectory(folder, exportFilePath);
                    // The temporary folder is removed only after the zip is complete.
                    Directory.Delete(folder, true);
                }
                return true;
            }
            catch (Exception exception)
            {
                errorMsg = exception.Message;
                return false;
            }
        }

        private System.Collections.Generic.List<string> ProductUserIDs
        {
            get
            {
                // Any missing level gives an empty list, which leaves no products and nothing
                // reported missing.
                return objectInstruction.ObjectDefinition?.ProductUserIDs?.ProductUserID?.Select(p => p.Value).ToList()
                    ?? new System.Collections.Generic.List<string>();
            }
        }
    }
}
