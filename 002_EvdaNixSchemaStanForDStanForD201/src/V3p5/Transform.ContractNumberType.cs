/*
 * Copies a contract number's category and value into the V3p5 ContractNumberType, returning null
 * when the input counts as default.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static ContractNumberType To(this IContractNumberType x)
            => !StanForD2010.Transform.IsDefault(x)
                ? new ContractNumberType
                {
                    ContractCategory = x.ContractCategory,
                    Value = x.Value
                }
                : null;
    }
}
