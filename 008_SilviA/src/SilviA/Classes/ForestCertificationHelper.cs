using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.ViewModel;

namespace SilviA.Classes
{
    /// <summary>
    /// The StanForD 2010 4.1 forest certifications with their names, for the object instruction
    /// views. The names are the texts of the "QuickSuccessMenu" section, keyed by the member name,
    /// as CertificationFactory does for the older versions.
    /// </summary>
    public static class ForestCertificationHelper
    {
        public static ForestCertificationObject_v4p1 GetForestCertificationObjectV4p1(ForestCertificationType certification)
        {
            return new ForestCertificationObject_v4p1 { value = certification, Name = LanguageHandler.GetLanguageText("QuickSuccessMenu", certification.ToString()) };
        }

        /// <summary>
        /// Every certification, in the order of the enum.
        /// </summary>
        public static List<ForestCertificationObject_v4p1> GetForestCertificationListAsForestCertificationObject()
        {
            return Enum.GetValues(typeof(ForestCertificationType)).Cast<ForestCertificationType>().Select(GetForestCertificationObjectV4p1).ToList();
        }
    }
}
