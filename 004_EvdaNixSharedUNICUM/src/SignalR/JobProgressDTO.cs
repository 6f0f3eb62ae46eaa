/*
 * Reports a job's status, with Progress out of Total and an info text; an unset JobbStatus reads
 * as Okänd, the enum's zero value.
 */
using EvdaNix.Shared.UNICUM.Enums;
using System;

namespace EvdaNix.Shared.UNICUM.SignalR
{
    public class JobProgressDTO
    {
        public JobbstatusEnum JobbStatus { get; set; }
        public int Total { get; set; }
        public int Progress { get; set; }
        public string Infotext { get; set; }
        public string JobbId { get; set; }
    }
}
