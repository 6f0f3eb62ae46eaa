using System;

namespace UNICUM.Shared.Filgenerering
{
    /// <summary>
    /// Class representing an object definition.
    /// </summary>
    public class ObjectDefinitionDTO
    {
        /// <summary>
        /// Gets (or sets) the unique key.
        /// </summary>
        public string UniqueKey { get; set; }

        /// <summary>
        /// Gets (or sets) the machine key.
        /// </summary>
        public string MachineKey { get; set; }

        /// <summary>
        /// Gets (or sets) the object key.
        /// </summary>
        public int ObjectKey { get; set; }

        /// <summary>
        /// Gets (or sets) the machine owner id.
        /// </summary>
        public string MachineOwnerId { get; set; }

        /// <summary>
        /// Gets (or sets) the object name.
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// Gets (or sets) the start date.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets (or sets) the end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets (or sets) the object user identifier.
        /// </summary>
        public string ObjectUserID { get; set; }

        /// <summary>
        /// Gets (or sets) the contract number.
        /// </summary>
        public string ContractNumber { get; set; }

        /// <summary>
        /// Gets (or sets) a value indicating whether hqc is enabled.
        /// </summary>
        public bool IsHqc { get; set; }

        /// <summary>
        /// Gets (or sets) a value indicating whether hpr is enabled.
        /// </summary>
        public bool IsHpr { get; set; }
    }
}
