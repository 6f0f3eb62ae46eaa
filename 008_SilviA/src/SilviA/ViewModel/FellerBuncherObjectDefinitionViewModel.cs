/*
 * Backs an editing view for a felling-bunching object instruction of the StanForD 2010 v4p1
 * schema. An instruction is either deserialized from a file or built with defaults, and then
 * PerformSpeciesGroupInstructionCatchup copies it into bindable properties, DTOs and a species
 * list. Save checks the edited values, writes them back into the same instruction object, stamps
 * versions and dates, and serializes it to Filename. The certification commands work directly on
 * the instruction's certification array and then rebuild the displayed list from it. Every member
 * that touches FellingBunchingObjectInstruction needs it to have been set first, by opening or by
 * creating.
 */
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Keeps the schema instruction and bindable copies of its fields side by side. The two meet
    /// only in PerformSpeciesGroupInstructionCatchup, which copies from instruction to properties,
    /// and in Save, which copies back. Most edits therefore stay in the properties until Save, but
    /// certifications are written into the instruction at once.
    /// </summary>
    public class FellerBuncherObjectDefinitionViewModel : EventHandlingHelperClass
    {

        /// <summary>
        /// Flag set by CheckHasChanges and cleared by OpenFile. It is kept apart from HasChanges,
        /// which the catchup and Save clear.
        /// </summary>
        private bool m_Local_Change;
        public bool LocalChanges
        {
            get { return m_Local_Change; }
            set
            {
                m_Local_Change = value;
            }
        }

        /// <summary>
        /// Loads an existing instruction and refreshes the bound properties from it.
        /// </summary>
        internal void OpenFellerBuncherObject(string force_Load_Filename)
        {
            Filename = force_Load_Filename;

            // Deserialize gets the path exactly as passed. Filename goes through its setter, which
            // adds the standard ending only when the path has none.
            FellingBunchingObjectInstruction
                = FellingBunchingObjectInstructionType.Deserialize(
                    force_Load_Filename);

            // Invoke runs FillControls on the application's dispatcher thread and returns only
            // after it finishes, so the bound collections are refilled on that thread.
            Application.Current.Dispatcher.Invoke(FillControls);
        }


        /// <summary>
        /// Builds a fresh instruction in memory with default values; nothing is written to disk
        /// until Save.
        /// </summary>
        internal void CreateFellerBuncherInstruction()
        {
            // The default name comes from the language resources, and the Filename setter adds the
            // standard ending if that text has no extension.
            Filename = LanguageHandler.GetLanguageText(LocalizationConstants.W_OBJECTDEFINITION, LocalizationConstants.SAVE_DEFAULT_FILENAME);

            // Both dates start at the current time. The CountryCode set here is replaced in every
            // case by the branch further down.
            FellingBunchingObjectInstruction = new FellingBunchingObjectInstructionType()
            {
                FellingBunchingObjectInstructionHeader = new MessageHeaderType()
                {
                    CreationDate = DateTime.Now,
                    ModificationDate = new ModificationDateType() { Value = DateTime.Now },
                    CountryCode = new CountryCodeType() { Value = "752", countryCodeCategory = CountryCodeCategoryType.countryCodeStd }
                },
                ObjectDefinition = new FellingBunchingObjectDefinitionObjectInstructionType()
            };


            // Default contact details are copied only when the setting is on, a stored default
            // exists, and the returned organisation has ContactInformation. If any of these fails,
            // the LoggingOrganisation stays null.
            if (Settings.Default.UseDefaultContactInformation)
            {
                if (Settings.Default.DefaultContactInformation != null)
                {
                    var defaultLoggingOrganisation = DefaultUserInformationHandler.GetDefaultContactInformation_v3p6();
                    if (defaultLoggingOrganisation.ContactInformation != null)
                    {
                        // Fields are copied one by one into new schema objects rather than sharing
                        // the default object.
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation = new LoggingOrganisationType();

                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.Team = defaultLoggingOrganisation.Team;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.District = defaultLoggingOrganisation.District;

                        if (defaultLoggingOrganisation.ContactInformation.Address != null)
                        {
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation = new ContactInformationType();
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address = new AddressType();
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Street = defaultLoggingOrganisation.ContactInformation.Address.Street;
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Province = defaultLoggingOrganisation.ContactInformation.Address.Province;
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.City = defaultLoggingOrganisation.ContactInformation.Address.City;
                            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Country = defaultLoggingOrganisation.ContactInformation.Address.Country;
                        }

                        // ContactInformation may already exist from the address branch above. The
                        // ?? keeps it, so the address is not lost, and creates one only when the
                        // default had no address.
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation ?? new ContactInformationType();
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.FirstName = defaultLoggingOrganisation.ContactInformation.FirstName;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.LastName = defaultLoggingOrganisation.ContactInformation.LastName;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Phone = defaultLoggingOrganisation.ContactInformation.Phone;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Fax = defaultLoggingOrganisation.ContactInformation.Fax;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Email = defaultLoggingOrganisation.ContactInformation.Email;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessName = defaultLoggingOrganisation.ContactInformation.BusinessName;
                        FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessID = defaultLoggingOrganisation.ContactInformation.BusinessID;

                    }
                }
            }



            // Giving the new instruction an empty forest owner makes the ForestOwner branch of the
            // catchup run, which copies the empty fields into the ForestOwner DTO.
            FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner = new ContactInformationType();

            // Uses the country remembered in the settings when one is stored. Otherwise it falls
            // back to the default nationality's Value.
            if (!string.IsNullOrWhiteSpace(Settings.Default.LastSelectedCountryCode))
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    countryCodeCategory = CountryCodeCategoryType.countryCodeStd,
                    Value = Settings.Default.LastSelectedCountryCode
                };
            }
            else
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    countryCodeCategory = CountryCodeCategoryType.countryCodeStd,
                    Value = NationalityList.GetDefaultNationality().Value
                };
            }

            // The placeholder ID from the language resources is not blank, so Save accepts a new
            // instruction without the user typing an ID.
            FellingBunchingObjectInstruction.ObjectDefinition.ObjectUserID = LanguageHandler.GetLanguageText(LocalizationConstants.W_OBJECTDEFINITION, LocalizationConstants.OBJECTDEFINITION_NEWOBJECTUSERID);


            // The catchup must run after the instruction is complete, because it reads
            // ObjectDefinition and the header throughout.
            PerformSpeciesGroupInstructionCatchup();
        }

        /// <summary>
        /// Copies the current instruction into every bound property, DTO and the species list, and
        /// marks the result as unchanged. Both opening and creating end here.
        /// </summary>
        private void PerformSpeciesGroupInstructionCatchup()
        {
            // The species list is rebuilt from the globally loaded species group instructions on
            // each call, so selections from an earlier instruction do not carry over.
            SpeciesCollection.Clear();
            Globals.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.ForEach(c => SpeciesCollection.Add(new Species()
            {
                FreeText = c.FreeTextInfo,
                Name = c.SpeciesGroupName,
                SpeciesGroupUserID = c.SpeciesGroupUserID,
                Version = c.SpeciesGroupVersion
            }));


            ObjectUserID = FellingBunchingObjectInstruction.ObjectDefinition.ObjectUserID;
            ObjectName = FellingBunchingObjectInstruction.ObjectDefinition.ObjectName;
            RealEstateIDObject = FellingBunchingObjectInstruction.ObjectDefinition.RealEstateIDObject;
            // The stored area is shown even when ObjectAreaSpecified is false. Save decides from
            // this text again whether the area is specified.
            AreaString = FellingBunchingObjectInstruction.ObjectDefinition.ObjectArea.ToString();
            ContractNumber = FellingBunchingObjectInstruction.ObjectDefinition.ContractNumber?.Value;
            ContractCategory = FellingBunchingObjectInstruction.ObjectDefinition.ContractNumber?.ContractCategory;
            // Countries are matched by comparing each entry's ID as a string with the header's
            // code. A code with no match leaves SelectedCountry null, and Save then writes the
            // default nationality's ID.
            SelectedCountry = CountryCodeList.FirstOrDefault(c => c.ID.ToString() == FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode.Value);
            TextToMachine = FellingBunchingObjectInstruction.ObjectDefinition.TextToMachine;
            CreationDate = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CreationDate.ToString();
            ApplicationVersionModified = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionModified;
            ApplicationVersionCreated = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated;
            ModificationDate = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ModificationDate;
            // When the file has no logging form, SelectedLoggingForm keeps whatever value it
            // already held.
            if (FellingBunchingObjectInstruction.ObjectDefinition.LoggingForm != null)
            {
                SelectedLoggingForm = LoggingFormList
                .FirstOrDefault(c => c.LoggingFormCode == FellingBunchingObjectInstruction.ObjectDefinition.LoggingForm.LoggingFormCode);
            }

            // Each species ID in the file selects the matching row. For example, IDs "A" and "B"
            // with only "A" in the global list select row "A" and add a row for "B".
            if (FellingBunchingObjectInstruction.ObjectDefinition.SpeciesGroupUserID != null)
            {
                foreach (var SpeciesGroupUserID in FellingBunchingObjectInstruction.ObjectDefinition.SpeciesGroupUserID)
                {
                    var matching_species = SpeciesCollection.FirstOrDefault(mach => mach.SpeciesGroupUserID == SpeciesGroupUserID);
                    if (matching_species != null)
                    {
                        matching_species.IsSelected = true;
                    }
                    else
                    {
                        // The extra row keeps the unknown ID and is selected, so Save writes it
                        // back unchanged. Its name is the resource text for a missing species
                        // group.
                        SpeciesCollection.Add(new Species()
                        {
                            Name = LanguageHandler.GetLanguageText(LocalizationConstants.W_CUTTINGINSTRUCTION, LocalizationConstants.SPECIESGROUPUSERID_MISSING_IN_RESOURCE),
                            IsSelected = true,
                            SpeciesGroupUserID = SpeciesGroupUserID
                        });
                    }

                }
            }





            // The DTO starts empty and values are copied into it. If the file has no logging
            // organisation, the DTO stays empty.
            LoggingOrganisation = new LoggingOrganisationDto()
            {
                ContactInformation = new ContactInformationDto()
                {
                    Address = new AddressDto()
                }
            };
            if (FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation != null)
            {
                LoggingOrganisation.Team = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.Team;
                LoggingOrganisation.District = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.District;

                if (FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation != null)
                {
                    if (FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address != null)
                    {
                        // This relies on the nested ContactInformation and Address objects made
                        // above. A LoggingOrganisation assigned through the setter
                        // must carry both, or these lines throw.
                        LoggingOrganisation.ContactInformation.Address.Street = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Street;
                        LoggingOrganisation.ContactInformation.Address.Province = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Province;
                        LoggingOrganisation.ContactInformation.Address.City = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.City;
                        LoggingOrganisation.ContactInformation.Address.Country = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Address.Country;
                    }

                    LoggingOrganisation.ContactInformation.FirstName = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.FirstName;
                    LoggingOrganisation.ContactInformation.LastName = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.LastName;
                    LoggingOrganisation.ContactInformation.Phone = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Phone;
                    LoggingOrganisation.ContactInformation.Fax = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Fax;
                    LoggingOrganisation.ContactInformation.Email = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.Email;
                    LoggingOrganisation.ContactInformation.BusinessName = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessName;
                    LoggingOrganisation.ContactInformation.BusinessID = FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation.ContactInformation.BusinessID;

                }

            }


            // The ForestOwner DTO is not recreated here. Fields from the file are copied onto the
            // existing DTO, and when the file has no forest owner the DTO keeps its earlier
            // contents.
            if (FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner != null)
            {

                if (FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Address != null)
                {
                    ForestOwner.Address.Street = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Address.Street;
                    ForestOwner.Address.Province = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Address.Province;
                    ForestOwner.Address.City = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Address.City;
                    ForestOwner.Address.Country = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Address.Country;
                }
                ForestOwner.FirstName = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.FirstName;
                ForestOwner.LastName = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.LastName;
                ForestOwner.Phone = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Phone;
                ForestOwner.Fax = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Fax;
                ForestOwner.Email = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.Email;
                ForestOwner.BusinessName = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.BusinessName;
                ForestOwner.BusinessID = FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner.BusinessID;
            }


            // The auditing DTO is replaced on every load. An AddressDto is created only when the
            // file has an address.
            AuditingOrganisation = new ContactInformationDto();
            var auditingOrganisation = FellingBunchingObjectInstruction.ObjectDefinition.AuditingOrganisation;
            if (auditingOrganisation != null)
            {
                if (auditingOrganisation.Address != null)
                {
                    AuditingOrganisation.Address = new AddressDto();
                    AuditingOrganisation.Address.Street = auditingOrganisation.Address.Street;
                    AuditingOrganisation.Address.Province = auditingOrganisation.Address.Province;
                    AuditingOrganisation.Address.City = auditingOrganisation.Address.City;
                    AuditingOrganisation.Address.Country = auditingOrganisation.Address.Country;
                }
                AuditingOrganisation.FirstName = auditingOrganisation.FirstName;
                AuditingOrganisation.LastName = auditingOrganisation.LastName;
                AuditingOrganisation.Phone = auditingOrganisation.Phone;
                AuditingOrganisation.Fax = auditingOrganisation.Fax;
                AuditingOrganisation.Email = auditingOrganisation.Email;
                AuditingOrganisation.BusinessName = auditingOrganisation.BusinessName;
                AuditingOrganisation.BusinessID = auditingOrganisation.BusinessID;
            }


            // Certifications are read after the instruction is in place. An instruction without
            // certifications gets Not known as described in
            // GetForestCertificationObjectsFromFile.
            ObjectCertificationList = GetForestCertificationObjectsFromFile();
            OnPropertyChanged("ObjectCertificationList");

            // Cleared last, after every property above has been set, so a freshly opened or
            // created instruction starts as unchanged.
            HasChanges = false;
        }


        /// <summary>
        /// Checks the required input, copies all bound values into the instruction, stamps versions
        /// and dates, creates the target directory if needed, writes the file and refreshes the
        /// header values on display. Both checks throw an Exception with a localized message before
        /// anything is written, so a rejected Save leaves the instruction as it was.
        /// </summary>
        public void Save()
        {
            //
            // Kollar att severnödig datan finns i filen
            //
            if (string.IsNullOrWhiteSpace(ObjectUserID))
            {
                throw new Exception(LanguageHandler.GetLanguageText(LocalizationConstants.W_OBJECTDEFINITION, LocalizationConstants.EXCEPTION_OBJECTIDMISSING));
            }

            // At least one species row must be selected, and placeholder rows for unknown IDs
            // count.
            if (!SpeciesCollection.Any(c => c.IsSelected))
            {
                throw new Exception(LanguageHandler.GetLanguageText(LocalizationConstants.W_OBJECTDEFINITION, LocalizationConstants.EXCEPTION_SPECIESMISSING));
            }


            //
            // FÖRST allt där användar inmattad data skrivs över i instruktions objektet
            //
            FellingBunchingObjectInstruction.ObjectDefinition.ObjectUserID = ObjectUserID;
            // Blank optional text is stored as null rather than as an empty or whitespace string,
            // and the same rule applies to the real estate ID and the text to the machine.
            FellingBunchingObjectInstruction.ObjectDefinition.ObjectName = (!string.IsNullOrWhiteSpace(ObjectName)) ? ObjectName : null;

            if (!string.IsNullOrWhiteSpace(RealEstateIDObject))
            {
                FellingBunchingObjectInstruction.ObjectDefinition.RealEstateIDObject = RealEstateIDObject;
            }
            else
            {
                FellingBunchingObjectInstruction.ObjectDefinition.RealEstateIDObject = null;
            }


            // decimal.TryParse uses the current culture. Text that parses to 12.5 sets
            // ObjectAreaSpecified and stores 12.5. Text "0", a negative value, or text that does
            // not parse only clears the flag and leaves the old ObjectArea value in place.
            if (decimal.TryParse(AreaString, out decimal Area))
            {
                if (Area > 0)
                {
                    FellingBunchingObjectInstruction.ObjectDefinition.ObjectAreaSpecified = true;
                    FellingBunchingObjectInstruction.ObjectDefinition.ObjectArea = Area;
                }
                else
                {
                    FellingBunchingObjectInstruction.ObjectDefinition.ObjectAreaSpecified = false;
                }
            }
            else
            {
                FellingBunchingObjectInstruction.ObjectDefinition.ObjectAreaSpecified = false;
            }



            // A blank contract number removes the whole element, category included. Otherwise the
            // category is copied as it stands, even when null.
            if (!string.IsNullOrWhiteSpace(ContractNumber))
            {
                FellingBunchingObjectInstruction.ObjectDefinition.ContractNumber = new ContractNumberType()
                {
                    ContractCategory = ContractCategory,
                    Value = ContractNumber
                };
            }
            else
            {
                FellingBunchingObjectInstruction.ObjectDefinition.ContractNumber = null;
            }

            // The logging form is rebuilt from the selected list entry with agencySpecified false.
            // With no selection it is removed.
            if (SelectedLoggingForm != null)
            {
                FellingBunchingObjectInstruction.ObjectDefinition.LoggingForm = new LoggingFormType()
                {
                    agencySpecified = false,
                    LoggingFormCode = SelectedLoggingForm.LoggingFormCode,
                    LoggingFormDescription = SelectedLoggingForm.LoggingFormDescription
                };
            }
            else
            {
                FellingBunchingObjectInstruction.ObjectDefinition.LoggingForm = null;
            }

            // With no country selected, the default nationality's ID is written, so the header
            // always receives a country code.
            if (SelectedCountry != null)
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    countryCodeCategory = CountryCodeCategoryType.countryCodeStd,
                    Value = SelectedCountry.ID.ToString()
                };
            }
            else
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CountryCode = new CountryCodeType()
                {
                    countryCodeCategory = CountryCodeCategoryType.countryCodeStd,
                    Value = NationalityList.GetDefaultNationality().ID.ToString()
                };
            }


            if (!string.IsNullOrWhiteSpace(TextToMachine))
            {
                FellingBunchingObjectInstruction.ObjectDefinition.TextToMachine = TextToMachine;
            }
            else
            {
                FellingBunchingObjectInstruction.ObjectDefinition.TextToMachine = null;
            }


            //
            // Arterna skrivs från datagrid över till FC v4p1
            //
            FellingBunchingObjectInstruction.ObjectDefinition.SpeciesGroupUserID =
                SpeciesCollection
                .Where(c => c.IsSelected)
                .Select(c => c.SpeciesGroupUserID)
                .ToArray();


            // An empty certification list is saved as a single None entry, so the saved array is
            // never empty.
            List<ForestCertificationType> certlist = new List<ForestCertificationType>();
            if (ObjectCertificationList.Any())
            {
                foreach (var certification in ObjectCertificationList)
                {
                    certlist.Add(certification.value);
                }
            }
            else
            {
                certlist.Add(ForestCertificationType.None);
            }





            // Each DTO is turned back into a schema object by its own conversion method, which
            // replaces what the instruction held.
            FellingBunchingObjectInstruction.ObjectDefinition.LoggingOrganisation = LoggingOrganisation.GetAsLoggingOrganisationType_v4p1();
            FellingBunchingObjectInstruction.ObjectDefinition.ForestOwner = ForestOwner.GetAsContactInformationType_v4p1();
            FellingBunchingObjectInstruction.ObjectDefinition.AuditingOrganisation = AuditingOrganisation.GetAsContactInformationType_v4p1();
            // This object-level modification date and the header's ModificationDate below come
            // from separate DateTime.Now calls.
            FellingBunchingObjectInstruction.ObjectDefinition.ObjectModificationDate = new ModificationDateType() { Value = DateTime.Now };
            // Certifications come from ObjectCertificationList, not from the instruction's array.
            // The file therefore always holds at least one entry: None when the list is empty.
            FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification = certlist.ToArray();

            // The created version is written only once, when it is still blank, while the modified
            // version is overwritten on every save.
            if (string.IsNullOrWhiteSpace(FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated))
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated = Constants.APPLICATION_VERSION;
            }
            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionModified = Constants.APPLICATION_VERSION;

            // DateTime.MinValue is the default of DateTime, which a loaded file without a creation
            // date leaves behind. A new instruction already has its creation time from
            // CreateFellerBuncherInstruction.
            if (FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CreationDate == DateTime.MinValue)
            {
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CreationDate = DateTime.Now;
            }

            FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ModificationDate = new ModificationDateType() { Value = DateTime.Now };


            //
            // Sparar filen om katalogen finns mentatt
            //
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Filename)))
            {
                // Directory.CreateDirectory also creates any missing parent directories.
                var directory = System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Filename));
            }


            if (string.IsNullOrWhiteSpace(FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated))
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated = assembly.FullName;
            }

            // Writes the fully updated instruction to Filename.
            SilviA.Classes.General.Save(FellingBunchingObjectInstruction, Filename);


            // The header values stamped above are copied back into the display properties, so the
            // view shows the saved versions and dates.
            CreationDate = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.CreationDate.ToString();
            ApplicationVersionModified = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionModified;
            ApplicationVersionCreated = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ApplicationVersionCreated;
            ModificationDate = FellingBunchingObjectInstruction.FellingBunchingObjectInstructionHeader.ModificationDate;
            // Reset only after the write has returned. If General.Save throws, the change flag
            // stays as it was.
            HasChanges = false;
        }



        private string _Filename;
        public string Filename
        {
            get { return _Filename; }
            set
            {
                // Only a name without an extension gets the standard file ending, and its
                // directory part is kept: "dir\obj" becomes "dir\obj.xml", while "dir\obj.boi"
                // stays as it is, so a file opened or named by the user is saved to that file.
                if (!System.IO.Path.HasExtension(value))
                {
                    value = value + Constants.STANFORD_FILEENDING;
                }
                _Filename = value;
            }
        }


        private FellingBunchingObjectInstructionType _FellingBunchingObjectInstruction;
        /// <summary>
        /// This is the one schema object that the catchup, Save and both certification commands all
        /// read and change. It is a plain property and raises no notification.
        /// </summary>
        public FellingBunchingObjectInstructionType FellingBunchingObjectInstruction
        {
            get { return _FellingBunchingObjectInstruction; }
            set { _FellingBunchingObjectInstruction = value; }
        }


        private ModificationDateType _ModificationDate;
        public ModificationDateType ModificationDate
        {
            get { return _ModificationDate; }
            set { SetProperty(ref _ModificationDate, value); }
        }

        private string _ApplicationVersionCreated;
        public string ApplicationVersionCreated
        {
            get { return _ApplicationVersionCreated; }
            set { SetProperty(ref _ApplicationVersionCreated, value); }
        }


        private string _ApplicationVersionModified;
        public string ApplicationVersionModified
        {
            get { return _ApplicationVersionModified; }
            set { SetProperty(ref _ApplicationVersionModified, value); }
        }


        private string _CreationDate;
        public string CreationDate
        {
            get { return _CreationDate; }
            set { SetProperty(ref _CreationDate, value); }
        }


        private LoggingOrganisationDto _LoggingOrganisation;
        /// <summary>
        /// The getter never hands out null. On first read it builds the DTO with nested
        /// ContactInformation and Address, which the catchup's address copy depends on.
        /// </summary>
        public LoggingOrganisationDto LoggingOrganisation
        {
            get
            {
                if (_LoggingOrganisation == null)
                {
                    _LoggingOrganisation = new LoggingOrganisationDto()
                    {
                        ContactInformation = new ContactInformationDto()
                        {
                            Address = new AddressDto()
                        }
                    };
                }
                return _LoggingOrganisation;
            }
            set { SetProperty(ref _LoggingOrganisation, value); }
        }


        private ContactInformationDto _ForestOwner;
        /// <summary>
        /// Created on first read as a bare ContactInformationDto; this getter assigns no Address.
        /// </summary>
        public ContactInformationDto ForestOwner
        {
            get
            {
                if (_ForestOwner == null)
                {
                    _ForestOwner = new ContactInformationDto();
                }
                return _ForestOwner;
            }
            set { SetProperty(ref _ForestOwner, value); }
        }

        private ContactInformationDto _AuditingOrganisation;
        public ContactInformationDto AuditingOrganisation
        {
            get
            {
                if (_AuditingOrganisation == null)
                {
                    _AuditingOrganisation = new ContactInformationDto();
                }
                return _AuditingOrganisation;
            }
            set { SetProperty(ref _AuditingOrganisation, value); }
        }


        private string _ObjectUserID;
        /// <summary>
        /// Invalid characters are stripped only from non-blank values. A blank or null ID is stored
        /// as it is, and Save then rejects it.
        /// </summary>
        public string ObjectUserID
        {
            get { return _ObjectUserID; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = InvalidCharactersUserIDHandler.RemoveInvalidCharacters(value);
                }

                SetProperty(ref _ObjectUserID, value);
            }
        }


        private string _ObjectName;
        public string ObjectName
        {
            get { return _ObjectName; }
            set { SetProperty(ref _ObjectName, value); }
        }


        private string _RealEstateIDObject;
        public string RealEstateIDObject
        {
            get { return _RealEstateIDObject; }
            set { SetProperty(ref _RealEstateIDObject, value); }
        }







        private ObservableCollection<ForestCertificationObject_v4p1> _ForestCertificationList;
        /// <summary>
        /// The choices offered for adding, built once from the helper. This list has no setter.
        /// </summary>
        public ObservableCollection<ForestCertificationObject_v4p1> ForestCertificationList
        {
            get
            {
                if (_ForestCertificationList == null)
                {
                    _ForestCertificationList = new ObservableCollection<ForestCertificationObject_v4p1>(ForestCertificationHelper.GetForestCertificationListAsForestCertificationObject());
                }
                return _ForestCertificationList;
            }
        }

        private ForestCertificationObject_v4p1 _SelectedForestCertification;
        /// <summary>
        /// The choice that AddCertificationCommand adds to the instruction.
        /// </summary>
        public ForestCertificationObject_v4p1 SelectedForestCertification
        {
            get { return _SelectedForestCertification; }
            set { SetProperty(ref _SelectedForestCertification, value); }
        }



        private ObservableCollection<ForestCertificationObject_v4p1> _ObjectCertificationList;
        /// <summary>
        /// The certifications of the current instruction as displayed. They are rebuilt from the
        /// instruction's array after each load, add or remove, and Save writes this list back.
        /// </summary>
        public ObservableCollection<ForestCertificationObject_v4p1> ObjectCertificationList
        {
            get
            {
                if (_ObjectCertificationList == null)
                {
                    _ObjectCertificationList = new ObservableCollection<ForestCertificationObject_v4p1>();
                }
                return _ObjectCertificationList;
            }
            set { SetProperty(ref _ObjectCertificationList, value); }
        }

        private ForestCertificationObject_v4p1 _SelectedCertification;
        /// <summary>
        /// The entry that RemoveCertificationCommand removes.
        /// </summary>
        public ForestCertificationObject_v4p1 SelectedCertification
        {
            get { return _SelectedCertification; }
            set { SetProperty(ref _SelectedCertification, value); }
        }


        /// <summary>
        /// Turns the instruction's certification array into display objects in array order. For
        /// example, [FSC, PEFC] gives two objects in that order. It returns an empty list when
        /// there is no instruction or no ObjectDefinition.
        /// </summary>
        private ObservableCollection<ForestCertificationObject_v4p1> GetForestCertificationObjectsFromFile()
        {
            ObservableCollection<ForestCertificationObject_v4p1> list = new ObservableCollection<ForestCertificationObject_v4p1>();

            if (FellingBunchingObjectInstruction == null)
            {
                return list;
            }
            if (FellingBunchingObjectInstruction.ObjectDefinition == null)
            {
                return list;
            }
            // This writes Not known into the instruction itself, not only into the returned
            // list. AddCertification and RemoveCertification rely on the array being non-null
            // after this has run.
            if (FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification == null)
            {
                FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification = new ForestCertificationType[1];
                FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification[0] = ForestCertificationType.Notknown;
            }


            foreach (var certification in FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification)
            {
                // Each of the five known values is turned into a display object by the helper.
                switch (certification)
                {
                    case ForestCertificationType.Notknown:
                        list.Add(ForestCertificationHelper.GetForestCertificationObjectV4p1(ForestCertificationType.Notknown));
                        break;
                    case ForestCertificationType.FSC:
                        list.Add(ForestCertificationHelper.GetForestCertificationObjectV4p1(ForestCertificationType.FSC));
                        break;
                    case ForestCertificationType.PEFC:
                        list.Add(ForestCertificationHelper.GetForestCertificationObjectV4p1(ForestCertificationType.PEFC));
                        break;
                    case ForestCertificationType.None:
                        list.Add(ForestCertificationHelper.GetForestCertificationObjectV4p1(ForestCertificationType.None));
                        break;
                    case ForestCertificationType.Other:
                        list.Add(ForestCertificationHelper.GetForestCertificationObjectV4p1(ForestCertificationType.Other));
                        break;
                    // Any other value is skipped, so it does not appear in the list.
                    default:
                        break;
                }

            }
            return list;
        }


        private string _AreaString;
        public string AreaString
        {
            get { return _AreaString; }
            set { SetProperty(ref _AreaString, value); }
        }


        private ObservableCollection<LoggingForm> _LoggingFormList;
        /// <summary>
        /// Filled once from the logging form handler and used to match a loaded form by its
        /// LoggingFormCode.
        /// </summary>
        public ObservableCollection<LoggingForm> LoggingFormList
        {
            get
            {
                if (_LoggingFormList == null)
                {
                    _LoggingFormList = new ObservableCollection<LoggingForm>(LoggingFormHandler.GetLoggingFormHandler().LoggingForms);
                }
                return _LoggingFormList;
            }
            set { SetProperty(ref _LoggingFormList, value); }
        }

        private LoggingForm _SelectedLoggingForm;
        /// <summary>
        /// Set by the catchup only when the file has a logging form. Save writes null when nothing
        /// is selected.
        /// </summary>
        public LoggingForm SelectedLoggingForm
        {
            get { return _SelectedLoggingForm; }
            set { SetProperty(ref _SelectedLoggingForm, value); }
        }


        private string _ContractNumber;
        public string ContractNumber
        {
            get { return _ContractNumber; }
            set { SetProperty(ref _ContractNumber, value); }
        }

        private string _ContractCategory;
        public string ContractCategory
        {
            get { return _ContractCategory; }
            set { SetProperty(ref _ContractCategory, value); }
        }


        private ObservableCollection<IDValueObject> _CountryCodeList;
        /// <summary>
        /// Built once by copying ID and Value from the nationality list. The catchup and Save
        /// compare these IDs as strings with the header's country code.
        /// </summary>
        public ObservableCollection<IDValueObject> CountryCodeList
        {
            get
            {
                if (_CountryCodeList == null)
                {
                    _CountryCodeList = new ObservableCollection<IDValueObject>();

                    foreach (var item in NationalityList.GetNationalityList())
                    {
                        _CountryCodeList.Add(new IDValueObject()
                        {
                            ID = item.ID,
                            Value = item.Value
                        });
                    }
                }
                return _CountryCodeList;
            }
            set { SetProperty(ref _CountryCodeList, value); }
        }

        private IDValueObject _SelectedCountry;
        /// <summary>
        /// A null selection makes Save fall back to the default nationality.
        /// </summary>
        public IDValueObject SelectedCountry
        {
            get { return _SelectedCountry; }
            set { SetProperty(ref _SelectedCountry, value); }
        }



        private string _TextToMachine;
        public string TextToMachine
        {
            get { return _TextToMachine; }
            set { SetProperty(ref _TextToMachine, value); }
        }
        

        private ObservableCollection<Species> _SpeciesCollection;
        /// <summary>
        /// The catchup rebuilds these rows, and the IsSelected flag of each row decides which
        /// species IDs Save writes, in row order.
        /// </summary>
        public ObservableCollection<Species> SpeciesCollection
        {
            get
            {
                if (_SpeciesCollection == null)
                {
                    _SpeciesCollection = new ObservableCollection<Species>();
                }
                return _SpeciesCollection;
            }
            set { SetProperty(ref _SpeciesCollection, value); }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { SetProperty(ref _IsSelected, value); }
        }




        private RelayCommand m_AddCertificationCommand;
        /// <summary>
        /// The can-execute check, CanAddCertification, decides whether the add action is offered.
        /// </summary>
        public RelayCommand AddCertificationCommand
        {
            get { if (m_AddCertificationCommand == null) m_AddCertificationCommand = new RelayCommand(param => AddCertification(), param => CanAddCertification()); return m_AddCertificationCommand; }
            set { SetProperty(ref m_AddCertificationCommand, value); }
        }

        /// <summary>
        /// Appends the selected choice to the instruction's array and rebuilds the displayed list
        /// from it. For example, [FSC] plus PEFC gives [FSC, PEFC].
        /// </summary>
        private void AddCertification()
        {
            // This assumes ForestCertification is non-null. That holds once
            // GetForestCertificationObjectsFromFile has run during loading. A Not known entry
            // added there stays in the array alongside the new value.
            List<ForestCertificationType> forestCertificationList = FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification.ToList();
            forestCertificationList.Add(SelectedForestCertification.value);
            FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification = forestCertificationList.ToArray();
            // The new collection is assigned through the setter, so the view gets a new list
            // object rather than an edited one.
            ObjectCertificationList = GetForestCertificationObjectsFromFile();
        }

        private bool CanAddCertification()
        {
            if (SelectedForestCertification != null)
            {
                // Duplicates are blocked by value. With FSC already listed, selecting FSC disables
                // the command, while selecting PEFC enables it.
                if (ObjectCertificationList.FirstOrDefault(c => c.value == SelectedForestCertification.value) == null)
                {
                    return true;
                }
            }

            return false;
        }

        private RelayCommand m_RemoveCertificationCommand;
        public RelayCommand RemoveCertificationCommand
        {
            get { if (m_RemoveCertificationCommand == null) m_RemoveCertificationCommand = new RelayCommand(param => RemoveCertification(), param => CanRemoveCertification()); return m_RemoveCertificationCommand; }
            set { SetProperty(ref m_RemoveCertificationCommand, value); }
        }

        /// <summary>
        /// Removes the selected value from the instruction's array and rebuilds the displayed list.
        /// </summary>
        private void RemoveCertification()
        {
            List<ForestCertificationType> forestCertificationList = FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification.ToList();

            // List.Remove takes out only the first matching entry, and it returns false without
            // changing the list when the value is absent.
            var succs = forestCertificationList.Remove(SelectedCertification.value);

            // If the list is now empty, None is added, so the array never becomes empty and the
            // display always shows at least one certification.
            if (forestCertificationList.Count == 0)
            {
                // Måste ha en certifering åtminstone
                forestCertificationList.Add(ForestCertificationType.None);
            }

            // For example, [FSC] minus FSC becomes empty and then [None]. Removing None when it is
            // the only entry gives [None] again.
            FellingBunchingObjectInstruction.ObjectDefinition.ForestCertification = forestCertificationList.ToArray();
            ObjectCertificationList = GetForestCertificationObjectsFromFile();
        }

        /// <summary>
        /// Removal is allowed whenever a certification is selected, including the last one, which
        /// is then replaced by None.
        /// </summary>
        private bool CanRemoveCertification()
        {
            if (SelectedCertification != null)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// The argument is ignored; any call only sets LocalChanges.
        /// </summary>
        private void CheckHasChanges(object obj)
        {
            LocalChanges = true;
        }



        /// <summary>
        /// Only LocalChanges is reset here. The instruction and the bound properties are left as
        /// they are.
        /// </summary>
        internal void OpenFile()
        {
            LocalChanges = false;
        }


        /// <summary>
        /// Entry point handed to the dispatcher by OpenFellerBuncherObject so the catchup runs on
        /// the dispatcher thread.
        /// </summary>
        private void FillControls()
        {
            PerformSpeciesGroupInstructionCatchup();
        }

    }
}
