using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class ObjectDefinitionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// The instruction as it now stands counts as unchanged.
        /// </summary>
        public void StoreObjectStates()
        {
            HasChanges = false;
        }

        /// <summary>
        /// Drops the empty entries from the instruction's product list, which a converted
        /// instruction may carry.
        /// </summary>
        public void CleanUpSSD()
        {
            var productUserIDs = ObjectInstruction.ObjectDefinition?.ProductUserIDs;
            if (productUserIDs?.ProductUserID != null)
            {
                productUserIDs.ProductUserID = productUserIDs.ProductUserID.Where(p => !string.IsNullOrWhiteSpace(p.Value)).ToArray();
            }
        }
    }
}
