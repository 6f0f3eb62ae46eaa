/*
 * Holds contact details: an address object plus business ID and name, email, fax, phone, and first
 * and last name, all as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IContactInformationType {
        IAddressType Address {get; set;}
        string BusinessID {get; set;}
        string BusinessName {get; set;}
        string Email {get; set;}
        string Fax {get; set;}
        string FirstName {get; set;}
        string LastName {get; set;}
        string Phone {get; set;}
        
    }
}
