using SilviA.Classes;

namespace App.Threading
{
    /// <summary>
    /// The files of one import, each with its kind and StanForD version.
    /// </summary>
    public class ImportPresentationList : SortableObservableCollection<NotUsedVersionInfo>
    {
    }
}
