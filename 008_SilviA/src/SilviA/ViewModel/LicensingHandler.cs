/*
 * Exposes the application's license state to WPF bindings and runs the activate, evaluation and
 * delete actions. Read-only checks go through one static LicenseSession that
 * LicenseInstanceConstructor creates on first use and then reuses. Each action, and several
 * display properties, instead create their own session from AppInfo.CreateDefaultSettings and
 * dispose it when done. After an action, the shared session is disposed and set to null, so the
 * next check rebuilds it and reads the new state. LicensedModules combines the module checks, day
 * counts and user data into the text shown to the user.
 */
#region

using System;
using System.Text;
using System.Windows;
using App.Threading;

#endregion

namespace SilviA.ViewModel
{
    /// <summary>
    /// Many setters here ignore the assigned value and only raise PropertyChanged, so assigning
    /// anything to properties such as LicensedModules, CanEvaluate or CanDelete makes bindings
    /// re-read their computed getters.
    /// </summary>
    public class LicensingHandler:Classes.EventHandlingHelperClass
    {
        internal enum VerificationStage
        {
            Unset,
            Pending,
            Confirmed
        }

        /// <summary>
        /// Bit numbers passed to CheckProtectionBit, one per module property below; changing a
        /// number changes which protection bit that property reports.
        /// </summary>
        private const int ApteringBit = 1;
        private const int UppfoljningBit = 2;
        private const int SimuleringBit = 3;
        private const int StanForD2010Bit = 4;
        private const int VirtualCalcBit = 5;
        private const int SkotarinstruktionerBit = 6;
        private const int UnicumBit = 7;

        /// <summary>
        /// The warning label starts hidden.
        /// </summary>
        public LicensingHandler()
        {
            WarningLabelVisibility = Visibility.Collapsed;
        }

        private Classes.RelayCommand _activationRelayCommand;

        public Classes.RelayCommand ActivationRelayCommand
        {
            get
            {
                // The command is built on the first read and then cached, so every binding gets
                // the same instance until the setter replaces it.
                _activationRelayCommand ??= new Classes.RelayCommand(param => ExecuteActivationCommand(param));

                return _activationRelayCommand;
            }
            set => SetProperty(ref _activationRelayCommand, value);
        }

        private Classes.RelayCommand _deleteLicenseCommand;

        public Classes.RelayCommand DeleteLicenseCommand
        {
            get
            {
                _deleteLicenseCommand ??= new Classes.RelayCommand(param => ExecuteDeleteLicenseCommand(param));

                return _deleteLicenseCommand;
            }
            set => SetProperty(ref _deleteLicenseCommand, value);
        }

        /// <summary>
        /// Deactivates through a fresh session with ActivationAction set to Accepted, runs
        /// CheckFilesystem on it and disposes it. The four assignments that follow ignore their
        /// values and only raise change notification for the module text and the buttons. The
        /// shared session is dropped last, so later checks rebuild it instead of returning the
        /// state read before deactivation.
        /// </summary>
        private void ExecuteDeleteLicenseCommand()
        {
            var licenseHandler = AppInfo.CreateDefaultSettings();
            licenseHandler.ActivationAction = StatusCode.Accepted;
            licenseHandler.Deactivate();
            licenseHandler.CheckFilesystem();
            licenseHandler.DisposeManagedResources();

            LicensedModules = null;
            CanActivateLicense = false;
            CanEvaluate = false;
            CanDelete = false;

            if (licenseHandlerSingleton != null)
            {
                licenseHandlerSingleton.DisposeManagedResources();
                licenseHandlerSingleton = null;
            }
        }

        private Classes.RelayCommand _activationEvaluationLicenseCommand;

        public Classes.RelayCommand ActivateEvaluationLicense
        {
            get
            {
                _activationEvaluationLicenseCommand ??=
                    new Classes.RelayCommand(param => ExecuteActivateEvalulationLicense(param));

                return _activationEvaluationLicenseCommand;
            }
            set => SetProperty(ref _activationEvaluationLicenseCommand, value);
        }

        /// <summary>
        /// The evaluation key is set only when CheckActivationLicense returns false and the state
        /// is not Deactivated, so an existing activation or a deactivated machine is left as it is.
        /// Whichever branch runs, the notifications and the disposal of both sessions follow, so
        /// the UI refreshes even when nothing changed.
        /// </summary>
        internal void ActivateEvaluation()
        {
            var licenseHandler = AppInfo.CreateDefaultSettings();
            licenseHandler.ActivationAction = StatusCode.Accepted;
            if (!licenseHandler.CheckActivationLicense())
            {
                if (licenseHandler.ActivationState != LicenseRestrictions.Deactivated)
                {
                    licenseHandler.LicenseKey = "EVALUATION-LICENSE-KEY";

                    {
                        licenseHandler.CheckFilesystem();
                    }
                }
            }

            LicensedModules = null;
            CanActivateLicense = false;
            CanEvaluate = false;

            licenseHandler.DisposeManagedResources();

            if (licenseHandlerSingleton != null)
            {
                licenseHandlerSingleton.DisposeManagedResources();
                licenseHandlerSingleton = null;
            }
        }

        //Only one instance is held in memory
        private static LicenseSession licenseHandlerSingleton = null;

        /// <summary>
        /// Cache read by LicensedUser: while it is null or empty the getter rebuilds the text from
        /// a fresh session, and once filled it is returned until something assigns LicensedUser
        /// again.
        /// </summary>
        internal static string cachedLicensedUser = string.Empty;

        /// <summary>
        /// Builds the shared session only while the field is null and runs CheckActivationLicense
        /// once so ActivationState is filled. After that, every read sees the state as it was at
        /// creation until an action clears the field.
        /// </summary>
        private static void LicenseInstanceConstructor()
        {
            if (licenseHandlerSingleton == null)
            {
                licenseHandlerSingleton = AppInfo.CreateDefaultSettings();
                var compleated = licenseHandlerSingleton.CheckActivationLicense();
            }
        }

        /// <summary>
        /// True only when the shared session reports Deactivated. The setter ignores its value and
        /// only raises change notification.
        /// </summary>
        internal bool IsDeactivated
        {
            get
            {
                LicenseInstanceConstructor();
                var checkActivation = licenseHandlerSingleton.ActivationState;
                return checkActivation == LicenseRestrictions.Deactivated;
            }
            set => OnPropertyChanged(nameof(IsDeactivated));
        }

        /// <summary>
        /// Example: with state Valid and EvalExpired returning false the result is true; any other
        /// state, or EvalExpired returning true, gives false.
        /// </summary>
        internal bool AnythingLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                if (licenseHandlerSingleton.ActivationState == LicenseRestrictions.EvaluationExpired)
                    return false;
                if (licenseHandlerSingleton.EvalExpired())
                    return false;
                if (licenseHandlerSingleton.ActivationState == LicenseRestrictions.Deactivated)
                    return false;
                return true;
            }
            set => OnPropertyChanged(nameof(AnythingLicensed));
        }

        /// <summary>
        /// The enum value is cast to int and used directly as the bit number, so each member's
        /// numeric value selects a protection bit. Any state other than Valid returns false before
        /// a bit is read.
        /// </summary>
        internal static bool IsModuleLicensed(WeekDay protectionBits)
        {
            LicenseInstanceConstructor();
            if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                return false;
            if (licenseHandlerSingleton.CheckProtectionBit((int) protectionBits))
                return true;
            return false;
        }

        /// <summary>
        /// Every module property follows this pattern: build the shared session if needed, return
        /// false unless its state is Valid, then test the module's bit. The empty private setters
        /// discard values.
        /// </summary>
        internal static bool ApteringLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(ApteringBit);
            }

            private set { }
        }

        internal static bool SimuleringLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(SimuleringBit);
            }

            private set { }
        }

        internal enum LicenseFeature { StanforD2010ProducedValue }
        internal static bool IsFeatureEnabled(LicenseFeature feature) => StanForD2010Licensed;
        internal static bool StanForD2010Licensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(
                    StanForD2010Bit);
            }

            private set { }
        }

        internal static bool UppfoljningLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(
                    UppfoljningBit);
            }

            private set { }
        }

        internal static bool SkotarinstruktionerLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(
                    SkotarinstruktionerBit);
            }

            private set { }
        }

        internal static bool VirtualCalcLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(
                    VirtualCalcBit);
            }

            private set { }
        }

        internal static bool UnicumLicensed
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                return licenseHandlerSingleton.CheckProtectionBit(
                    UnicumBit);
            }

            private set { }
        }
        
        /// <summary>
        /// Returns EvalExpired's result when the shared state is Valid, and false otherwise. The
        /// setter ignores its value and raises change notification for CanEvaluate and
        /// CanActivateLicense rather than for this property.
        /// </summary>
        internal bool EvaluationLicense
        {
            get
            {
                LicenseInstanceConstructor();
                if (licenseHandlerSingleton.ActivationState != LicenseRestrictions.Valid)
                    return false;
                if (licenseHandlerSingleton.ActivationState == LicenseRestrictions.Valid)
                    return licenseHandlerSingleton.EvalExpired();
                return false;
            }
            set
            {
                OnPropertyChanged(nameof(CanEvaluate));
                OnPropertyChanged(nameof(CanActivateLicense));
            }
        }

        /// <summary>
        /// Uses its own session, so it reflects the stored license at the time of the read rather
        /// than the shared session's cached state. When the check passes, it writes a localized
        /// header and the three entries from GenerateActivateInfo; a missing or non-string entry
        /// becomes null and yields an empty line. When the check fails, the result is an empty
        /// string.
        /// </summary>
        internal string LicensedUserData
        {
            get
            {
                var licenseHandler = AppInfo.CreateDefaultSettings();
                StringBuilder sb2 = new StringBuilder();
                if (licenseHandler.CheckActivationLicense())
                {
                    var licensedInfo =
                        licenseHandler.GenerateActivateInfo(
                            "");
                    string organizationNumber = licensedInfo["OrganizationNumber"] as string;
                    string userName = licensedInfo["UserName"] as string;
                    string banner = licensedInfo["Banner"] as string;


                    sb2.AppendLine(LanguageHandler.GetLanguageText("LicensedUser", "Licensed user"));
                    sb2.AppendLine(organizationNumber);
                    sb2.AppendLine(userName);
                    sb2.AppendLine(banner);

                    // Reading this property also overwrites the LicensedUser cache with the header
                    // and organization number on two lines.
                    LicensedUser = string.Format(@"{0}
{1}",
                                       LanguageHandler.GetLanguageText(
                                           "LicensedUser",
                                           "Licensed user"),
                                       organizationNumber);
                }

                licenseHandler.DisposeManagedResources();
                // TrimEnd drops the newline left by the last AppendLine.
                return sb2.ToString().TrimEnd();
            }
        }

        /// <summary>
        /// On a cache miss, builds the localized header and organization number on two lines from a
        /// fresh session, stores it and returns it. A failed check stores an empty string, so the
        /// next read checks again. The setter writes the cache directly.
        /// </summary>
        internal static string LicensedUser
        {
            get
            {
                {
                    if (!String.IsNullOrEmpty(cachedLicensedUser))
                        return cachedLicensedUser;
                }

                var licenseHandler = AppInfo.CreateDefaultSettings();

                StringBuilder sb2 = new StringBuilder();
                if (licenseHandler.CheckActivationLicense())
                {
                    var licensedInfo =
                        licenseHandler.GenerateActivateInfo(
                            "");
                    string organizationNumber = licensedInfo["OrganizationNumber"] as string;

                    sb2.AppendFormat(@"{0}
{1}",
                                     LanguageHandler.GetLanguageText(
                                         "LicensedUser",
                                         "Licensed user"),
                                     organizationNumber);
                }

                licenseHandler.DisposeManagedResources();
                cachedLicensedUser = sb2.ToString().TrimEnd();
                return cachedLicensedUser;
            }
            set => cachedLicensedUser = value;
        }

        /// <summary>
        /// When EvaluationLicense is true, only the days-left line formatted with DaysLeftOfLicense
        /// is produced. Otherwise the builder collects one line per licensed module, then, from a
        /// fresh session whose check passes, a blank line and either the limited day count or, when
        /// Valid, the unlimited notice. After that it adds either the no-modules text or
        /// LicensedUserData.
        /// </summary>
        public string LicensedModules
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (EvaluationLicense)
                {
                    sb.AppendLine(string.Format(LanguageHandler.GetLanguageText("LicensedEval", "Evaluation days left"),
                        DaysLeftOfLicense));
                }
                else
                {
                    if (ApteringLicensed)
                        sb.AppendLine(LanguageHandler.GetLanguageText("Aptering", "Aptering"));

                    if (UppfoljningLicensed)
                        sb.AppendLine(LanguageHandler.GetLanguageText("Uppfoljning", "Uppföljning"));

                    if (SimuleringLicensed)
                        sb.AppendLine(LanguageHandler.GetLanguageText("Simulering", "Simulering"));

                    if (StanForD2010Licensed)
                        sb.AppendLine("StanForD 2010");

                    if (SkotarinstruktionerLicensed)
                        sb.AppendLine(LanguageHandler.GetLanguageText("Skotarinstruktioner", "Skotarinstruktioner"));

                    if (UnicumLicensed)
                        sb.AppendLine(LanguageHandler.GetLanguageText("Unicum", "Unicum"));

                    var licenseHandler = AppInfo.CreateDefaultSettings();

                    if (licenseHandler.CheckActivationLicense())
                    {
                        // This blank line counts toward sb.Length, so the no-modules text appears
                        // only when no module is licensed and the check fails.
                        sb.AppendLine();

                        if (licenseHandler.LicenseLimited)
                        {
                            sb.AppendLine(string.Format(LanguageHandler.GetLanguageText("LicensedNumberOfDays", "Days left"),
                                licenseHandler.LicensedNumberOfDays));
                        }
                        else
                        {
                            if (licenseHandler.ActivationState ==
                                LicenseRestrictions.Valid)
                            {
                                sb.AppendLine(LanguageHandler.GetLanguageText("LicensedUnlimited", "Unlimited license"));
                            }
                        }

                        licenseHandler.DisposeManagedResources();
                    }

                    if (sb.Length == 0)
                    {
                        sb.AppendLine(LanguageHandler.GetLanguageText("NoModulesLicensed",
                            "No modules licensed"));
                    }
                    else
                    {
                        sb.AppendLine();
                        sb.AppendLine(LicensedUserData);
                    }
                }
                // Trim removes the blank lines and trailing newlines left at either end.
                return sb.ToString().Trim();
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Reads EvaluationDaysLeft from a fresh session after CheckActivationLicense has run on
        /// it, then disposes the session. The setter only raises change notification.
        /// </summary>
        public int DaysLeftOfLicense
        {
            get
            {
                var licenseHandler = AppInfo.CreateDefaultSettings();
                var activationState = licenseHandler.CheckActivationLicense();
                int licenseValidDays = licenseHandler.EvaluationDaysLeft;
                licenseHandler.DisposeManagedResources();
                return licenseValidDays;
            }
            set => OnPropertyChanged();
        }

        /// <summary>
        /// Computed on every read from GenerateAnswer on a fresh session. The setter discards
        /// assigned values.
        /// </summary>
        public string MachineCode
        {
            get
            {
                var licenseHandler = AppInfo.CreateDefaultSettings();
                var licenseCode = licenseHandler.GenerateAnswer();
                licenseHandler.DisposeManagedResources();
                return licenseCode;
            }
            set { }
        }

        private string licenseKey;

        /// <summary>
        /// Only when the key actually changes do the two assignments raise notifications. Their
        /// values are ignored, and CanActivateLicense is recomputed from the key.
        /// </summary>
        public string LicenseKey
        {
            get => licenseKey;
            set
            {
                if (SetProperty(ref licenseKey, value))
                {
                    CanActivateLicense = true;
                    CanEvaluate = false;
                }
            }
        }

        public bool CanActivateLicense
        {
            // True for any non-null key with at least one character, whitespace included.
            get => licenseKey is {Length: > 0};
            set => OnPropertyChanged(nameof(CanActivateLicense));
        }

        public bool CanEvaluate
        {
            // True only when nothing is licensed, EvaluationLicense is false and the state is not
            // Deactivated. All three reads go through the shared session.
            get
            {
                if (AnythingLicensed == false && EvaluationLicense == false && IsDeactivated == false)
                    return true;
                return false;
            }

            set => OnPropertyChanged();
        }

        public bool CanDelete
        {
            // True only when EvaluationLicense is false and AnythingLicensed is true. Both are
            // read from the shared session.
            get
            {
                if (EvaluationLicense == false && AnythingLicensed)
                    return true;
                return false;
            }

            set => OnPropertyChanged();
        }

        private string licenseKeyValue;

        /// <summary>
        /// Message shown after an activation attempt; in this class only ActivateCurrentLicense
        /// sets it.
        /// </summary>
        public string VerificationResult
        {
            get => licenseKeyValue;
            set => SetProperty(ref licenseKeyValue, value);
        }

        private Visibility warningLabelVisibility;

        public Visibility WarningLabelVisibility
        {
            get => warningLabelVisibility;
            set => SetProperty(ref warningLabelVisibility, value);
        }

        /// <summary>
        /// Assigns the entered key to a fresh session and branches on its ActivationState. The
        /// non-Valid branch also copies the message into the LicensedUser cache. The Valid branch
        /// runs CheckFilesystem with ActivationAction set to Accepted and notifies the buttons.
        /// Both sessions are then disposed and the shared field is reset.
        /// </summary>
        private void ActivateCurrentLicense()
        {
            var licenseHandler = AppInfo.CreateDefaultSettings();
            licenseHandler.LicenseKey = LicenseKey;

            if (licenseHandler.ActivationState != LicenseRestrictions.Valid)
            {
                VerificationResult = LanguageHandler.GetLanguageText(
                "LicensedAlready",
                "Denna dator är redan licensierad.");

                LicensedUser = VerificationResult;
            }
            else
            {
                licenseHandler.ActivationAction = StatusCode.Accepted;
                bool checkActivationLicense = licenseHandler.CheckFilesystem();

                var sb = new StringBuilder();
                sb.AppendLine(LanguageHandler.GetLanguageText("LicenseNotAccepted", "Licensen accepteras inte."));
                VerificationResult = sb.ToString().TrimEnd();

                CanActivateLicense = false;
                CanEvaluate = false;
            }

            licenseHandler.DisposeManagedResources();

            if (licenseHandlerSingleton != null)
            {
                licenseHandlerSingleton.DisposeManagedResources();
                licenseHandlerSingleton = null;
            }

            // Raised after the shared session is cleared, so the rebuilt module text reads the new
            // state.
            OnPropertyChanged(nameof(LicensedModules));
        }

        /// <summary>
        /// The command entry points ignore their parameter and forward to the matching action.
        /// </summary>
        private void ExecuteActivationCommand(object o)
        {
            ActivateCurrentLicense();
        }

        /// <summary>
        /// This overload matches the RelayCommand lambda's parameter and calls the parameterless
        /// version.
        /// </summary>
        private void ExecuteDeleteLicenseCommand(object o)
        {
            ExecuteDeleteLicenseCommand();
        }

        private void ExecuteActivateEvalulationLicense(object o)
        {
            ActivateEvaluation();
        }
    }
}
