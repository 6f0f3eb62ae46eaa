using SilviA.Classes;
using SilviA.UserSetting;
using SilviA.View;
using SilviA.ViewModel.Import;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Bindable, sortable list of DbhClass entries that adds nothing to its base.
    /// </summary>
    public class DbhDiameterValuesCollection : SortableObservableCollection<DbhClass>
    {
        public DbhDiameterValuesCollection() : base() { }
    }
}
