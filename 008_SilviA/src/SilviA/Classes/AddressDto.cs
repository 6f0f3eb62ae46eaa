/*
 * A bindable address with four string fields, each set through SetProperty from
 * EventHandlingHelperClass. HasData decides whether the address has any content. The two GetAs
 * methods build the StanForD 2010 V3p6 or V4p1 AddressType from the same fields. Both return null
 * when all four fields are null or empty, so that an empty address is left out of the schema
 * object.
 */
namespace SilviA.Classes
{
    public class AddressDto : EventHandlingHelperClass
    {
        #region Fields
        string _street;

        string _city;

        string _province;

        string _country;

        #endregion Fields


        #region Constructors
        public AddressDto() : base()
        {

        }

        #endregion Constructors


        #region Properties
        public string Street { get => _street; set => SetProperty(ref _street, value); }
        public string City { get => _city; set => SetProperty(ref _city, value); }
        public string Province { get => _province; set => SetProperty(ref _province, value); }
        public string Country { get => _country; set => SetProperty(ref _country, value); }

        /// <summary>
        /// Uses IsNullOrEmpty, so a whitespace-only field such as " " counts as data here, while
        /// DtoMapper.HasData treats it as blank.
        /// </summary>
        public bool HasData()
        {
            if (!string.IsNullOrEmpty(this._street))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._city))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._province))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._country))
            {
                return true;
            }
            return false;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null when HasData is false; otherwise all four fields are copied, including any
        /// that are null.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p6.AddressType GetAsAddressType_v3p6()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.AddressType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.AddressType()
                {
                    City = this._city,
                    Country = this._country,
                    Province = this._province,
                    Street = this._street
                };
            }
            return value;
        }

        /// <summary>
        /// Mirrors the V3p6 method for the V4p1 schema type, so a field added to one should be
        /// added to the other.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V4p1.AddressType GetAsAddressType_v4p1()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V4p1.AddressType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.AddressType()
                {
                    City = this._city,
                    Country = this._country,
                    Province = this._province,
                    Street = this._street
                };
            }
            return value;
        }

        #endregion Methods
    }
}
