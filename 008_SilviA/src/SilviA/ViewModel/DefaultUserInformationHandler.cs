/*
 * Loads the default logging organisation from the application settings into a V3p6 object that the
 * view edits. It writes that object back as XML, together with the flag saying whether to use it.
 * After construction the contact information and its address are never null, even if the stored
 * text lacked them. GatherAndSaveUserInfoFromView is the only place here where either value
 * reaches the settings. The static getters let code working with another StanForD 2010 version
 * read the same stored text into that version's type.
 */
using App.Threading;
using SilviA.Classes;
using SilviA.Properties;
using LoggingOrganisationType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType;
using ContactInformationType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType;
using AddressType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.AddressType;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The default logging organisation, kept in the settings as the XML of a logging
    /// organisation. Its element names are the same in every StanForD 2010 version, so the one text
    /// reads into the type of each version.
    /// </summary>
    public class DefaultUserInformationHandler : EventHandlingHelperClass
    {
        private bool useDefaultContactInformation;
        private LoggingOrganisationType loggingOrganisation;

        public DefaultUserInformationHandler()
        {
            useDefaultContactInformation = Settings.Default.UseDefaultContactInformation;
            // No stored text gives a new, empty organisation instead of null.
            loggingOrganisation = GetDefaultContactInformation_v3p6() ?? new LoggingOrganisationType();
            if (loggingOrganisation.ContactInformation == null)
            {
                loggingOrganisation.ContactInformation = new ContactInformationType();
            }
            if (loggingOrganisation.ContactInformation.Address == null)
            {
                loggingOrganisation.ContactInformation.Address = new AddressType();
            }
        }

        public bool UseDefaultContactInformation
        {
            get { return useDefaultContactInformation; }
            set { SetProperty(ref useDefaultContactInformation, value, nameof(UseDefaultContactInformation)); }
        }

        public LoggingOrganisationType LoggingOrganisation
        {
            get { return loggingOrganisation; }
            set { SetProperty(ref loggingOrganisation, value, nameof(LoggingOrganisation)); }
        }

        /// <summary>
        /// Stores what the view shows as the default logging organisation.
        /// </summary>
        public void GatherAndSaveUserInfoFromView()
        {
            // Both settings are set before Save, which persists them together. The organisation is
            // written from the V3p6 type, and that text is what every getter below reads.
            Settings.Default.UseDefaultContactInformation = UseDefaultContactInformation;
            Settings.Default.DefaultContactInformation = XmlSchemaValidator.SerializeToXml(LoggingOrganisation, false);
            Settings.Default.Save();
        }

        /// <summary>
        /// Empty or whitespace stored text gives null, so callers can tell that no default exists;
        /// otherwise the text is read into T.
        /// </summary>
        private static T GetDefaultContactInformation<T>() where T : class
        {
            if (string.IsNullOrWhiteSpace(Settings.Default.DefaultContactInformation))
            {
                return null;
            }
            return XmlSchemaValidator.DeserializeFromXml<T>(Settings.Default.DefaultContactInformation);
        }

        /// <summary>
        /// There is one getter per StanForD 2010 version; each reads the same stored text into that
        /// version's logging organisation type.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoggingOrganisationType GetDefaultContactInformation_v2p1() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p0.LoggingOrganisationType GetDefaultContactInformation_v3p0() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p0.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.LoggingOrganisationType GetDefaultContactInformation_v3p1() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p1.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingOrganisationType GetDefaultContactInformation_v3p2() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p2.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p3.LoggingOrganisationType GetDefaultContactInformation_v3p3() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p3.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p4.LoggingOrganisationType GetDefaultContactInformation_v3p4() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p4.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p5.LoggingOrganisationType GetDefaultContactInformation_v3p5() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V3p5.LoggingOrganisationType>();
        public static LoggingOrganisationType GetDefaultContactInformation_v3p6() => GetDefaultContactInformation<LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V4p0.LoggingOrganisationType GetDefaultContactInformation_v4p0() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V4p0.LoggingOrganisationType>();
        public static EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingOrganisationType GetDefaultContactInformation_v4p1() => GetDefaultContactInformation<EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingOrganisationType>();
    }
}
