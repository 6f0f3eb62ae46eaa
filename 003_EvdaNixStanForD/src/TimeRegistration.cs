/*
 * Holds one time registration record as plain settable properties with no validation or defaults.
 */
using System;

namespace EvdaNix.StanForD
{
    public class TimeRegistration
    {
        public TimeRegistrationType TimeRegistrationType { get; set; }
        public int FuelConsumption { get; set; }
        public int Distance { get; set; }
        public DateTime StartTime { get; set; }
        public int TimeLength { get; set; }
        public string Description { get; set; }
    }
}
