/*
 * Thin wrappers over ForestCertificationHelper that build the named StanForD 2010 4.1
 * certification entries for the views: the full choice list, or the certifications one object
 * carries.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.Classes
{
    public static class ForestCertificationHelper_v4p1
    {
        public static List<ForestCertificationObject_v4p1> GetAllCertificationObjects()
        {
            return ForestCertificationHelper.GetForestCertificationListAsForestCertificationObject();
        }

        /// <summary>
        /// One entry per certification of an object, in the object's order; none for null.
        /// </summary>
        public static ObservableCollection<ForestCertificationObject_v4p1> GetCertificatesFromForestCertification(ForestCertificationType[] certifications)
        {
            // A null array gives an empty collection; repeated certifications stay repeated, each
            // named from the QuickSuccessMenu texts.
            return new ObservableCollection<ForestCertificationObject_v4p1>((certifications ?? new ForestCertificationType[0]).Select(ForestCertificationHelper.GetForestCertificationObjectV4p1));
        }
    }
}
