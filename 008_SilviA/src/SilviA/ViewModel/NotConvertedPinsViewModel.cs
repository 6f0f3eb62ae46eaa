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
        private SortableObservableCollection<NotUsedVersionInfo> notUsedVersionList;

        public NotConvertedPinsViewModel()
        {
            notUsedVersionList = new SortableObservableCollection<NotUsedVersionInfo>(ImportHandlers.ProductInstructionListHandlerObject.NotUsedVersionList.Where(n => n.FileType == NotUsedVersionInfo.FileTypeEnum.Pin));
        }

        public SortableObservableCollection<NotUsedVersionInfo> NotUsedVersionList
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
