/*
 * A bindable contact record with seven string fields and a nested AddressDto that converts to the
 * V3p6 or V4p1 ContactInformationType. HasData counts the address as well as every string field.
 * Each GetAs method returns null when nothing is set. Otherwise it copies the strings and passes
 * the address to the AddressDto method for the same version, and that method may give null for an
 * empty address.
 */
namespace SilviA.Classes
{
    public class ContactInformationDto : EventHandlingHelperClass
    {
        #region Fields
        AddressDto _address;

        string _firstName;

        string _lastName;

        string _phone;

        string _fax;

        string _email;

        string _businessName;

        string _businessID;

        #endregion Fields


        #region Constructors
        public ContactInformationDto() : base()
        {

        }

        #endregion Constructors


        #region Properties

        public string FirstName { get => _firstName; set => SetProperty(ref _firstName, value); }
        public string LastName { get => _lastName; set => SetProperty(ref _lastName, value); }
        public string Phone { get => _phone; set => SetProperty(ref _phone, value); }
        public string Fax { get => _fax; set => SetProperty(ref _fax, value); }
        public string Email { get => _email; set => SetProperty(ref _email, value); }
        public string BusinessName { get => _businessName; set => SetProperty(ref _businessName, value); }
        public string BusinessID { get => _businessID; set => SetProperty(ref _businessID, value); }
        /// <summary>
        /// The getter creates an empty AddressDto on first read, so reading Address never gives
        /// null and bindings to nested fields work on a new object; after null is assigned, the
        /// next read replaces it with a new empty instance.
        /// </summary>
        public AddressDto Address
        {
            get
            {
                if (this._address == null)
                {
                    this._address = new AddressDto();
                }
                return _address;
            }

            set => SetProperty(ref _address, value);
        }


        /// <summary>
        /// The address is read through the property, which may create the empty AddressDto.
        /// Whitespace-only strings count as data because IsNullOrEmpty is used.
        /// </summary>
        public bool HasData()
        {
            if (this.Address.HasData())
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._firstName))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._lastName))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._phone))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._fax))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._email))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._businessName))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._businessID))
            {
                return true;
            }
            return false;
        }
        #endregion Properties

        #region Methods
        public EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType GetAsContactInformationType_v3p6()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType()
                {
                    BusinessID = this._businessID,
                    BusinessName = this._businessName,
                    Email = this._email,
                    Fax = this._fax,
                    FirstName = this._firstName,
                    LastName = this._lastName,
                    Phone = this._phone

                };
                // Reads the field, not the property: HasData has just read the property, which
                // guarantees the field is non-null here, so HasData must stay before this line.
                // For example, with only Phone set, the result has Phone and a null Address.
                value.Address = _address.GetAsAddressType_v3p6();
            }
            return value;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType GetAsContactInformationType_v4p1()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType()
                {
                    BusinessID = this._businessID,
                    BusinessName = this._businessName,
                    Email = this._email,
                    Fax = this._fax,
                    FirstName = this._firstName,
                    LastName = this._lastName,
                    Phone = this._phone
                };
                // Relies on the same order as the V3p6 method: HasData has already created
                // _address through the property.
                value.Address = _address.GetAsAddressType_v4p1();
            }
            return value;
        }

        #endregion Methods
    }
}
