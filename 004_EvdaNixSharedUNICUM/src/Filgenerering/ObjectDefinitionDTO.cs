/*
 * Carries object definitions and the result of a search for them, which is an array of definitions
 * plus a Notification text.
 */
using System;
namespace EvdaNix.Shared.UNICUM.Filgenerering
{
    public class ObjectDefinitionDTO
    {
        public string UniqueKey { get; set; }
        public string MachineKey { get; set; }
        public int ObjectKey { get; set; }
        public string MachineOwnerId { get; set; }
        public string ObjectName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset StartDate is DateTime.MinValue; only EndDate can be null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ObjectUserID { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// IsHqc and IsHpr are independent flags, so both or neither may be set.
        /// </summary>
        public bool IsHqc { get; set; }
        public bool IsHpr { get; set; }
    }

    public class ObjectDefinitionSearchResultDTO
    {
        public ObjectDefinitionDTO[] ObjectDefinitionDTOs { get; set; }
        public string Notification { get; set; }
    }
}
