/*
 * Copies a list of machine type objects into an observable collection, keeping their order.
 */
using EvdaNix.StanForD;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SilviA.ViewModel
{
    public class MachineTypeCategoryList_v3p6 : ObservableCollection<MachineTypeObject_v3p6>
    {
        public MachineTypeCategoryList_v3p6(List<MachineTypeObject_v3p6> list)
        {
            // A null list leaves the collection empty instead of throwing.
            if (list == null)
                return;

            foreach (var machine in list)
            {
                this.Add(machine);
            }
        }
    }
}
