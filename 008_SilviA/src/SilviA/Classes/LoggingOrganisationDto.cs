/*
 * A bindable logging organisation with a district, a team and a nested ContactInformationDto,
 * which converts to the V3p6 or V4p1 LoggingOrganisationType. Each GetAs method returns null when
 * no field at any level has content. Otherwise it copies District and Team and always attaches a
 * ContactInformationType, using an empty one when the contact has no data.
 * DtoMapper.ToSchemaLoggingOrganisation instead leaves ContactInformation null in that case.
 */
namespace SilviA.Classes
{
    public class LoggingOrganisationDto : EventHandlingHelperClass
    {
        #region Fields
        ContactInformationDto _contactInformation;

        string _district;

        string _team;

        #endregion Fields


        #region Constructors
        public LoggingOrganisationDto() : base()
        {

        }

        #endregion Constructors


        #region Properties
        /// <summary>
        /// Created empty on first read, as AddressDto is in ContactInformationDto, so reading it
        /// never gives null.
        /// </summary>
        public ContactInformationDto ContactInformation
        {
            get
            {
                if (this._contactInformation == null)
                {
                    this._contactInformation = new ContactInformationDto();
                }
                return _contactInformation;
            }

            set => SetProperty(ref _contactInformation, value);
        }

        public string District { get => _district; set => SetProperty(ref _district, value); }
        public string Team { get => _team; set => SetProperty(ref _team, value); }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Reading through the property creates the nested contact if it is missing. A
        /// whitespace-only District or Team counts as data.
        /// </summary>
        private bool HasData()
        {
            if (this.ContactInformation.HasData())
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._district))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this._team))
            {
                return true;
            }
            return false;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType GetAsLoggingOrganisationType_v3p6()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType()
                {
                    District = this._district,
                    Team = this._team
                };
                // _contactInformation is non-null here because HasData read the property just
                // before. For example, District "D1" with a blank contact gives a result with
                // District "D1" and, after the next check, an empty ContactInformationType.
                value.ContactInformation = _contactInformation.GetAsContactInformationType_v3p6();
                // The empty object replaces null, so whenever an organisation is returned it
                // carries a ContactInformation object.
                if (value.ContactInformation == null)
                {
                    value.ContactInformation = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType();
                }
            }
            return value;
        }

        public EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingOrganisationType GetAsLoggingOrganisationType_v4p1()
        {
            EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingOrganisationType value = null;
            if (HasData())
            {
                value = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.LoggingOrganisationType()
                {
                    District = this._district,
                    Team = this._team
                };
                // Follows the V3p6 method: HasData has already created the nested contact, and an
                // empty ContactInformationType replaces a null result.
                value.ContactInformation = _contactInformation.GetAsContactInformationType_v4p1();
                if (value.ContactInformation == null)
                {
                    value.ContactInformation = new EvdaNix.Schema.StanForD.StanForD2010.V4p1.ContactInformationType();
                }
            }
            return value;
        }

        #endregion Methods
    }
}
