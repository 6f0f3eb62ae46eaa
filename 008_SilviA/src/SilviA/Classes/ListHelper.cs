/*
 * Converts contacts and logging organisations field by field between the StanForD 2010 4.1 schema
 * types and the view's own types, and passes certification lists on from the certification
 * helpers. The Get methods read the file and never return null, so gaps become empty objects. The
 * Set methods write back and turn null into null. So an organisation the file lacks reaches the
 * view as an empty one, and on saving it comes back as a non-null organisation with an empty
 * contact.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.Classes
{
    /// <summary>
    /// Moves the certifications and contacts of a StanForD 2010 4.1 object definition between
    /// the file and the forwarding object instruction view.
    /// </summary>
    public static class ListHelper
    {
        /// <summary>
        /// Every certification in enum order, for the choice list.
        /// </summary>
        public static List<ForestCertificationObject_v4p1> GetForestCertificationList()
        {
            return ForestCertificationHelper.GetForestCertificationListAsForestCertificationObject();
        }

        /// <summary>
        /// The object's own certifications, in its order; null gives an empty collection.
        /// </summary>
        public static ObservableCollection<ForestCertificationObject_v4p1> GetObjectCertificationList_StanFor_4p1(ForestCertificationType[] certifications)
        {
            return ForestCertificationHelper_v4p1.GetCertificatesFromForestCertification(certifications);
        }

        /// <summary>
        /// An empty organisation (with empty contact) when the file has none, so the view always
        /// has fields to fill.
        /// </summary>
        public static LoggingOrganisationContactInformation GetLoggingOrganisation(LoggingOrganisationType loggingOrganisation)
        {
            // District and Team stay null when the file has no organisation; the contact is built
            // even then.
            return new LoggingOrganisationContactInformation
            {
                ContactInformation = GetForestOwner(loggingOrganisation?.ContactInformation),
                District = loggingOrganisation?.District,
                Team = loggingOrganisation?.Team
            };
        }

        public static ContactInformation GetForestOwner(ContactInformationType contactInformation)
        {
            var contact = new ContactInformation();
            // Without a file contact, the new contact keeps the values it starts with.
            if (contactInformation != null)
            {
                contact.FirstName = contactInformation.FirstName;
                contact.LastName = contactInformation.LastName;
                contact.Phone = contactInformation.Phone;
                contact.Fax = contactInformation.Fax;
                contact.Email = contactInformation.Email;
                contact.BusinessName = contactInformation.BusinessName;
                contact.BusinessID = contactInformation.BusinessID;
                // Address is assigned only when the file has one; otherwise the contact keeps its
                // initial Address.
                if (contactInformation.Address != null)
                {
                    contact.Address = new Address
                    {
                        Street = contactInformation.Address.Street,
                        City = contactInformation.Address.City,
                        Province = contactInformation.Address.Province,
                        Country = contactInformation.Address.Country
                    };
                }
            }
            return contact;
        }

        public static LoggingOrganisationType SetLoggingOrganisation(LoggingOrganisationContactInformation loggingOrganisation)
        {
            // Only a null organisation gives null; one whose fields are all empty still gives an
            // organisation.
            if (loggingOrganisation == null)
            {
                return null;
            }
            return new LoggingOrganisationType
            {
                ContactInformation = SetForestOwner(loggingOrganisation.ContactInformation),
                District = loggingOrganisation.District,
                Team = loggingOrganisation.Team
            };
        }

        public static ContactInformationType SetForestOwner(ContactInformation contact)
        {
            if (contact == null)
            {
                return null;
            }
            // A missing address gives a null AddressType; any present address is copied field by
            // field.
            return new ContactInformationType
            {
                FirstName = contact.FirstName,
                LastName = contact.LastName,
                Phone = contact.Phone,
                Fax = contact.Fax,
                Email = contact.Email,
                BusinessName = contact.BusinessName,
                BusinessID = contact.BusinessID,
                Address = contact.Address == null ? null : new AddressType
                {
                    Street = contact.Address.Street,
                    City = contact.Address.City,
                    Province = contact.Address.Province,
                    Country = contact.Address.Country
                }
            };
        }
    }
}
