/*
 * Plain value structs hold contact details, a logging organization that embeds those details, and
 * a pair of bark parameters.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    public struct ContactInformation
    {
        public string firstName;
        public string lastName;
        public string street;
        public string city;
        public string province;
        public string country;
        public string phone;
        public string fax;
        public string email;
        public string businessName;
        public string businessID;
    }

    public struct LoggingOrganization
    {
        /// <summary>
        /// Held by value, so copying a LoggingOrganization copies every contact field with it.
        /// </summary>
        public ContactInformation contactInformation;
        public string team;
        public string district;
    }

    /// <summary>
    /// A default BarkPar has both parameters at zero.
    /// </summary>
    public struct BarkPar
    {
        public int par1;
        public int par2;
    }
}
