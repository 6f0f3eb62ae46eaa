namespace SilviA.ViewModel
{
    using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
    using SilviA.Classes;

    /// <summary>
    /// One operator's report in a 4.x operational monitoring file, as OperationalMonitoringHandler
    /// builds it. Times, ratios and charts are those of the 3.6 operator, summed from the same
    /// TimeRegistrationList; the contact information and the extensions are of the 4.1 schema.
    /// </summary>
    public class OperatorInfoMom : StanForD_v3p6.OperatorInfoMom
    {
        private ContactInformationType contactInformation;
        private ExtensionType[] individualMachineWorkTimeTypeExtensions;
        private ExtensionType[] individualMachineDownTimeTypeExtensions;

        /// <summary>
        /// Copies the row's contact information and address into new 4.1 objects, as the 3.6
        /// operator does into 3.6 ones.
        /// </summary>
        public OperatorInfoMom(OperatorPresentationRow r) : base(r)
        {
            if (r.ContactInformation != null)
            {
                this.ContactInformation = new ContactInformationType
                {
                    Address = r.ContactInformation.Address == null ? null : new AddressType
                    {
                        City = r.ContactInformation.Address.City,
                        Country = r.ContactInformation.Address.Country,
                        Province = r.ContactInformation.Address.Province,
                        Street = r.ContactInformation.Address.Street
                    },
                    BusinessID = r.ContactInformation.BusinessID,
                    BusinessName = r.ContactInformation.BusinessName,
                    Email = r.ContactInformation.Email,
                    Fax = r.ContactInformation.Fax,
                    FirstName = r.ContactInformation.FirstName,
                    LastName = r.ContactInformation.LastName,
                    Phone = r.ContactInformation.Phone
                };
            }
        }

        public new ContactInformationType ContactInformation
        {
            get => this.contactInformation;
            set => this.SetProperty(ref this.contactInformation, value, "ContactInformation");
        }

        public new ExtensionType[] IndividualMachineWorkTimeTypeExtensions
        {
            get => this.individualMachineWorkTimeTypeExtensions;
            set => this.SetProperty(ref this.individualMachineWorkTimeTypeExtensions, value, "IndividualMachineWorkTimeTypeExtensions");
        }

        public new ExtensionType[] IndividualMachineDownTimeTypeExtensions
        {
            get => this.individualMachineDownTimeTypeExtensions;
            set => this.SetProperty(ref this.individualMachineDownTimeTypeExtensions, value, "IndividualMachineDownTimeTypeExtensions");
        }
    }
}
