/*
 * Builds field-by-field copies of contact and logging-organisation records.
 * CopyLoggingOrganisationType passes its nested contact through CopyContactInformation, so both
 * methods produce copies with their own Address object.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD.Converters
{
    /// <summary>
    /// Copies contact information into new objects, so the copy can be changed without touching
    /// the source.
    /// </summary>
    public static class ContactInformationHelpers
    {
        public static ContactInformationType CopyContactInformation(ContactInformationType contactInformation)
        {
            // A null source returns null, so optional contact blocks can be passed straight
            // through.
            if (contactInformation == null)
                return null;

            // Only Address gets a new object, and only when the source has one. The other
            // properties are assigned as they are.
            return new ContactInformationType
            {
                FirstName = contactInformation.FirstName,
                LastName = contactInformation.LastName,
                Address = contactInformation.Address == null ? null : new AddressType
                {
                    Street = contactInformation.Address.Street,
                    City = contactInformation.Address.City,
                    Province = contactInformation.Address.Province,
                    Country = contactInformation.Address.Country
                },
                Phone = contactInformation.Phone,
                Fax = contactInformation.Fax,
                Email = contactInformation.Email,
                BusinessName = contactInformation.BusinessName,
                BusinessID = contactInformation.BusinessID
            };
        }

        public static LoggingOrganisationType CopyLoggingOrganisationType(LoggingOrganisationType loggingOrganisation)
        {
            // ContactInformation goes through CopyContactInformation, so a null contact stays
            // null. District and Team are assigned as they are.
            return new LoggingOrganisationType
            {
                ContactInformation = CopyContactInformation(loggingOrganisation.ContactInformation),
                District = loggingOrganisation.District,
                Team = loggingOrganisation.Team
            };
        }
    }
}
