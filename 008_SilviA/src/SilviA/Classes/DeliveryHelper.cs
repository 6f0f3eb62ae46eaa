using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using SilviA.ViewModel;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace SilviA.Classes
{
    /// <summary>
    /// The forwarding delivery instructions (FDI files) the program keeps in the folder
    /// Settings.FdiFilePath, and the files offered for import into it. Each delivery of a file
    /// becomes one Leverans.
    /// </summary>
    public static class DeliveryHelper
    {
        /// <summary>
        /// Set by the last CreateLeveransObject when a file could not be read.
        /// </summary>
        private static bool someFilesNotLoaded;

        /// <summary>
        /// The deliveries the last SomDataLaddades read, kept until SomData hands them over.
        /// </summary>
        private static List<Leverans> someData;

        /// <summary>
        /// The deliveries of the given files, in file order. A file that cannot be read is left
        /// out (see SomDataLaddades). With keepPath the delivery's ExportPath is its file.
        /// </summary>
        public static List<Leverans> CreateLeveransObject(List<string> fileNames, bool keepPath)
        {
            someFilesNotLoaded = false;
            var deliveries = new List<Leverans>();
            foreach (string fileName in fileNames)
            {
                ForwardingDeliveryInstructionType instruction;
                try
                {
                    instruction = ForwardingDeliveryInstructionType.Deserialize(fileName, true, null);
                }
                catch (Exception)
                {
                    someFilesNotLoaded = true;
                    continue;
                }
                foreach (var delivery in instruction.DeliveryDefinition ?? new DeliveryDefinitionForwardingDeliveryInstructionType[0])
                {
                    deliveries.Add(new Leverans
                    {
                        DeliveryName = delivery.DeliveryName,
                        DeliveryUserID = delivery.DeliveryUserID,
                        DeliveryInfo = delivery.DeliveryInfo?.Value,
                        DeliveryVersion = delivery.DeliveryVersion?.Value,
                        ModificationDate = delivery.ModificationDate?.Value.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                        DeliveryDestination = delivery.DeliveryDestination,
                        Density = delivery.Density.ToString(CultureInfo.CurrentCulture),
                        BestID = delivery.DeliveryDestination,
                        Virkesaffar = delivery.DeliveryName,
                        Sortiment = string.Join(", ", delivery.ProductUserID ?? new string[0]),
                        Byggnr = delivery.DeliveryUserID,
                        Path = fileName,
                        ExportPath = keepPath ? fileName : null
                    });
                }
            }
            return deliveries;
        }

        /// <summary>
        /// The deliveries of the FDI files in the program's folder; none when no folder is set.
        /// </summary>
        public static List<Leverans> GetExportFileList()
        {
            string folder = Properties.Settings.Default.FdiFilePath;
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            {
                return new List<Leverans>();
            }
            return CreateLeveransObject(Directory.GetFiles(folder, "*.fdi").OrderBy(f => f).ToList(), true);
        }

        /// <summary>
        /// The deliveries in the program's folder, for the FDI viewer: those SomDataLaddades has
        /// just read, so the folder is read once; otherwise read now.
        /// </summary>
        public static List<Leverans> SomData()
        {
            List<Leverans> deliveries = someData ?? GetExportFileList();
            someData = null;
            return deliveries;
        }

        /// <summary>
        /// True when a file of the program's folder could not be read, so the viewer's list is
        /// not complete. Reads the folder; SomData then gives what was read.
        /// </summary>
        public static bool SomDataLaddades()
        {
            someData = GetExportFileList();
            return someFilesNotLoaded;
        }

        /// <summary>
        /// The FDI export: writes the file of each delivery, once per file, under its own name to
        /// the folder Settings.FdiExportFolder, in the version Settings.FdiExportVersion. Each file
        /// is read as 4.1 and converted, as the FOI export does.
        /// </summary>
        public static void ExportDeliveries(List<Leverans> deliveries)
        {
            string folder = Properties.Settings.Default.FdiExportFolder;
            foreach (string path in deliveries.Select(d => d.Path).Distinct())
            {
                var instruction = ForwardingDeliveryInstructionType.Deserialize(path, true, null);
                string fileName = Path.Combine(folder, Path.GetFileName(path));
                switch (Properties.Settings.Default.FdiExportVersion)
                {
                    case StanForD2010VersionEnum.V2P1:
                        Transform.ToV2p1(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P0:
                        Transform.ToV3p0(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P1:
                        Transform.ToV3p1(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P2:
                        Transform.ToV3p2(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P3:
                        Transform.ToV3p3(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P4:
                        Transform.ToV3p4(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P5:
                        Transform.ToV3p5(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V3P6:
                        Transform.ToV3p6(instruction).Serialize(fileName);
                        break;
                    case StanForD2010VersionEnum.V4P0:
                        Transform.ToV4p0(instruction).Serialize(fileName);
                        break;
                    default:
                        // 4.1, the version the file is read in, is written as read.
                        instruction.Serialize(fileName);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the files into the program's folder, replacing files of the same name, and
        /// returns the message for the user: how many deliveries were imported, and the files
        /// that could not be copied. Empty when no folder is set.
        /// </summary>
        public static string CalculateLeveransnrFromFileList(List<string> fileNames, List<string> deliveryUserIDs)
        {
            string folder = Properties.Settings.Default.FdiFilePath;
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            {
                return "";
            }
            var notCopied = new List<string>();
            foreach (string fileName in fileNames)
            {
                try
                {
                    File.Copy(fileName, Path.Combine(folder, Path.GetFileName(fileName)), true);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    notCopied.Add(fileName);
                }
            }
            string message = string.Format(LanguageHandler.GetLanguageText("ImportHandler", "DeliveriesImported"), deliveryUserIDs.Count);
            if (notCopied.Any())
            {
                message += Environment.NewLine + LanguageHandler.GetLanguageText("ImportHandler", "FilesNotCopied") + Environment.NewLine + string.Join(Environment.NewLine, notCopied);
            }
            return message;
        }
    }
}
