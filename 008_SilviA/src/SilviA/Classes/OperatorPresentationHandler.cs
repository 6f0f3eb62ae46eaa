/*
 * Turns StanForD 2010 operator definitions into an observable collection of presentation rows for
 * display. There is one overload for schema V2p1 and one for V3p6. Both copy each operator's key,
 * user ID, contact details and address into the bindable classes declared here, and both pick a
 * display string. The overloads differ only in when they fall back to the user ID. The remaining
 * classes are plain property holders whose setters go through SetProperty.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Collections.ObjectModel;

namespace SilviA.Classes {
    public static partial class OperatorPresentationHandler {

        /// <summary>
        /// Handles V2p1 definitions and builds one row per array entry, in array order. The
        /// operators array must not be null, and an empty array gives an empty collection. The
        /// display text is "BusinessID FirstName LastName" when contact information exists and the
        /// user ID otherwise. If the chosen text is null or empty, the operator key is used
        /// instead.
        /// </summary>
        public static OperatorPresentationCollection GetOperatorList(OperatorDefinitionType[] operators) {

            OperatorPresentationCollection oc = new OperatorPresentationCollection();

            foreach(OperatorDefinitionType odt in operators) {

                OperatorPresentationRow opr = new OperatorPresentationRow() { OperatorKey = odt.OperatorKey };

                // The row's OperatorUserID stays null when the definition has no user ID element.
                if(odt.OperatorUserID != null) opr.OperatorUserID = odt.OperatorUserID.Value;

                string contactinformationstring = "";
                
                // If ContactInformation is absent, the else branch takes OperatorUserID?.Value.
                // That value can be null, which then leads to the OperatorKey fallback.
                if(odt.ContactInformation != null) {
                    // The fields are copied into the bindable ContactInformation so that the row
                    // holds only these presentation types and not the schema object.
                    opr.ContactInformation = new ContactInformation {
                        BusinessID = odt.ContactInformation.BusinessID,
                        BusinessName = odt.ContactInformation.BusinessName,
                        Email = odt.ContactInformation.Email,
                        Fax = odt.ContactInformation.Fax,
                        FirstName = odt.ContactInformation.FirstName,
                        LastName = odt.ContactInformation.LastName,
                        Phone = odt.ContactInformation.Phone
                    };

                    // Worked example: BusinessID null, FirstName "Ann" and LastName "Lee" give "
                    // Ann Lee", which trims to "Ann Lee". If all three are null the text is "",
                    // and because this overload does not consult the user ID when contact
                    // information exists, the display text becomes OperatorKey.
                    contactinformationstring = string.Format($"{opr.ContactInformation.BusinessID} { opr.ContactInformation.FirstName} {opr.ContactInformation.LastName}").Trim();

                    // The copy's Address stays null when the source has no address.
                    if(odt.ContactInformation.Address != null) {
                        opr.ContactInformation.Address = new Address {
                            Street = odt.ContactInformation.Address.Street,
                            Province = odt.ContactInformation.Address.Province,
                            Country = odt.ContactInformation.Address.Country,
                            City = odt.ContactInformation.Address.City
                        };
                    }
                }
                else contactinformationstring = odt.OperatorUserID?.Value;

                //Displayed text, falls back to odt.OperatorKey
                opr.OperatorPresentationString = !string.IsNullOrEmpty(contactinformationstring) ? contactinformationstring : opr.OperatorKey;

                // Rows are added in the same order as the input array.
                oc.Add(opr);
            }

            return oc;
        }
        /// <summary>
        /// Handles V3p6 definitions with the same mapping and the same preconditions as the V2p1
        /// overload. The only difference is the broader fallback to the user ID described below.
        /// </summary>
        public static OperatorPresentationCollection GetOperatorList(EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType[] operators) {

            OperatorPresentationCollection oc = new OperatorPresentationCollection();

            foreach(EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType odt in operators) {

                OperatorPresentationRow opr = new OperatorPresentationRow() { OperatorKey = odt.OperatorKey };

                if(odt.OperatorUserID != null) opr.OperatorUserID = odt.OperatorUserID.Value;

                string contactinformationstring = "";

                if(odt.ContactInformation != null) {
                    opr.ContactInformation = new ContactInformation {
                        BusinessID = odt.ContactInformation.BusinessID,
                        BusinessName = odt.ContactInformation.BusinessName,
                        Email = odt.ContactInformation.Email,
                        Fax = odt.ContactInformation.Fax,
                        FirstName = odt.ContactInformation.FirstName,
                        LastName = odt.ContactInformation.LastName,
                        Phone = odt.ContactInformation.Phone
                    };

                    contactinformationstring = string.Format($"{opr.ContactInformation.BusinessID} {opr.ContactInformation.FirstName} {opr.ContactInformation.LastName}").Trim();

                    if(odt.ContactInformation.Address != null) {
                        opr.ContactInformation.Address = new Address {
                            Street = odt.ContactInformation.Address.Street,
                            Province = odt.ContactInformation.Address.Province,
                            Country = odt.ContactInformation.Address.Country,
                            City = odt.ContactInformation.Address.City
                        };
                    }
                }
                // Unlike the V2p1 overload, the user ID is also tried when contact information
                // exists but yields blank text. For example, with all three name fields null the
                // text is "", so user ID "U7" is shown. If the user ID is missing as well, the
                // value is null and OperatorKey is shown.
                if(string.IsNullOrWhiteSpace(contactinformationstring)) contactinformationstring = odt.OperatorUserID?.Value;

                //Displayed text, falls back to odt.OperatorKey
                opr.OperatorPresentationString = !string.IsNullOrEmpty(contactinformationstring) ? contactinformationstring : opr.OperatorKey;

                oc.Add(opr);
            }
            return oc;
        }
    }
    /// <summary>
    /// Being an ObservableCollection, it notifies bound views when rows are added or removed.
    /// </summary>
    public class OperatorPresentationCollection : ObservableCollection<OperatorPresentationRow> {
        public OperatorPresentationCollection() : base() { }
    }


    /// <summary>
    /// Holds only Street, City, Province and Country, the four address fields that GetOperatorList
    /// copies.
    /// </summary>
    public class Address : EventHandlingHelperClass {
        private string _Street;
        private string _City;
        private string _Province;
        private string _Country;

        public Address() : base() { }

        public string Street {
            get { return _Street; }
            set { SetProperty(ref _Street, value, nameof(Street)); }
        }
        public string City {
            get { return _City; }
            set { SetProperty(ref _City, value, nameof(City)); }
        }
        public string Province {
            get { return _Province; }
            set { SetProperty(ref _Province, value, nameof(Province)); }
        }
        public string Country {
            get { return _Country; }
            set { SetProperty(ref _Country, value, nameof(Country)); }
        }
    }

    /// <summary>
    /// A bindable copy of schema contact data. Address is a nested Address object, which is null
    /// when the source has none.
    /// </summary>
    public class ContactInformation : EventHandlingHelperClass {
        private string _FirstName;
        private string _LastName;
        private string _Phone;
        private string _Fax;
        private string _Email;
        private string _BusinessName;
        private string _BusinessID;
        private Address _Address;
        public ContactInformation() : base() { }

        public string FirstName {
            get { return _FirstName; }
            set { SetProperty(ref _FirstName, value, nameof(FirstName)); }
        }
        public string LastName {
            get { return _LastName; }
            set { SetProperty(ref _LastName, value, nameof(LastName)); }
        }
        public string Phone {
            get { return _Phone; }
            set { SetProperty(ref _Phone, value, nameof(Phone)); }
        }
        public string Fax {
            get { return _Fax; }
            set { SetProperty(ref _Fax, value, nameof(Fax)); }
        }
        public string Email {
            get { return _Email; }
            set { SetProperty(ref _Email, value, nameof(Email)); }
        }
        public string BusinessName {
            get { return _BusinessName; }
            set { SetProperty(ref _BusinessName, value, nameof(BusinessName)); }
        }
        public string BusinessID {
            get { return _BusinessID; }
            set { SetProperty(ref _BusinessID, value, nameof(BusinessID)); }
        }

        public Address Address {
            get { return _Address; }
            set { SetProperty(ref _Address, value, nameof(Address)); }
        }
    }
    /// <summary>
    /// Groups a ContactInformation object with District and Team strings, and its setters use
    /// SetProperty like the other classes here.
    /// </summary>
    public class LoggingOrganisationContactInformation : EventHandlingHelperClass {
        private ContactInformation _ContactInformation;
        private string _District;
        private string _Team;

        public LoggingOrganisationContactInformation() : base() { }

        public ContactInformation ContactInformation {
            get { return _ContactInformation; }
            set { SetProperty(ref _ContactInformation, value, nameof(ContactInformation)); }
        }
        public string District {
            get { return _District; }
            set { SetProperty(ref _District, value, nameof(District)); }
        }
        public string Team {
            get { return _Team; }
            set { SetProperty(ref _Team, value, nameof(Team)); }
        }

    }

    /// <summary>
    /// One display row per operator. ContactInformation is null when the definition had none.
    /// </summary>
    public class OperatorPresentationRow : EventHandlingHelperClass {
        private string _OperatorKey;
        private string _OperatorUserID;
        private ContactInformation _ContactInformation;
        private string _OperatorPresentationString;

        public OperatorPresentationRow() : base() { }

        public string OperatorUserID {
            get { return _OperatorUserID; }
            set { SetProperty(ref _OperatorUserID, value, nameof(OperatorUserID)); }
        }
        public string OperatorKey {
            get { return _OperatorKey; }
            set { SetProperty(ref _OperatorKey, value, nameof(OperatorKey)); }
        }
        public ContactInformation ContactInformation {
            get { return _ContactInformation; }
            set { SetProperty(ref _ContactInformation, value, nameof(ContactInformation)); }
        }

        /// <summary>
        /// Holds the text chosen by GetOperatorList: contact names first, then the user ID, with
        /// OperatorKey as the last fallback.
        /// </summary>
        public string OperatorPresentationString {
            get { return _OperatorPresentationString; }
            set { SetProperty(ref _OperatorPresentationString, value, nameof(OperatorPresentationString)); }
        }
    }
}
