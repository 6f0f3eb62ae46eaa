using System.Linq;
using App.Threading;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The product instructions of the library that are in a version the program does not use,
    /// and the folder that a backup of them goes to.
    /// </summary>
    public class NotConvertedPinsViewModel : EventHandlingHelperClass
    {
        private string backupFolder;
        private SortableObservableCollection<ProductInstructionInfo> notUsedVersionList;

        public NotConvertedPinsViewModel()
        {
            notUsedVersionList = new SortableObservableCollection<ProductInstructionInfo>();
            foreach (var notUsed in ImportHandlers.ProductInstructionListHandlerObject.NotUsedVersionList.Where(n => n.FileType == NotUsedVersionInfo.FileTypeEnum.Pin))
            {
                notUsedVersionList.Add(new ProductInstructionInfo
                {
                    ProductID = notUsed.ID,
                    ProductName = notUsed.Name,
                    Path = notUsed.Path,
                    StanForD2010VersionEnum = notUsed.StanForD2010VersionEnum,
                    IsSelected = notUsed.IsSelected
                });
            }
        }

        public SortableObservableCollection<ProductInstructionInfo> NotUsedVersionList
        {
            get { return notUsedVersionList; }
            set { SetProperty(ref notUsedVersionList, value, nameof(NotUsedVersionList)); }
        }

        public string BackupFolder
        {
            get { return backupFolder; }
            set { SetProperty(ref backupFolder, value, nameof(BackupFolder)); }
        }
    }
}
