/*
 * Converts a country code from either the V4p0 or the V3p4 interface into the V3p5
 * CountryCodeType. The dispatcher checks V4p0 first and returns null for other types or default
 * inputs.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {

        public static CountryCodeType To(this ICountryCodeType x)
        {
            var x0 = x;

            if (x0 is V4p0.ICountryCodeType x1)
            {
                return x1.To();
            }
            else if (x0 is V3p4.ICountryCodeType x2)
            {
                return x2.To();
            }
            else
            {
                return null;
            }
        }

        public static CountryCodeType To(this V3p4.ICountryCodeType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new CountryCodeType
                {
                    countryCodeCategorySpecified = x.countryCodeCategorySpecified,
                    Value = x.Value
                }
                : null;
        }

        public static CountryCodeType To(this V4p0.ICountryCodeType x)
        {
            return !StanForD2010.Transform.IsDefault(x)
                ? new CountryCodeType
                {
                    countryCodeCategorySpecified = true,
                    Value = x.Value
                }
                : null;
        }
    }
}
