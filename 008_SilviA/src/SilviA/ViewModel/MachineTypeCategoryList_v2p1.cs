/*
 * Copies MachineTypeObject_v2p1 items from a list, in list order, into an ObservableCollection so
 * bindings see later changes. A null list gives an empty collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvdaNix.StanForD;

namespace SilviA.ViewModel
{
    public class MachineTypeCategoryList_v2p1 : ObservableCollection<MachineTypeObject_v2p1>
    {
        public MachineTypeCategoryList_v2p1(List<MachineTypeObject_v2p1> list)
        {
            if (list == null)
                return;
            foreach (var item in list)
            {
                Add(item);
            }
        }
    }
}
