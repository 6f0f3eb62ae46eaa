using System;
using UNICUM.Shared.Enums;

namespace UNICUM.Shared.SignalR
{
    /// <summary>
    /// Class representing progress of long lasting job.
    /// </summary>
    public class JobProgressDTO
    {
        /// <summary>
        /// Gets (or sets) the status of job.
        /// </summary>
        public JobbstatusEnum JobbStatus { get; set; }

        /// <summary>
        /// Gets (or sets) the total steps to complete the job.
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// Gets (or sets) the current progress of job.
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// Gets (or sets) the information on the progress of job.
        /// </summary>
        public string Infotext { get; set; }

        /// <summary>
        /// Gets (or sets) the identifier of job.
        /// </summary>
        public string JobbId { get; set; }
    }
}
