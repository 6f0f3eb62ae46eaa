/*
 * IdType tells whether ObjectId holds an object user id or a contract number; when unset, it
 * defaults to ObjectUserId.
 */
namespace EvdaNix.Shared.UNICUM.Report
{
    public enum ThinningReportRequestIdType
    {
        ObjectUserId,
        ContractNumber
    }
    public class ThinningReportRequestDTO
    {
        public ThinningReportRequestIdType IdType { get; set; }
        public string ObjectId { get; set; }
    }
}
