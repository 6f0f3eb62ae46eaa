using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.Classes {
    public static partial class OperatorPresentationHandler {

        /// <summary>
        /// For V4p1 records, mapped as the V3p6 overload maps its own. extended tells a list that
        /// the caller heads with its own entries (as the production view's "operator not defined")
        /// from the plain operator list; the rows are built the same either way. A report that
        /// defines no operator (null) gives an empty list.
        /// </summary>
        public static OperatorPresentationCollection GetOperatorList(OperatorDefinitionType[] operators, bool extended) {

            OperatorPresentationCollection oc = new OperatorPresentationCollection();

            foreach(OperatorDefinitionType odt in operators ?? new OperatorDefinitionType[0]) {

                OperatorPresentationRow opr = new OperatorPresentationRow() { OperatorKey = odt.OperatorKey.ToString(), OperatorUserID = odt.OperatorUserID };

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
                if(string.IsNullOrWhiteSpace(contactinformationstring)) contactinformationstring = odt.OperatorUserID;

                opr.OperatorPresentationString = !string.IsNullOrEmpty(contactinformationstring) ? contactinformationstring : opr.OperatorKey;

                oc.Add(opr);
            }

            return oc;
        }
    }
}
