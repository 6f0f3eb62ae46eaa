/*
 * Maps contact details, including a converted address, into the V3p5 ContactInformationType; a
 * default input gives null, or an empty instance when required is true.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ContactInformationType To(this IContactInformationType x, bool required = false)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ContactInformationType
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Address = To(x.Address),
                    Phone = x.Phone,
                    Fax = x.Fax,
                    Email = x.Email,
                    BusinessName = x.BusinessName,
                    BusinessID = x.BusinessID
                }
                : required ? new ContactInformationType() : null;

        /// <summary>
        /// The lambda calls the single overload with required left at false, so default elements
        /// become null.
        /// </summary>
        public static ContactInformationType[] To(this IContactInformationType[] xs) => StanForD2010.Transform.To(xs, x => To(x));
    }
}
