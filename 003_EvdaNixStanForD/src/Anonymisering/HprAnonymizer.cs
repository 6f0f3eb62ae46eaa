/*
 * Strips or replaces identifying data in a StanForD 2010 harvested production (hpr) file, driven
 * by boolean flags in m_settings. Anonymize picks a handler from the file version prefix, "2." or
 * "3.". Each handler rewinds the input, loads it into the generated object model and restamps the
 * header. It then walks every machine in turn: machine identity, operator definitions and keys,
 * species groups, product definitions with their matrices, object definitions and stems, followed
 * by a persondata pass that clears a fixed set of fields regardless of the individual flags. The
 * result is serialized into a rewound memory stream and, when schema files sit beside the
 * assembly, validated before it is returned.
 */
using EvdaNix.Extensions;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace EvdaNix.StanForD.Anonymisering
{
    /// <summary>
    /// Anonymiserar hpr-filer
    /// </summary>
    public class HprAnonymizer : Anonymizer
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="settingsXml">Inställningsfil i xml-format</param>
        public HprAnonymizer(Stream settingsXml)
            : base(settingsXml)
        {
        }

        /// <summary>
        /// Utför anonymiseringen
        /// </summary>
        /// <param name="hprFile">Inputfilen som ska anonymiseras</param>
        /// <param name="application">Applikationen som anonymiseringen körs ifrån, sparas i filen under HarvestedProduction/HarvestedProductionHeader/ApplicationVersionModified</param>
        public override Stream Anonymize(Stream hprFile, string application, string fileVersion)
        {
            // Dispatch looks only at the leading characters, so any 2.x version such as "2.0"
            // takes the v2p1 path and any 3.x takes the v3p6 path. Each path restamps the file
            // with its own version when a header exists. A null fileVersion makes StartsWith throw
            // before either check.
            if (fileVersion.StartsWith("2."))
            {
                return HandleAnonymization_v2p1(hprFile, application);
            }
            if (fileVersion.StartsWith("3."))
            {
                return HandleAnonymization_v3p6(hprFile, application);
            }

            // Any other prefix, such as "1." or "4.0", ends here with an exception whose message
            // carries the version text, and no stream is returned.
            throw new Exception("Filen har en version som inte stöds: " + fileVersion + ".");
        }

        /// <summary>
        /// Overload for callers that do not know the version: it reads the version from the stream
        /// itself and forwards to the three-argument overload.
        /// </summary>
        public override Stream Anonymize(Stream hprFile, string application)
        {
            // Reading the version may move the stream position. Both handlers rewind hprFile to 0
            // before loading, which keeps this call order working.
            return Anonymize(hprFile, application, StanForD2010Helpers.GetStanForD2010FileVersion(hprFile, false, false));
        }

        /// <summary>
        /// Skapa en stream som representerar ett objekt
        /// </summary>
        /// <typeparam name="T">Objektets typ</typeparam>
        /// <param name="t">Datan</param>
        /// <returns>En stream som representerar objektet/datan</returns>
        private static Stream CreateStream<T>(T t)
        {
            // The stream is passed by ref to the save helper, so the local refers to whatever
            // instance the helper leaves in it, and that instance is the one rewound and returned.
            MemoryStream stream = new MemoryStream();
            StanForD2010Helpers.SaveStanForD2010File(t, ref stream);
            // Rewinds so that Validate and the caller read the serialized XML from its first byte
            // rather than from wherever writing stopped.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Checks the anonymized output against XSD schemas when they are installed. fileEnding
        /// selects the schema pair, so "v3p6" looks for HarvestedProduction_v3p6.xsd and
        /// StanForD2010CommonDefinitions_v3p6.xsd. The same stream object comes back, so a pass is
        /// visible to the caller only by the absence of an exception.
        /// </summary>
        private static Stream Validate(Stream s, string fileEnding)
        {
            // The Schema folder is resolved beside the running assembly file, not the working
            // directory, so validation only happens when a Schema folder is deployed next to the
            // binary.
            string schemaPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Schema");
            // Each missing piece returns the stream unchecked instead of failing, whether it is
            // the folder, the production schema or the common definitions schema.
            if (!Directory.Exists(schemaPath))
            {
                return s;
            }
            string hprSchemaFile = Path.Combine(schemaPath, "HarvestedProduction_" + fileEnding + ".xsd");
            if (!File.Exists(hprSchemaFile))
            {
                return s;
            }
            string cdSchemaFile = Path.Combine(schemaPath, "StanForD2010CommonDefinitions_" + fileEnding + ".xsd");
            if (!File.Exists(cdSchemaFile))
            {
                return s;
            }
            // Both schema files are opened as read streams and handed to the validator in one
            // list, common definitions first, together with the output stream.
            if (!new XmlValidator().ValidateXml(s, new List<Stream>() { File.OpenRead(cdSchemaFile), File.OpenRead(hprSchemaFile) }))
            {
                // A file that fails validation aborts the whole anonymization with an exception,
                // so the caller never receives output the schemas reject.
                throw new Exception("Fel: Misslyckades med validering av anonymiserad fil, kontakta supporten");
            }
            return s;
        }

        /// <summary>
        /// Rewrites a v2p1 file in place on its loaded object model, reading each flag from
        /// m_settings as it goes. It then serializes and validates the model against the v2p1
        /// schemas. It is reached only through Anonymize for versions starting with "2.".
        /// </summary>
        private Stream HandleAnonymization_v2p1(Stream hprFile, string application)
        {
            // One timestamp is taken up front and reused for the header and for every product
            // definition, so all modification dates written in one output file are identical.
            DateTime timeOfAnonymization = DateTime.Now;
            // Rewinds first because the caller, or the version probe in the two-argument overload,
            // may already have read from the stream.
            hprFile.Position = 0;
            HarvestedProductionInterface_v2p1 hprAnonymizer = new HarvestedProductionInterface_v2p1();
            // The loader receives the stream together with a freshly generated GUID name ending in
            // ".hpr".
            hprAnonymizer.LoadHarvestedProductionFile_v2p1(hprFile, $"{Guid.NewGuid()}.hpr");
            // When nothing was loaded, every rewrite below is skipped and the null model goes
            // straight to serialization and validation.
            if (hprAnonymizer.HarvestedProduction != null)
            {
                // The version, version date and modification info are written only when a header
                // exists, so a file without a header keeps its original version attribute.
                if (hprAnonymizer.HarvestedProduction.HarvestedProductionHeader != null)
                {
                    // The root is restamped as V2P1 with the matching version date, and the
                    // application name given to Anonymize is stored as ApplicationVersionModified.
                    hprAnonymizer.HarvestedProduction.version = StanForD2010VersionEnum.V2P1.EnumStringValue();
                    hprAnonymizer.HarvestedProduction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010VersionEnum.V2P1);
                    hprAnonymizer.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionModified = application;
                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageHeaderType harvestedProductionHeader = hprAnonymizer.HarvestedProduction.HarvestedProductionHeader;
                    // A new ModificationDate object replaces any existing one rather than updating
                    // it.
                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ModificationDateType val = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ModificationDateType();
                    val.Value = timeOfAnonymization;
                    harvestedProductionHeader.ModificationDate = val;
                }
                if (hprAnonymizer.HarvestedProduction.Machine != null)
                {
                    // The machine index drives the numbered replacement values. The first machine
                    // gets "Anonymiserad_1" and the second gets "Anonymiserad_2", counted by array
                    // position with null slots included.
                    for (int machineIndex = 0; machineIndex < hprAnonymizer.HarvestedProduction.Machine.Length; machineIndex++)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineHarvestedProductionType machine = hprAnonymizer.HarvestedProduction.Machine[machineIndex];

                        #region Machine
                        if (machine != null)
                        {
                            // Stays null unless the operatorkey flag is set. The stem loop reads
                            // it only under that same flag, so it is filled before use.
                            Dictionary<string, string> operatorKeyDictionary = null;
                            // Each flag below acts on its own. A field whose flag is off is left
                            // as loaded.
                            if (m_settings.machinekey)
                                machine.MachineKey = $"Anonymiserad_{machineIndex + 1}";
                            // MachineUserID is an object whose Value is replaced, and only when
                            // that object exists.
                            if (m_settings.machineuserid && machine.MachineUserID != null)
                                machine.MachineUserID.Value = $"Anonymiserad_{machineIndex + 1}";
                            if (m_settings.machineownerid)
                                machine.MachineOwnerID = $"Anonymiserad_{machineIndex + 1}";
                            // The application version becomes the fixed text "1" on every machine.
                            if (m_settings.machineapplicationversion)
                                machine.MachineApplicationVersion = "1";
                            if (m_settings.machinebasemanufacturer)
                                machine.MachineBaseManufacturer = $"Anonymiserad";
                            // Both the base model name and its year attribute are replaced, the
                            // name with "Anonymiserad" and the year with null.
                            if (m_settings.machinebasemodel)
                            {
                                machine.MachineBaseModel.Value = "Anonymiserad";
                                machine.MachineBaseModel.baseModelYear = null;

                            }
                            if (m_settings.registrationnumber)
                                machine.RegistrationNumber = null;
                            // MachineOwner and LoggingContractor go through the
                            // LoggingOrganisation overload. It accepts null and clears contact
                            // details, district and team.
                            if (m_settings.machineowner)
                                Anonymize(machine.MachineOwner);
                            if (m_settings.loggingcontractor)
                                Anonymize(machine.LoggingContractor);
                            // Operator definitions are handled in two steps under the same flag.
                            // First, contact information and user IDs are replaced. Then the keys
                            // are renumbered, and the old-to-new map is kept for this machine's
                            // stems.
                            if (m_settings.operatorkey)
                                Anonymize(machine.OperatorDefinition);
                            if (m_settings.operatorkey)
                                operatorKeyDictionary = AnonymizeOperatorKey(machine.OperatorDefinition);
                            if (m_settings.machinetypeextension)
                                machine.Extension = null;
                            if (m_settings.machineheadmanufacturer)
                                machine.MachineHeadManufacturer = null;
                            if (m_settings.machineheadmodel)
                                machine.MachineHeadModel = null;



                            #region Speciesgroup
                            // Null arrays and null entries are skipped throughout, so sparse files
                            // pass through without anything being filled in.
                            if (machine.SpeciesGroupDefinition != null)
                            {
                                foreach (var speciesGroupDefinition in machine.SpeciesGroupDefinition)
                                {
                                    if (speciesGroupDefinition != null)
                                    {
                                        // Species groups keep their LoggingOrganisation object;
                                        // only its contact fields, district and team are cleared.
                                        if (m_settings.speciesgroupdefinitionloggingorganisation)
                                            Anonymize(speciesGroupDefinition.LoggingOrganisation);
                                        if (m_settings.speciesgroupdefinitionextension)
                                            speciesGroupDefinition.Extension = null;
                                    }
                                }
                            }
                            #endregion

                            #region ProductDefinition
                            if (machine.ProductDefinition != null)
                            {
                                // The index is kept so product names can be numbered by position.
                                // The product at index 0 becomes "Anonymiserad_1" and the one at
                                // index 4 becomes "Anonymiserad_5".
                                for (int productDefintionIndex = 0; productDefintionIndex < machine.ProductDefinition.Length; productDefintionIndex++)
                                {
                                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionMachineMachineHarvestedProductionType productDefinition = machine.ProductDefinition[productDefintionIndex];

                                    if (productDefinition != null)
                                    {
                                        // Item holds either a classified or an unclassified
                                        // definition. The two types carry different fields and
                                        // have separate branches, and any other Item type is left
                                        // untouched.
                                        if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinition)
                                        {
                                            // ModificationDate is set on every classified
                                            // definition, whatever the flags, to the single
                                            // timestamp taken at the start.
                                            classifiedProductDefinition.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ModificationDateType() { Value = timeOfAnonymization };

                                            // Name and the text fields below are nulled or
                                            // renumbered independently, each under its own flag.
                                            if (m_settings.productname)
                                                classifiedProductDefinition.ProductName = $"Anonymiserad_{productDefintionIndex + 1}";
                                            if (m_settings.productinfo)
                                                classifiedProductDefinition.ProductInfo = null;
                                            if (m_settings.productversion)
                                                classifiedProductDefinition.ProductVersion = null;
                                            if (m_settings.productbuyer)
                                                classifiedProductDefinition.ProductBuyer = null;
                                            if (m_settings.productdefinitionloggingorganisation)
                                                classifiedProductDefinition.LoggingOrganisation = null;
                                            if (m_settings.productdestination)
                                                classifiedProductDefinition.ProductDestination = null;
                                            if (m_settings.productgroupname)
                                                classifiedProductDefinition.ProductGroupName = null;
                                            if (m_settings.stemtypecode)
                                                classifiedProductDefinition.StemTypeCode = null;

                                            #region Anonymize ProductMatrixes

                                            // The null-conditional yields null when
                                            // ProductMatrixes is absent, and the matrix overload
                                            // returns early on null. Each matrix flag is checked
                                            // inside that overload.
                                            Anonymize(classifiedProductDefinition.ProductMatrixes?.ProductMatrixItem);

                                            #endregion

                                            #region Anonymize ProductmatrixesItemDistribution

                                            // The same flag that zeroes each matrix item's
                                            // Distribution also switches off length distribution
                                            // for the whole product: distribution not allowed,
                                            // category Undefined, not within product and maximum
                                            // deviation 0.
                                            if (m_settings.productmatrixesproductmatrixitemdistribution)
                                            {
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionAllowed = false;
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DistributionCategoryType.Undefined;
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionWithinProduct = false;
                                                classifiedProductDefinition.LengthDistributionDefinition.MAXDeviation = 0;
                                            }

                                            #endregion

                                            // Extension is removed only under its own flag, after
                                            // the matrices, so the order of these steps does not
                                            // affect one another.
                                            if (m_settings.productdefinitionextension)
                                                classifiedProductDefinition.Extension = null;
                                        }
                                        else if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.UnclassifiedProductDefinitionMachineType unclassifiedProductDefinition)
                                        {
                                            // Unclassified definitions get the same shared
                                            // ModificationDate. Only name, info, version, group
                                            // name and extension are handled for them.
                                            unclassifiedProductDefinition.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ModificationDateType() { Value = timeOfAnonymization };

                                            if (m_settings.productname)
                                                unclassifiedProductDefinition.ProductName = $"Anonymiserad_{productDefintionIndex + 1}";
                                            if (m_settings.productinfo)
                                                unclassifiedProductDefinition.ProductInfo = null;
                                            if (m_settings.productversion)
                                                unclassifiedProductDefinition.ProductVersion = null;
                                            if (m_settings.productgroupname)
                                                unclassifiedProductDefinition.ProductGroupName = null;

                                            #region Anonymize 

                                            if (m_settings.productdefinitionextension)
                                                unclassifiedProductDefinition.Extension = null;

                                            #endregion
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region Objectkey / Startdate Lookup
                            // Built fresh for each machine, so a stem is matched only against
                            // object definitions of its own machine.
                            Dictionary<string, DateTime> objectKeyHavestDateLookup = new Dictionary<string, DateTime>();
                            #endregion

                            #region ObjectDefinition
                            if (machine.ObjectDefinition != null)
                            {
                                foreach (var objectDefinition in machine.ObjectDefinition)
                                {
                                    if (objectDefinition != null)
                                    {
                                        // Logging organisation, forest owner and auditing
                                        // organisation are dropped as whole objects here, unlike
                                        // the field-by-field clearing used for species groups.
                                        if (m_settings.objectdefinitionloggingorganisation)
                                            objectDefinition.LoggingOrganisation = null;
                                        if (m_settings.forestowner)
                                            objectDefinition.ForestOwner = null;
                                        if (m_settings.auditingorganisation)
                                            objectDefinition.AuditingOrganisation = null;
                                        // TextFromMachine is cleared only by this flag; the
                                        // persondata pass does not touch it.
                                        if (m_settings.textfrommachine)
                                            objectDefinition.TextFromMachine = null;

                                        // When several object definitions share an ObjectKey, the
                                        // StartDate of the first one wins, and later duplicates
                                        // neither overwrite it nor throw. The lookup is filled
                                        // whatever the harvestdate flag says.
                                        if (!objectKeyHavestDateLookup.ContainsKey(objectDefinition.ObjectKey))
                                        {
                                            objectKeyHavestDateLookup.Add(objectDefinition.ObjectKey, objectDefinition.StartDate);
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region StemHarvestedProductionType
                            if (machine.Stem != null)
                            {
                                foreach (EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemHarvestedProductionType stem in machine.Stem)
                                {
                                    if (stem != null)
                                    {
                                        // With harvestdate set, each stem's real harvest timestamp
                                        // is replaced by the StartDate of its object. A stem whose
                                        // ObjectKey matches no object gets DateTime.MinValue.
                                        // Stems with HarvestDateSpecified false are left alone.
                                        if (m_settings.harvestdate && stem.HarvestDateSpecified)
                                        {
                                            if (objectKeyHavestDateLookup.TryGetValue(stem.ObjectKey, out DateTime val))
                                            {
                                                stem.HarvestDate = val;
                                            }
                                            else
                                            {
                                                stem.HarvestDate = DateTime.MinValue;
                                            }
                                        }

                                        // Runs after the date swap, so it truncates whichever
                                        // value is in place by then. A stem cut at 14:37 keeps
                                        // only its day at 00:00, and with harvestdate also set it
                                        // is the object StartDate that gets truncated.
                                        if (m_settings.harvesttime && stem.HarvestDateSpecified)
                                        {
                                            stem.HarvestDate = stem.HarvestDate.Date;
                                        }

                                        // Coordinates are removed as a whole object, so the stem
                                        // keeps no position at all.
                                        if (m_settings.stemcoordinates)
                                            stem.StemCoordinates = null;

                                        // Every stem leaves with an Extension. A missing one is
                                        // filled with an empty ExtensionType, and with
                                        // userdefineddata set any existing content is replaced by
                                        // an empty one.
                                        if (stem.Extension == null || m_settings.userdefineddata)
                                            stem.Extension = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ExtensionType();

                                        // Stem operator keys are translated through the map from
                                        // AnonymizeOperatorKey. A stem whose old key belonged to
                                        // the second definition becomes "2", and a key with no
                                        // matching definition falls back to "1".
                                        if (m_settings.operatorkey)
                                        {
                                            if (operatorKeyDictionary.TryGetValue(stem.OperatorKey, out string mappedIdOut))
                                            {
                                                stem.OperatorKey = mappedIdOut;
                                            }
                                            else
                                            {
                                                stem.OperatorKey = "1";
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }

                #region Person data

                // Second pass over all machines when persondata is set. It clears a fixed set of
                // person and organisation fields even where their individual flags are off, and
                // fields already cleared by the first pass just receive the same values again.
                if (m_settings.persondata && hprAnonymizer.HarvestedProduction.Machine != null)
                {
                    for (int machineIndex = 0; machineIndex < hprAnonymizer.HarvestedProduction.Machine.Length; machineIndex++)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.MachineHarvestedProductionType machine = hprAnonymizer.HarvestedProduction.Machine[machineIndex];

                        #region Machine
                        if (machine != null)
                        {
                            // The registration number is cleared and the owner ID is set to the
                            // same positional "Anonymiserad_n" value that the machineownerid flag
                            // would give.
                            machine.RegistrationNumber = null;
                            machine.MachineOwnerID = $"Anonymiserad_{machineIndex + 1}";
                            Anonymize(machine.MachineOwner);
                            Anonymize(machine.LoggingContractor);
                            // Only operator contact information and user IDs are replaced here.
                            // Operator keys are renumbered solely under the operatorkey flag, so
                            // stems keep their original keys in a persondata-only run.
                            Anonymize(machine.OperatorDefinition);

                            #region Speciesgroup
                            if (machine.SpeciesGroupDefinition != null)
                            {
                                foreach (var speciesGroupDefinition in machine.SpeciesGroupDefinition)
                                {
                                    if (speciesGroupDefinition != null)
                                    {
                                        // Species group organisations are cleared field by field,
                                        // as in the flagged pass.
                                        Anonymize(speciesGroupDefinition.LoggingOrganisation);
                                    }
                                }
                            }
                            #endregion

                            #region ProductDefinition
                            if (machine.ProductDefinition != null)
                            {
                                foreach (var productDefinition in machine.ProductDefinition)
                                {
                                    if (productDefinition != null)
                                    {
                                        // Only classified definitions carry buyer, organisation
                                        // and destination, so unclassified ones are passed over
                                        // here.
                                        if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinition)
                                        {
                                            classifiedProductDefinition.ProductBuyer = null;
                                            classifiedProductDefinition.LoggingOrganisation = null;
                                            classifiedProductDefinition.ProductDestination = null;
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region ObjectDefinition
                            if (machine.ObjectDefinition != null)
                            {
                                foreach (var objectDefinition in machine.ObjectDefinition)
                                {
                                    if (objectDefinition != null)
                                    {
                                        // The same three object fields as the flagged pass are
                                        // dropped, but TextFromMachine is left as it is.
                                        objectDefinition.LoggingOrganisation = null;
                                        objectDefinition.ForestOwner = null;
                                        objectDefinition.AuditingOrganisation = null;
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion
            }
            // The model is serialized and validated against the v2p1 schema pair, and the stream
            // from CreateStream is returned rather than hprFile.
            return Validate(CreateStream(hprAnonymizer.HarvestedProduction), "v2p1");
        }

        /// <summary>
        /// An instance method, unlike the other overloads, because it reads m_settings. A null
        /// array or null items are skipped.
        /// </summary>
        private void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductMatrixItemType[] xs)
        {
            if (xs == null)
                return;
            foreach (var productMatrixItem in xs)
            {
                if (productMatrixItem != null)
                {
                    // Price, distribution and limitation are text fields here and are each set to
                    // "0" under their own flag.
                    if (m_settings.productmatrixesproductmatrixitemprice)
                        productMatrixItem.Price = "0";
                    if (m_settings.productmatrixesproductmatrixitemdistribution)
                        productMatrixItem.Distribution = "0";
                    if (m_settings.productmatrixesproductmatrixitemlimitation)
                        productMatrixItem.Limitation = "0";
                    // Bucking criteria is reset only when the item marks it as specified, so items
                    // that had none do not gain one.
                    if (m_settings.productmatrixesproductmatrixitembuckingcriteria && productMatrixItem.BuckingCriteriaSpecified)
                        productMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V2p1.BuckingCriteriaType.Undefined;
                }
            }
        }

        /// <summary>
        /// Operator user IDs are numbered by array position, so the operator at index 2 becomes
        /// "Anonymiserad_3". ContactInformation is dropped as a whole object, and a missing
        /// OperatorUserID is left missing.
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V2p1.OperatorDefinitionType[] xs)
        {
            if (xs == null)
                return;

            for (int index = 0; index < xs.Length; index++)
            {
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.OperatorDefinitionType operatorDefinition = xs[index];
                if (operatorDefinition != null)
                {
                    operatorDefinition.ContactInformation = null;
                    if (operatorDefinition.OperatorUserID != null)
                        operatorDefinition.OperatorUserID.Value = $"Anonymiserad_{index + 1}";
                }
            }
        }

        /// <summary>
        /// Ersätter OperatorKey i varje OperatorDefinition med ett löpnummer och returnerar mappningen från gammal till ny nyckel
        /// </summary>
        /// <param name="xs">OperatorDefinition</param>
        /// <returns>Mappningsresultat, tom dictionary om inputparametern var null</returns>
        private static Dictionary<string, string> AnonymizeOperatorKey(EvdaNix.Schema.StanForD.StanForD2010.V2p1.OperatorDefinitionType[] xs)
        {
            // The map is created before the null check, so callers always get a dictionary back
            // and can look up stem keys without a null test.
            Dictionary<string, string> op = new Dictionary<string, string>();
            if (xs == null)
                return op;

            for (int index = 0; index < xs.Length; index++)
            {
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.OperatorDefinitionType operatorDefinition = xs[index];
                if (operatorDefinition != null)
                {
                    // Null entries still advance the index. For definitions A, null, B, A gets "1"
                    // and B gets "3", so the new keys follow array positions rather than a dense
                    // count.
                    string newKey = (index + 1).ToString();
                    // The old key is recorded before it is overwritten. Dictionary.Add throws on a
                    // repeated or null key, so two definitions sharing one OperatorKey stop the
                    // anonymization with an exception.
                    op.Add(operatorDefinition.OperatorKey, newKey);
                    operatorDefinition.OperatorKey = newKey;
                }
            }


            return op;
        }

        /// <summary>
        /// Clears a logging organisation in place: first its contact information field by field,
        /// then district and team. The organisation object itself remains.
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V2p1.LoggingOrganisationType x)
        {
            if (x == null)
                return;
            Anonymize(x.ContactInformation);
            x.District = null;
            x.Team = null;
        }

        /// <summary>
        /// Every listed contact field is set to null, while the ContactInformation object itself is
        /// kept.
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ContactInformationType x)
        {
            if (x == null)
                return;
            x.Address = null;
            x.BusinessID = null;
            x.BusinessName = null;
            x.Email = null;
            x.Fax = null;
            x.FirstName = null;
            x.LastName = null;
            x.Phone = null;
        }

        /// <summary>
        /// The v3p6 counterpart of the v2p1 handler, with the same order of steps and flags. It
        /// also handles tracking, product class, product description and boom positioning, and
        /// validates against the v3p6 schema pair.
        /// </summary>
        private Stream HandleAnonymization_v3p6(Stream hprFile, string application)
        {
            // Shared timestamp for the header and every product definition, taken once so all
            // modification dates in the output match.
            DateTime timeOfAnonymization = DateTime.Now;
            // Rewinds because version detection or the caller may have moved the stream position.
            hprFile.Position = 0;
            HarvestedProductionInterface_v3p6 hprAnonymizer = new HarvestedProductionInterface_v3p6();
            hprAnonymizer.LoadHarvestedProductionFile_v3p6(hprFile, $"{Guid.NewGuid()}.hpr");
            // With no loaded model, the null model goes directly to serialization and validation.
            if (hprAnonymizer.HarvestedProduction != null)
            {
                if (hprAnonymizer.HarvestedProduction.HarvestedProductionHeader != null)
                {
                    // The root is restamped as V3P6, so any 3.x input is written back with this
                    // version and its version date, but only when a header exists.
                    hprAnonymizer.HarvestedProduction.version = StanForD2010VersionEnum.V3P6.EnumStringValue();
                    hprAnonymizer.HarvestedProduction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010VersionEnum.V3P6);
                    hprAnonymizer.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionModified = application;
                    EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageHeaderType harvestedProductionHeader = hprAnonymizer.HarvestedProduction.HarvestedProductionHeader;
                    EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType val = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType();
                    val.Value = timeOfAnonymization;
                    harvestedProductionHeader.ModificationDate = val;
                }
                if (hprAnonymizer.HarvestedProduction.Machine != null)
                {
                    // The machine position again numbers the replacement keys and IDs, starting at
                    // "Anonymiserad_1".
                    for (int machineIndex = 0; machineIndex < hprAnonymizer.HarvestedProduction.Machine.Length; machineIndex++)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineHarvestedProductionType machine = hprAnonymizer.HarvestedProduction.Machine[machineIndex];

                        #region Machine
                        if (machine != null)
                        {
                            // Null until the operatorkey flag fills it, and read in the stem loop
                            // only under that flag.
                            Dictionary<string, string> operatorKeyDictionary = null;
                            if (m_settings.machinekey)
                                machine.MachineKey = $"Anonymiserad_{machineIndex + 1}";
                            if (m_settings.machineuserid && machine.MachineUserID != null)
                                machine.MachineUserID.Value = $"Anonymiserad_{machineIndex + 1}";
                            if (m_settings.machineownerid)
                                machine.MachineOwnerID = $"Anonymiserad_{machineIndex + 1}";
                            if (m_settings.machineapplicationversion)
                                machine.MachineApplicationVersion = "1";
                            if (m_settings.machinebasemanufacturer)
                                machine.MachineBaseManufacturer = $"Anonymiserad";
                            if (m_settings.machinebasemodel)
                            {
                                machine.MachineBaseModel.Value = "Anonymiserad";
                                machine.MachineBaseModel.baseModelYear = null;

                            }
                            if (m_settings.registrationnumber)
                                machine.RegistrationNumber = null;
                            if (m_settings.machineowner)
                                Anonymize(machine.MachineOwner);
                            if (m_settings.loggingcontractor)
                                Anonymize(machine.LoggingContractor);
                            // Contact information and user IDs are replaced before the keys are
                            // renumbered. Both steps use the operatorkey flag, and the second
                            // produces the map for this machine's stems.
                            if (m_settings.operatorkey)
                                Anonymize(machine.OperatorDefinition);
                            if (m_settings.operatorkey)
                                operatorKeyDictionary = AnonymizeOperatorKey(machine.OperatorDefinition);

                            // Tracking is a v3p6 field and is dropped whole under its own flag.
                            if (m_settings.tracking)
                                machine.Tracking = null;

                            if (m_settings.machinetypeextension)
                                machine.Extension = null;
                            if (m_settings.machineheadmanufacturer)
                                machine.MachineHeadManufacturer = null;
                            if (m_settings.machineheadmodel)
                                machine.MachineHeadModel = null;



                            #region Speciesgroup
                            if (machine.SpeciesGroupDefinition != null)
                            {
                                foreach (var speciesGroupDefinition in machine.SpeciesGroupDefinition)
                                {
                                    if (speciesGroupDefinition != null)
                                    {
                                        if (m_settings.speciesgroupdefinitionloggingorganisation)
                                            Anonymize(speciesGroupDefinition.LoggingOrganisation);
                                        if (m_settings.speciesgroupdefinitionextension)
                                            speciesGroupDefinition.Extension = null;
                                    }
                                }
                            }
                            #endregion

                            #region ProductDefinition
                            // The product position gives the number in each replacement name,
                            // counting null entries.
                            if (machine.ProductDefinition != null)
                            {
                                for (int productDefintionIndex = 0; productDefintionIndex < machine.ProductDefinition.Length; productDefintionIndex++)
                                {
                                    EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductDefinitionMachineHarvestedProductionType productDefinition = machine.ProductDefinition[productDefintionIndex];

                                    if (productDefinition != null)
                                    {
                                        if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinition)
                                        {
                                            // Every classified definition gets the shared
                                            // timestamp as its ModificationDate whatever the
                                            // flags.
                                            classifiedProductDefinition.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType() { Value = timeOfAnonymization };

                                            if (m_settings.productname)
                                                classifiedProductDefinition.ProductName = $"Anonymiserad_{productDefintionIndex + 1}";
                                            if (m_settings.productinfo)
                                                classifiedProductDefinition.ProductInfo = null;
                                            if (m_settings.productversion)
                                                classifiedProductDefinition.ProductVersion = null;
                                            if (m_settings.productbuyer)
                                                classifiedProductDefinition.ProductBuyer = null;
                                            // ProductClass is a v3p6 field with its own flag.
                                            if (m_settings.productclass)
                                                classifiedProductDefinition.ProductClass = null;
                                            if (m_settings.productdefinitionloggingorganisation)
                                                classifiedProductDefinition.LoggingOrganisation = null;
                                            if (m_settings.productdestination)
                                                classifiedProductDefinition.ProductDestination = null;
                                            if (m_settings.productgroupname)
                                                classifiedProductDefinition.ProductGroupName = null;
                                            if (m_settings.stemtypecode)
                                                classifiedProductDefinition.StemTypeCode = null;

                                            #region Anonymize ProductMatrixes

                                            // An absent ProductMatrixes yields null, which the
                                            // matrix overload ignores.
                                            Anonymize(classifiedProductDefinition.ProductMatrixes?.ProductMatrixItem);

                                            #endregion

                                            #region Anonymize

                                            if (m_settings.productdefinitionextension)
                                                classifiedProductDefinition.Extension = null;
                                            // ProductDescription is cleared only under its own
                                            // flag.
                                            if (m_settings.productdescription)
                                                classifiedProductDefinition.ProductDescription = null;

                                            #endregion


                                            // Here the length distribution reset comes after the
                                            // extension and description steps. It is still tied to
                                            // the matrix-item distribution flag.
                                            if (m_settings.productmatrixesproductmatrixitemdistribution)
                                            {
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionAllowed = false;
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType.Undefined;
                                                classifiedProductDefinition.LengthDistributionDefinition.DistributionWithinProduct = false;
                                                classifiedProductDefinition.LengthDistributionDefinition.MAXDeviation = 0;
                                            }
                                        }
                                        else if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.UnclassifiedProductDefinitionMachineType unclassifiedProductDefinition)
                                        {
                                            // Unclassified definitions get the shared
                                            // ModificationDate and only the name, info, version,
                                            // group name and extension flags.
                                            unclassifiedProductDefinition.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType() { Value = timeOfAnonymization };

                                            if (m_settings.productname)
                                                unclassifiedProductDefinition.ProductName = $"Anonymiserad_{productDefintionIndex + 1}";
                                            if (m_settings.productinfo)
                                                unclassifiedProductDefinition.ProductInfo = null;
                                            if (m_settings.productversion)
                                                unclassifiedProductDefinition.ProductVersion = null;
                                            if (m_settings.productgroupname)
                                                unclassifiedProductDefinition.ProductGroupName = null;

                                            #region Anonymize 

                                            if (m_settings.productdefinitionextension)
                                                unclassifiedProductDefinition.Extension = null;

                                            #endregion
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region Objectkey / Startdate Lookup
                            // Per-machine lookup, so stems match only object definitions of their
                            // own machine.
                            Dictionary<string, DateTime> objectKeyHavestDateLookup = new Dictionary<string, DateTime>();
                            #endregion

                            #region ObjectDefinition
                            if (machine.ObjectDefinition != null)
                            {
                                foreach (var objectDefinition in machine.ObjectDefinition)
                                {
                                    if (objectDefinition != null)
                                    {
                                        if (m_settings.objectdefinitionloggingorganisation)
                                            objectDefinition.LoggingOrganisation = null;
                                        if (m_settings.forestowner)
                                            objectDefinition.ForestOwner = null;
                                        if (m_settings.auditingorganisation)
                                            objectDefinition.AuditingOrganisation = null;
                                        if (m_settings.textfrommachine)
                                            objectDefinition.TextFromMachine = null;

                                        // The first StartDate per ObjectKey is kept, and
                                        // duplicates are ignored.
                                        if (!objectKeyHavestDateLookup.ContainsKey(objectDefinition.ObjectKey))
                                        {
                                            objectKeyHavestDateLookup.Add(objectDefinition.ObjectKey, objectDefinition.StartDate);
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region StemHarvestedProductionType
                            if (machine.Stem != null)
                            {
                                foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemHarvestedProductionType stem in machine.Stem)
                                {
                                    if (stem != null)
                                    {
                                        // With harvestdate set, the object StartDate replaces the
                                        // stem's harvest time, or DateTime.MinValue when no object
                                        // matches. Stems without a specified date are skipped.
                                        if (m_settings.harvestdate && stem.HarvestDateSpecified)
                                        {
                                            if (objectKeyHavestDateLookup.TryGetValue(stem.ObjectKey, out DateTime val))
                                            {
                                                stem.HarvestDate = val;
                                            }
                                            else
                                            {
                                                stem.HarvestDate = DateTime.MinValue;
                                            }
                                        }

                                        // Truncates to midnight after the swap, so it removes
                                        // whatever time of day remains.
                                        if (m_settings.harvesttime && stem.HarvestDateSpecified)
                                        {
                                            stem.HarvestDate = stem.HarvestDate.Date;
                                        }

                                        if (m_settings.stemcoordinates)
                                            stem.StemCoordinates = null;
                                        // Boom positioning exists only in v3p6 and is dropped as a
                                        // whole object.
                                        if (m_settings.boompositioning)
                                            stem.BoomPositioning = null;

                                        // Every stem ends with an Extension, empty when it had
                                        // none or when userdefineddata is set.
                                        if (stem.Extension == null || m_settings.userdefineddata)
                                            stem.Extension = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtensionType();

                                        // Old operator keys are mapped to their positional new
                                        // key, and unknown keys become "1".
                                        if (m_settings.operatorkey)
                                        {
                                            if (operatorKeyDictionary.TryGetValue(stem.OperatorKey, out string mappedIdOut))
                                            {
                                                stem.OperatorKey = mappedIdOut;
                                            }
                                            else
                                            {
                                                stem.OperatorKey = "1";
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }

                #region Person data

                // Fixed persondata pass for v3p6, applied to every machine regardless of the
                // individual flags. Tracking, product class and boom positioning are not part of
                // it.
                if (m_settings.persondata && hprAnonymizer.HarvestedProduction.Machine != null)
                {
                    for (int machineIndex = 0; machineIndex < hprAnonymizer.HarvestedProduction.Machine.Length; machineIndex++)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineHarvestedProductionType machine = hprAnonymizer.HarvestedProduction.Machine[machineIndex];

                        #region Machine
                        if (machine != null)
                        {
                            machine.RegistrationNumber = null;
                            machine.MachineOwnerID = $"Anonymiserad_{machineIndex + 1}";
                            // Operator contact and user IDs are replaced here, but keys are not
                            // renumbered.
                            Anonymize(machine.MachineOwner);
                            Anonymize(machine.LoggingContractor);
                            Anonymize(machine.OperatorDefinition);

                            #region Speciesgroup
                            if (machine.SpeciesGroupDefinition != null)
                            {
                                foreach (var speciesGroupDefinition in machine.SpeciesGroupDefinition)
                                {
                                    if (speciesGroupDefinition != null)
                                    {
                                        Anonymize(speciesGroupDefinition.LoggingOrganisation);
                                    }
                                }
                            }
                            #endregion

                            #region ProductDefinition
                            if (machine.ProductDefinition != null)
                            {
                                foreach (var productDefinition in machine.ProductDefinition)
                                {
                                    if (productDefinition != null)
                                    {
                                        // Only classified definitions lose buyer, organisation and
                                        // destination in this pass.
                                        if (productDefinition.Item is EvdaNix.Schema.StanForD.StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinition)
                                        {
                                            classifiedProductDefinition.ProductBuyer = null;
                                            classifiedProductDefinition.LoggingOrganisation = null;
                                            classifiedProductDefinition.ProductDestination = null;
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region ObjectDefinition
                            if (machine.ObjectDefinition != null)
                            {
                                foreach (var objectDefinition in machine.ObjectDefinition)
                                {
                                    if (objectDefinition != null)
                                    {
                                        // TextFromMachine stays untouched in the persondata pass.
                                        objectDefinition.LoggingOrganisation = null;
                                        objectDefinition.ForestOwner = null;
                                        objectDefinition.AuditingOrganisation = null;
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion
            }
            // Serializes the v3p6 model and validates it against the v3p6 schemas when they are
            // present.
            return Validate(CreateStream(hprAnonymizer.HarvestedProduction), "v3p6");
        }

        /// <summary>
        /// Reads m_settings, hence an instance method. Null arrays and items are skipped.
        /// </summary>
        private void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixItemType[] xs)
        {
            if (xs == null)
                return;
            foreach (var productMatrixItem in xs)
            {
                if (productMatrixItem != null)
                {
                    if (m_settings.productmatrixesproductmatrixitemprice)
                        productMatrixItem.Price = "0";
                    if (m_settings.productmatrixesproductmatrixitemdistribution)
                        productMatrixItem.Distribution = "0";
                    if (m_settings.productmatrixesproductmatrixitemlimitation)
                        productMatrixItem.Limitation = "0";
                    // Reset only when specified, so items without bucking criteria gain none.
                    if (m_settings.productmatrixesproductmatrixitembuckingcriteria && productMatrixItem.BuckingCriteriaSpecified)
                        productMatrixItem.BuckingCriteria = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType.Undefined;
                }
            }
        }

        /// <summary>
        /// Drops operator contact information and numbers user IDs by array position, starting at
        /// "Anonymiserad_1".
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType[] xs)
        {
            if (xs == null)
                return;

            for (int index = 0; index < xs.Length; index++)
            {
                EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType operatorDefinition = xs[index];
                if (operatorDefinition != null)
                {
                    operatorDefinition.ContactInformation = null;
                    if (operatorDefinition.OperatorUserID != null)
                        operatorDefinition.OperatorUserID.Value = $"Anonymiserad_{index + 1}";
                }
            }
        }

        /// <summary>
        /// Ersätter OperatorKey i varje OperatorDefinition med ett löpnummer och returnerar mappningen från gammal till ny nyckel
        /// </summary>
        /// <param name="xs">OperatorDefinition</param>
        /// <returns>Mappningsresultat, tom dictionary om inputparametern var null</returns>
        private static Dictionary<string, string> AnonymizeOperatorKey(EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType[] xs)
        {
            // Returned empty for a null array, so stem lookups still work and every stem key falls
            // back to "1".
            Dictionary<string, string> op = new Dictionary<string, string>();
            if (xs == null)
                return op;

            for (int index = 0; index < xs.Length; index++)
            {
                EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType operatorDefinition = xs[index];
                if (operatorDefinition != null)
                {
                    // Positional numbering that skips no index for null entries, so new keys can
                    // have gaps.
                    string newKey = (index + 1).ToString();
                    // Add throws when two definitions share an OperatorKey or a key is null, which
                    // aborts the run.
                    op.Add(operatorDefinition.OperatorKey, newKey);
                    operatorDefinition.OperatorKey = newKey;
                }
            }


            return op;
        }

        /// <summary>
        /// Clears contact details, district and team, keeping the organisation object.
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingOrganisationType x)
        {
            if (x == null)
                return;
            Anonymize(x.ContactInformation);
            x.District = null;
            x.Team = null;
        }

        /// <summary>
        /// Nulls each contact field and keeps the ContactInformation object.
        /// </summary>
        private static void Anonymize(EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType x)
        {
            if (x == null)
                return;
            x.Address = null;
            x.BusinessID = null;
            x.BusinessName = null;
            x.Email = null;
            x.Fax = null;
            x.FirstName = null;
            x.LastName = null;
            x.Phone = null;
        }
    }
}
