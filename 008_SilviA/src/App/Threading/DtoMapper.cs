/*
 * Converts logging-organisation and contact-information objects between the application classes
 * and the StanForD 2010 V3p6 schema types, in both directions. Conversion to the schema returns
 * null when there is nothing worth writing. ToSchemaLoggingOrganisation first converts the nested
 * contact through ToSchemaContactInformation, which uses HasData to drop a contact whose fields
 * are all null, empty or whitespace. Conversion from the schema never returns null: a missing
 * schema object yields an empty object whose ContactInformation and Address are already created,
 * so callers can read nested properties without null checks. The methods are static and keep no
 * state.
 */
using SilviA.Classes;
using STR = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace App.Threading
{
    internal static class DtoMapper
    {


        /// <summary>
        ///    Converts <see cref="LoggingOrganisationContactInformation"/> to <see cref="STR.LoggingOrganisationType"/>
        ///</summary>
        ///<param name="self">LoggingOrganisationContactInformation to convert.</param>
        ///<returns>The <see cref="STR.LoggingOrganisationType"/> value.</returns>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType ToSchemaLoggingOrganisation(SilviA.Classes.LoggingOrganisationContactInformation self)
        {
            // A null source gives a null result, so callers can pass an absent organisation
            // straight through.
            if (self == null)
            {
                return null;
            }

            STR.LoggingOrganisationType value = new STR.LoggingOrganisationType();

            // Converted before the check below, so contact information with data keeps the
            // result.
            value.ContactInformation = ToSchemaContactInformation(self.ContactInformation);

            // Empty strings count as present here, unlike HasData below. With both District and
            // Team null the result is null, unless the contact information has data.
            if ((self.District != null) || (self.Team != null) || (value.ContactInformation != null))
            {
                value.District = self.District;
                value.Team = self.Team;
                return value;
            }

            return null;
        }

        /// <summary>
        ///    Converts <see cref="ContactInformation"/> to <see cref="STR.ContactInformationType"/>
        ///</summary>
        ///<param name="self">ContactInformation to convert.</param>
        ///<returns>The <see cref="STR.ContactInformationType"/> value.</returns>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType ToSchemaContactInformation(SilviA.Classes.ContactInformation self)
        {
            if (self == null)
            {
                return null;
            }
            // A contact with nothing but blank strings gives null instead of an empty
            // ContactInformationType; for example, FirstName "  " with a null Address returns null
            // here.
            var hasdata = HasData(self);
            if (hasdata == false)
            {
                return null;
            }
            STR.ContactInformationType value = new STR.ContactInformationType();

            // The address is copied whenever it exists, even if its own fields are blank, provided
            // some field passed HasData; for example, Phone "123" with an all-null Address gives
            // an AddressType whose four fields are null.
            if (self.Address != null)
            {
                value.Address = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.AddressType();
                value.Address.City = self.Address.City;
                value.Address.Country = self.Address.Country;
                value.Address.Province = self.Address.Province;
                value.Address.Street = self.Address.Street;

            }
            // Strings are copied as they are, whitespace included; HasData only decides whether
            // the object is created at all.
            value.BusinessID = self.BusinessID;
            value.BusinessName = self.BusinessName;
            value.Email = self.Email;
            value.Fax = self.Fax;
            value.FirstName = self.FirstName;
            value.LastName = self.LastName;
            value.Phone = self.Phone;



            return value;
        }

        /// <summary>
        /// Returns true at the first field that is neither null, empty nor whitespace, checking the
        /// contact's own fields before the address fields.
        /// </summary>
        private static bool HasData(SilviA.Classes.ContactInformation self)
        {
            if (self == null)
            {
                return false;
            }
            if (!string.IsNullOrWhiteSpace(self.BusinessID))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.BusinessName))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Email))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Fax))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.FirstName))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.LastName))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Phone))
            {
                return true;
            }
            // When the address is missing and every top-level field was blank, there is no data;
            // returning here also keeps the address fields from being read on a null Address.
            if (self.Address == null)
            {
                return false;
            }
            if (!string.IsNullOrWhiteSpace(self.Address.City))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Address.Country))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Address.Province))
            {
                return true;
            }
            if (!string.IsNullOrWhiteSpace(self.Address.Street))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        ///    Converts <see cref="STR.LoggingOrganisationType"/> to  <see cref="LoggingOrganisationContactInformation"/>
        ///</summary>
        ///<param name="self">STR.LoggingOrganisationType to convert.</param>
        ///<returns>The <see cref="LoggingOrganisationContactInformation"/> value.</returns>
        public static SilviA.Classes.LoggingOrganisationContactInformation FromSchemaLoggingOrganisation(EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType self)
        {
            // A null schema object still gives a usable object: District and Team stay null, and
            // ContactInformation and Address are created empty, which is the same shape
            // FromSchemaContactInformation(null) returns.
            if (self == null)
            {
                return new LoggingOrganisationContactInformation()
                {
                    ContactInformation = new ContactInformation()
                    {
                        Address = new Address()
                    }
                };
            }
            // The nested contact is never null, because FromSchemaContactInformation returns an
            // object for null input.
            return new LoggingOrganisationContactInformation()
            {
                District = self.District,
                Team = self.Team,
                ContactInformation = FromSchemaContactInformation(self.ContactInformation)
            };
        }

        /// <summary>
        ///    Converts <see cref="STR.ContactInformationType"/> to <see cref="ContactInformation"/>
        ///</summary>
        ///<param name="self">STR.ContactInformationType to convert.</param>
        ///<returns>The <see cref="ContactInformation"/> value.</returns>
        public static SilviA.Classes.ContactInformation FromSchemaContactInformation(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType self)
        {
            if (self == null)
            {
                return new ContactInformation()
                {
                    Address = new Address()
                };
            }

            ContactInformation value = new ContactInformation();
            // The address is created before the schema address is checked, so it is non-null even
            // when the schema has none, which matches the null-input branch.
            value.Address = new Address();
            if (self.Address != null)
            {
                value.Address.City = self.Address.City;
                value.Address.Country = self.Address.Country;
                value.Address.Province = self.Address.Province;
                value.Address.Street = self.Address.Street;
                // The flag is cleared only after all four address fields are copied, so a copied
                // address ends with HasChanges false whatever the assignments above did to it.
                value.Address.HasChanges = false;

            }
            value.BusinessID = self.BusinessID;
            value.BusinessName = self.BusinessName;
            value.Email = self.Email;
            value.Fax = self.Fax;
            value.FirstName = self.FirstName;
            value.LastName = self.LastName;
            value.Phone = self.Phone;

            return value;
        }


    }
}
