using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace App.Threading
{
    /// <summary>
    /// The product instruction library: the products of every PIN file under Settings.PinFilePath, in
    /// whatever StanForD version each file has. The program looks products up in versions 2.1,
    /// 3.6 and 4.1; a file of any other version is listed in NotUsedVersionList. The shared
    /// library is ImportHandlers.ProductInstructionListHandlerObject.
    /// </summary>
    public class ProductInstructionListHandler : EventHandlingHelperClass
    {
        public ProductInstructionListHandler()
        {
            ListOfProducts = new SortableObservableCollection<ProductInstructionInfo>();
            FileItemList = new List<FileListItem>();
            NotUsedVersionList = new SortableObservableCollection<NotUsedVersionInfo>();
            Reset();
        }

        public SortableObservableCollection<ProductInstructionInfo> ListOfProducts { get; }

        /// <summary>
        /// One item per product: Name and UserID are its product user ID, Path its file.
        /// </summary>
        public List<FileListItem> FileItemList { get; }

        public SortableObservableCollection<NotUsedVersionInfo> NotUsedVersionList { get; }

        /// <summary>
        /// Reads the library again. A file that is not readable XML is left out.
        /// </summary>
        public void Reset()
        {
            ListOfProducts.Clear();
            FileItemList.Clear();
            NotUsedVersionList.Clear();

            string folder = GetLibraryFolder(SilviA.Properties.Settings.Default.PinFilePath);
            if (folder == null || !Directory.Exists(folder))
            {
                return;
            }

            foreach (string file in Directory.GetFiles(folder, "*.pin", SearchOption.AllDirectories).OrderBy(f => f))
            {
                XDocument document;
                try
                {
                    document = XDocument.Load(file);
                }
                catch (XmlException)
                {
                    continue;
                }

                StanForD2010VersionEnum version = StanForD2010Helpers.GetStanForD2010FileVersionEnum(file);
                DateTime timeStamp = File.GetLastWriteTime(file);
                foreach (XElement productDefinition in document.Root.Elements().Where(e => e.Name.LocalName == "ProductDefinition"))
                {
                    string productUserID = ChildValue(productDefinition, "ProductUserID");
                    XElement classifiedProductDefinition = productDefinition.Elements().FirstOrDefault(e => e.Name.LocalName == "ClassifiedProductDefinition");
                    string speciesGroupUserID = ChildValue(classifiedProductDefinition, "SpeciesGroupUserID");
                    XElement productDestination = classifiedProductDefinition?.Elements().FirstOrDefault(e => e.Name.LocalName == "ProductDestination");
                    ListOfProducts.Add(new ProductInstructionInfo
                    {
                        ProductID = productUserID,
                        ProductName = ChildValue(classifiedProductDefinition, "ProductName"),
                        SpeciesGroupUserID = speciesGroupUserID,
                        // The species is named as in the species library, else by its user ID; the
                        // destination is the first one's "BusinessID BusinessName".
                        SpecieName = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.FirstOrDefault(s => string.Equals(s.SpeciesGroupUserID, speciesGroupUserID, StringComparison.CurrentCultureIgnoreCase))?.SpeciesGroupName ?? speciesGroupUserID,
                        ProductDestination = productDestination == null ? null : (ChildValue(productDestination, "BusinessID") + " " + ChildValue(productDestination, "BusinessName")).Trim(),
                        Path = file,
                        TimeStamp = timeStamp,
                        StanForD2010VersionEnum = version
                    });
                    FileItemList.Add(new FileListItem { Name = productUserID, UserID = productUserID, Path = file, StanForDVersion = version });
                }

                if (!IsUsedVersion(version))
                {
                    NotUsedVersionList.Add(new NotUsedVersionInfo
                    {
                        FileType = NotUsedVersionInfo.FileTypeEnum.Pin,
                        Name = Path.GetFileName(file),
                        Path = file,
                        StanForD2010VersionEnum = version
                    });
                }
            }
        }

        /// <summary>
        /// The versions that the program's screens look products up in.
        /// </summary>
        internal static bool IsUsedVersion(StanForD2010VersionEnum version)
        {
            return version == StanForD2010VersionEnum.V2P1 || version == StanForD2010VersionEnum.V3P6 || version == StanForD2010VersionEnum.V4P1;
        }

        /// <summary>
        /// A library folder setting: a path from the root of a drive stays as it is, one like
        /// "\DefaultSpi" is taken beside the program. Null when the setting is empty.
        /// </summary>
        internal static string GetLibraryFolder(string setting)
        {
            if (string.IsNullOrWhiteSpace(setting))
            {
                return null;
            }
            return Path.Combine(AppContext.BaseDirectory, setting.TrimStart('\\', '/'));
        }

        /// <summary>
        /// The text of the element's first child of that name, in any namespace; null when there
        /// is none.
        /// </summary>
        internal static string ChildValue(XElement element, string name)
        {
            return element?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }
    }
}
