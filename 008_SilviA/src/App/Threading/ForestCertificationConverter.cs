/*
 * Turns an array of forest certification codes into an observable collection of schema
 * certification objects, building each entry through CertificationFactory. Entries keep the input
 * order, and repeated codes give repeated entries.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes.StanForD_v3p6;

namespace App.Threading
{
    internal static class ForestCertificationConverter
    {
        public static ForestCertificationListCollection ToCertificationCollection(ForestCertificationType[] certificationTypes)
        {
            ForestCertificationListCollection collection = new ForestCertificationListCollection();
            // A null array means no codes were given and becomes a single None entry; an empty
            // array yields an empty collection.
            if (certificationTypes == null)
            {
                certificationTypes = new ForestCertificationType[] { ForestCertificationType.None };
            }
            // For example, {FSC, PEFC, FSC} yields three entries in that order.
            foreach (ForestCertificationType certificationType in certificationTypes)
            {
                // Each of the five listed codes is passed to the factory unchanged; any other
                // value, such as an integer cast to the enum that matches no case, is skipped by
                // continue, so the result can be shorter than the input.
                switch (certificationType)
                {
                    case ForestCertificationType.Notknown:
                        collection.Add(CertificationFactory.CreateV3p6Certification(ForestCertificationType.Notknown));
                        break;
                    case ForestCertificationType.FSC:
                        collection.Add(CertificationFactory.CreateV3p6Certification(ForestCertificationType.FSC));
                        break;
                    case ForestCertificationType.PEFC:
                        collection.Add(CertificationFactory.CreateV3p6Certification(ForestCertificationType.PEFC));
                        break;
                    case ForestCertificationType.Other:
                        collection.Add(CertificationFactory.CreateV3p6Certification(ForestCertificationType.Other));
                        break;
                    case ForestCertificationType.None:
                        collection.Add(CertificationFactory.CreateV3p6Certification(ForestCertificationType.None));
                        break;
                    default:
                        continue;
                }
            }
            // A new collection is returned on every call, never null.
            return collection;
        }
    }
}
