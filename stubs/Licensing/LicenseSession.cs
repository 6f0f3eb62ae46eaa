// Stand-in for the licensing library behind SilviA's licence checks (LicenseSession,
// LicenseRestrictions, LicenseDuration), written for SilviA. It covers only what SilviA calls, and
// it ALWAYS refuses: no key, licence string, file, date or setting activates it. Every check
// answers no, the evaluation is expired, and nothing is read from or written to a file or the
// registry. The types are in namespace App.Threading, where SilviA's code reaches them.
using System;
using System.Collections;

namespace App.Threading
{
    [Flags]
    public enum LicenseRestrictions
    {
        /// <summary>No restriction: the licence holds.</summary>
        NONE = 0,
        Valid = NONE,
        Deactivated = 1,
        Expired = 2,
        EvaluationExpired = 4,
        UsageDaysExceeded = 8,
        UniqueUsageDaysExceeded = 16,
        ExecutionsExceeded = 32,
    }

    public enum LicenseDuration
    {
        None,
        /// <summary>A licence that runs for a period and ends on its Expiration date.</summary>
        Duration,
    }

    public class LicenseSession
    {
        // What the program hands over. The session keeps it and acts on none of it. Status and
        // ActivationAction take the program's own StatusCode, which this assembly cannot name.
        public Enum Status { get; set; }

        public string Message { get; set; }

        public Enum ActivationAction { get; set; }

        public string LicenseKey { get; set; }

        public string LicenseString { get; set; }

        public string ProductId { get; set; }

        public string ProductVersion { get; set; }

        public string PublicKey { get; set; }

        public string StoragePath { get; set; }

        public string RegistryKey { get; set; }

        public string MachineId { get; set; }

        public string ApplicationName { get; set; }

        // The state: nothing is licensed, and the evaluation has used up its days.
        public LicenseRestrictions ActivationState => LicenseRestrictions.EvaluationExpired;

        public LicenseRestrictions State => LicenseRestrictions.UsageDaysExceeded;

        public LicenseDuration LicenseDuration => LicenseDuration.None;

        public bool Subscription => false;

        public bool LicenseLimited => false;

        public int LicensedNumberOfDays => 0;

        public int EvaluationDaysLeft => 0;

        public DateTime StartDate => DateTime.MinValue;

        public DateTime Expiration => DateTime.MinValue;

        public DateTime ExpiryDate => DateTime.MinValue;

        public bool HasExpiryDate => false;

        public bool HasTotalDaysLimit => true;

        public int TotalDaysLimit => 0;

        public int TotalDaysUsed => 0;

        public bool HasUniqueDaysLimit => false;

        public int UniqueDaysLimit => 0;

        public int UniqueDaysUsed => 0;

        public bool HasExecutionsLimit => false;

        public int ExecutionsLimit => 0;

        public int ExecutionsUsed => 0;

        public string DownloadUrl => null;

        public bool IsValid() => false;

        public bool IsActive() => false;

        public bool IsLocked() => false;

        public bool EvalExpired() => true;

        public bool HasEvaluationLimits() => true;

        public bool CheckActivationLicense() => false;

        public bool CheckFilesystem() => false;

        public bool CheckProtectionBit(int bit) => false;

        /// <summary>Details of the licensee; there is none, so every key gives null.</summary>
        public Hashtable GenerateActivateInfo(string key) => new Hashtable();

        /// <summary>The machine code for an offline activation; there is none.</summary>
        public string GenerateAnswer() => string.Empty;

        public string GetLicenseInfoString() => string.Empty;

        public Exception GetStateException(LicenseRestrictions state) => null;

        /// <summary>
        /// Reads a licence string into this session. No string identifies the product, so the
        /// answer is always 1, which the program reads as its ViewMode.Compact ("not identified");
        /// the session stays as it was.
        /// </summary>
        public int LoadLicense(string licenseString, string password) => 1;

        /// <summary>Nothing is stored, so there is nothing to load.</summary>
        public byte[] LoadFromStorage() => null;

        public void PersistEntries(byte[] bytes)
        {
        }

        public void CopyFrom(LicenseSession session)
        {
        }

        public void Save()
        {
        }

        public void Invalidate()
        {
        }

        public void Release()
        {
        }

        public void Deactivate()
        {
        }

        public void DisposeManagedResources()
        {
        }
    }
}
