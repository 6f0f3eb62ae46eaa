using System;
using System.IO;
using System.Linq;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace App.Threading
{
    /// <summary>
    /// The product instruction library together with the import of instruction files into the
    /// program's libraries. One instance is shared, through ProductInstructionListHandlerObject.
    /// </summary>
    public class ImportHandlers : ProductInstructionListHandler
    {
        private static ImportHandlers productInstructionListHandler;
        private ImportPresentationList importPresentationObjectList;

        /// <summary>
        /// Reads the library when it is first used.
        /// </summary>
        public static ImportHandlers ProductInstructionListHandlerObject
        {
            get
            {
                if (productInstructionListHandler == null)
                {
                    productInstructionListHandler = new ImportHandlers();
                }
                return productInstructionListHandler;
            }
        }

        /// <summary>
        /// The files of the last import, each with its version.
        /// </summary>
        public ImportPresentationList ImportPresentationObjectList
        {
            get { return importPresentationObjectList; }
            set { SetProperty(ref importPresentationObjectList, value, nameof(ImportPresentationObjectList)); }
        }

        /// <summary>
        /// Copies each PIN file into Settings.PinFilePath and each SPI file into
        /// Settings.SpiFilePath, replacing a file of the same name, and reads both libraries again.
        /// A file of another kind, or whose library has no folder, is left out.
        /// </summary>
        public void ImportStanForDInstructions(string[] filePaths)
        {
            var importedFiles = new ImportPresentationList();
            foreach (string filePath in filePaths)
            {
                FileTypeEnum fileType = FileInfoItem.GetFileTypeEnum(filePath);
                string folder;
                if (fileType == FileTypeEnum.Pin)
                {
                    folder = ProductInstructionListHandler.GetLibraryFolder(SilviA.Properties.Settings.Default.PinFilePath);
                }
                else if (fileType == FileTypeEnum.Spi)
                {
                    folder = ProductInstructionListHandler.GetLibraryFolder(SilviA.Properties.Settings.Default.SpiFilePath);
                }
                else
                {
                    continue;
                }

                if (folder == null)
                {
                    continue;
                }

                Directory.CreateDirectory(folder);
                string libraryPath = Path.Combine(folder, Path.GetFileName(filePath));
                File.Copy(filePath, libraryPath, true);

                importedFiles.Add(new NotUsedVersionInfo
                {
                    FileType = fileType == FileTypeEnum.Pin ? NotUsedVersionInfo.FileTypeEnum.Pin : NotUsedVersionInfo.FileTypeEnum.Spi,
                    Name = Path.GetFileName(filePath),
                    Path = libraryPath,
                    StanForD2010VersionEnum = StanForD2010Helpers.GetStanForD2010FileVersionEnum(libraryPath),
                    IsSelected = true
                });
            }

            ImportPresentationObjectList = importedFiles;
            Reset();
            SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.Reset();
        }

        /// <summary>
        /// With versions handled, the notice of the imported files in a version that the program
        /// does not work in, one a line after the notice text. Empty when there is none.
        /// </summary>
        public string ProduceVersionIntroMessage(bool handleVersions)
        {
            if (!handleVersions || ImportPresentationObjectList == null)
            {
                return string.Empty;
            }

            var notUsedFiles = ImportPresentationObjectList.Where(f => !ProductInstructionListHandler.IsUsedVersion(f.StanForD2010VersionEnum)).ToList();
            if (!notUsedFiles.Any())
            {
                return string.Empty;
            }

            return LanguageHandler.GetLanguageText("ImportPinViewModel", "VersionIntroMessage") + Environment.NewLine +
                string.Join(Environment.NewLine, notUsedFiles.Select(f => f.Name + " (" + f.StanForDVersion + ")"));
        }
    }
}
