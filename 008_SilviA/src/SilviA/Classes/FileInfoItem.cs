using System;
using System.IO;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD.StanForD2010;
using EvdaNix.StanForD;
using App.Threading;

namespace SilviA.Classes
{
    /// <summary>
    /// The header of a document tab: the file's name and path, its kind and the StanForD 2010
    /// version of its content. The tab shows FileName.
    /// </summary>
    public class FileInfoItem : EventHandlingHelperClass
    {
        private string fileName;
        private string filePath;
        private string fileType;
        private FileTypeEnum fileTypeEnum = FileTypeEnum.Unknown;
        private bool saveEnabled;
        private bool exportEnabled;
        private StanForD2010VersionEnum stanForD2010Version = StanForD2010VersionEnum.Unknown;

        public FileInfoItem()
        {
        }

        /// <summary>
        /// The header of an existing file: its kind (GetFileTypeEnum) and, for a StanForD 2010 file,
        /// the version its version attribute gives. A kind that the program compares by its type
        /// string keeps that string; any other kind has its lower-case name, as "hpr".
        /// </summary>
        public FileInfoItem(string filePath)
        {
            FileName = Path.GetFileName(filePath);
            FilePath = filePath;
            FileTypeEnum = GetFileTypeEnum(filePath);
            StanForD2010Version = StanForD2010Helpers.GetStanForD2010FileVersionEnum(filePath);

            switch (FileTypeEnum)
            {
                case FileTypeEnum.Pin:
                    FileType = Strings.GetString(2486);
                    break;
                case FileTypeEnum.Spi:
                    FileType = Strings.GetString(2495);
                    break;
                case FileTypeEnum.Apt:
                    FileType = Strings.GetString(2504);
                    break;
                case FileTypeEnum.SimProj:
                    FileType = Strings.GetString(4471);
                    break;
                case FileTypeEnum.Oin:
                    FileType = Strings.GetString(74582);
                    break;
                default:
                    FileType = FileTypeEnum.ToString().ToLower();
                    break;
            }
        }

        public string FileName { get => fileName; set => SetProperty(ref fileName, value); }

        public string FilePath { get => filePath; set => SetProperty(ref filePath, value); }

        public string FileType { get => fileType; set => SetProperty(ref fileType, value); }

        public FileTypeEnum FileTypeEnum { get => fileTypeEnum; set => SetProperty(ref fileTypeEnum, value); }

        public bool SaveEnabled { get => saveEnabled; set => SetProperty(ref saveEnabled, value); }

        public bool ExportEnabled { get => exportEnabled; set => SetProperty(ref exportEnabled, value); }

        public StanForD2010VersionEnum StanForD2010Version
        {
            get => stanForD2010Version;
            set => SetProperty(ref stanForD2010Version, value);
        }

        /// <summary>
        /// The version as text, as "3.6". Empty for a file that is no StanForD 2010 message.
        /// </summary>
        public string StanForDVersionText
        {
            get { return StanForD2010Version == StanForD2010VersionEnum.Unknown ? string.Empty : StanForD2010Version.EnumStringValue(); }
        }

        public override string ToString()
        {
            return FileName;
        }

        /// <summary>
        /// The kind of a file. Its extension names the kind, as FileTypeEnum does: ".hpr" is Hpr,
        /// ".simproj" SimProj. A file with any other extension, such as ".xml", is read as a
        /// StanForD 2010 message and known by its message type; Unknown when it is none.
        /// </summary>
        public static FileTypeEnum GetFileTypeEnum(string filePath)
        {
            string extension = Path.GetExtension(filePath)?.TrimStart('.');
            // The name must match, as TryParse also takes a number such as ".1".
            if (Enum.TryParse(extension, true, out FileTypeEnum fileType) && string.Equals(fileType.ToString(), extension, StringComparison.OrdinalIgnoreCase) && fileType != FileTypeEnum.Unknown)
            {
                return fileType;
            }

            try
            {
                switch (MessageDocumentType.Deserialize(filePath))
                {
                    case IHarvestedProductionType _:
                        return FileTypeEnum.Hpr;
                    case ITotalHarvestedProductionType _:
                        return FileTypeEnum.Thp;
                    case IOperationalMonitoringType _:
                        return FileTypeEnum.Mom;
                    case IHarvestingQualityControlType _:
                        return FileTypeEnum.Hqc;
                    case IForwardedProductionType _:
                        return FileTypeEnum.Fpr;
                    case IProductInstructionType _:
                        return FileTypeEnum.Pin;
                    case ISpeciesGroupInstructionType _:
                        return FileTypeEnum.Spi;
                    case IObjectInstructionType _:
                        return FileTypeEnum.Oin;
                    case IFellingBunchingObjectInstructionType _:
                        return FileTypeEnum.Boi;
                    case IForwardingObjectInstructionType _:
                        return FileTypeEnum.Foi;
                    case IForwardingDeliveryInstructionType _:
                        return FileTypeEnum.Fdi;
                    case IStanForD2010EnvelopeType _:
                        return FileTypeEnum.Env;
                }
            }
            catch (Exception)
            {
                // Not a StanForD 2010 message.
            }

            return FileTypeEnum.Unknown;
        }
    }
}
