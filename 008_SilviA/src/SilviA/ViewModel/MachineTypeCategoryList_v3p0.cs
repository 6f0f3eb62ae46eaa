/*
 * Copies MachineTypeObject_v3p0 items from a list, in list order, into an ObservableCollection so
 * bindings are notified of later changes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvdaNix.StanForD;

namespace SilviA.ViewModel
{
    public class MachineTypeCategoryList_v3p0 : ObservableCollection<MachineTypeObject_v3p0>
    {
        public MachineTypeCategoryList_v3p0(List<MachineTypeObject_v3p0> list)
        {
            foreach (var item in list)
            {
                Add(item);
            }
        }
    }
}
