/*
 * Observable collection of v3p6 certification objects, so bound views see additions.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System.Collections.Generic;

namespace SilviA.Classes.StanForD_v3p6
{
    public class ForestCertificationListCollection : System.Collections.ObjectModel.ObservableCollection<ForestCertificationObject_v3p6>
    {
        public ForestCertificationListCollection()
        {
        }
        /// <summary>
        /// Copies items in list order through Add; a null list throws when the loop enumerates it.
        /// </summary>
        public ForestCertificationListCollection(List<ForestCertificationObject_v3p6> list)
        {
            foreach (ForestCertificationObject_v3p6 item in list)
            {
                this.Add(item);
            }
        }
    }
}
