/*
 * Copies street, city, province and country from an address interface into the V3p5 AddressType,
 * returning null when StanForD2010.Transform.IsDefault reports the input as default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static AddressType To(this IAddressType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new AddressType
                {
                    Street = x.Street,
                    City = x.City,
                    Province = x.Province,
                    Country = x.Country
                }
                : null;
        }
    }
}
