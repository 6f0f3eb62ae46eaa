/*
 * Anonymizes StanForD 2010 harvesting quality control files. The input stream is parsed into a
 * v2p1 or v3p6 object model, identifying fields are blanked, replaced with numbered placeholders
 * or reset to neutral values, and the model is written to a new stream. Anonymize picks the branch
 * from the file version. Each branch walks machines, product definitions, object definitions and
 * stems in one pass driven by the settings, then runs a second clearing pass when the persondata
 * flag is set. Within a machine, operator keys are renumbered before its stems are rewritten
 * through the old-to-new map, and the result is checked against XSD files by Validate when they
 * are present.
 */
#region Using Directives

using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using Extension = EvdaNix.Extensions.EnumExtensions;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

#endregion

namespace EvdaNix.StanForD.Anonymisering
{
    /// <summary>
    /// One instance holds the settings and can process any number of streams, because all state for
    /// a single file lives in locals of the handler methods.
    /// </summary>
    public class HqcAnonymizer : Anonymizer
    {
        #region Anonymisering

        /// <summary>
        /// The settings XML stream goes to the base constructor; the m_settings flags checked
        /// throughout this class are read from there.
        /// </summary>
        public HqcAnonymizer(Stream settingsXml) : base(settingsXml) { }

        /// <summary>
        /// Dispatches on the start of fileVersion only. Any "2." version goes to the v2p1 handler
        /// and any "3." version to the v3p6 handler, so "3.0" and "3.6" take the same path and,
        /// when a header exists, both come out labelled V3P6. Any other prefix, such as "1.0" or
        /// "4.1", throws before the stream is read.
        /// </summary>
        public override Stream Anonymize(Stream hqcFile, string application, string fileVersion)
        {
            if (fileVersion.StartsWith("2."))
            {
                return HandleAnonymization_v2p1(hqcFile, application);
            }
            else if (fileVersion.StartsWith("3."))
            {
                return HandleAnonymization_v3p6(hqcFile, application);
            }
            else
            {
                // The rejected version string is included in the message so the caller can see
                // which value failed.
                throw new Exception("Filen har en version som inte stöds: " + fileVersion + ".");
            }
        }

        /// <summary>
        /// Overload for callers that do not know the version: it is read from the stream through
        /// the helper. Both handlers rewind the stream to position 0 before loading, so the
        /// position left by the version lookup does not matter.
        /// </summary>
        public override Stream Anonymize(Stream hqcFile, string application)
        {
            return Anonymize(hqcFile, application, StanForD2010Helpers.GetStanForD2010FileVersion(hqcFile, false, false));
        }

        /// <summary>
        /// Serializes the model into a new MemoryStream and rewinds it, so the next reader (the
        /// validator, then the caller) starts at the first byte. Because the stream is passed by
        /// ref, the rewind applies to whatever stream ms refers to after the save.
        /// </summary>
        private static Stream CreateStream<T>(T t)
        {
            MemoryStream ms = new MemoryStream();
            StanForD2010Helpers.SaveStanForD2010File(t, ref ms);
            ms.Position = 0;

            return ms;
        }

        /// <summary>
        /// Validation is optional. If the Schema folder next to the executing assembly is missing,
        /// or either of the two XSD files for fileEnding is missing, the stream is returned without
        /// being checked. For "v3p6" the files looked up are HarvestingQualityControl_v3p6.xsd and
        /// StanForD2010CommonDefinitions_v3p6.xsd. A failed validation throws, so the caller never
        /// receives a stream that was checked and rejected.
        /// </summary>
        private static Stream Validate(Stream s, string fileEnding)
        {
            // The base folder comes from the executing assembly's location, not from the current
            // working directory.
            var baseDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            var fagusDirectory = baseDir;

            var schemaDirectory = Path.Combine(fagusDirectory, "Schema");
            if (!Directory.Exists(schemaDirectory))
                return s;

            var hqcSchemaFile = Path.Combine(schemaDirectory, "HarvestingQualityControl_" + fileEnding + ".xsd");
            if (!File.Exists(hqcSchemaFile))
                return s;

            var commonSchemaFile = Path.Combine(schemaDirectory, "StanForD2010CommonDefinitions_" + fileEnding + ".xsd");
            if (!File.Exists(commonSchemaFile))
                return s;

            XmlValidator validator = new XmlValidator();
            // The common definitions schema and the hqc schema are both opened for each call and
            // passed together with the document; the same stream s is returned on success.
            if (!validator.ValidateXml(s, new List<Stream>() { File.OpenRead(commonSchemaFile), File.OpenRead(hqcSchemaFile) }))
                throw new Exception("Fel: Misslyckades med validering av anonymiserad fil, kontakta supporten");

            return s;
        }

        #endregion

        #region v2p1

        /// <summary>
        /// Anonymizes a v2p1 file by loading it into the model, editing that model and serializing
        /// it again; apart from its position, the input stream is only read. Inside each machine
        /// the order matters: operator definitions are renumbered before the stems that refer to
        /// them, and object start dates are collected before the stems of the same
        /// ControlValuesType are rewritten.
        /// </summary>
        private Stream HandleAnonymization_v2p1(Stream hqcFile, string application)
        {
            // A single timestamp for the whole run, so the header and every product definition
            // touched below share the same ModificationDate.
            var date = DateTime.Now;
            // Rewinds so that loading reads the whole file, whatever position a caller or the
            // version lookup left behind.
            hqcFile.Position = 0;

            HarvestingQualityControlInterface_v2p1 toolSchema = new HarvestingQualityControlInterface_v2p1();
            // The loader gets a random GUID-based name ending in .hqc instead of a real file name;
            // the content comes from the stream alone.
            toolSchema.LoadHarvestingQualityControlFile(string.Format("{0}.hqc", Guid.NewGuid()), hqcFile);
            
            if (toolSchema.HarvestingQualityControl != null)
            {
                if (toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader != null)
                {
                    // The version fields are only rewritten when a header exists; in that case a
                    // file that declared any "2." version is labelled V2P1 with that version's
                    // date.
                    toolSchema.HarvestingQualityControl.version = Extension.EnumStringValue(StanForD2010VersionEnum.V2P1);
                    toolSchema.HarvestingQualityControl.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010VersionEnum.V2P1);
                    // Records the calling application and the run timestamp as the modification
                    // info in the header.
                    toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader.ApplicationVersionModified = application;
                    toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader.ModificationDate = new ModificationDateType { Value = date };
                }

                if (toolSchema.HarvestingQualityControl.Machine != null)
                {
                    // Indexed loop because the position supplies each machine's placeholder
                    // number: the machine at index 1 becomes "Anonymiserad_2" in MachineKey,
                    // MachineUserID and MachineOwnerID. Null slots are skipped but still use up a
                    // number.
                    for (int machineIndex = 0; machineIndex < toolSchema.HarvestingQualityControl.Machine.Length; ++machineIndex)
                    {
                        MachineHarvestingQualityControlType m = toolSchema.HarvestingQualityControl.Machine[machineIndex];
                        if (m == null)
                        {
                            continue;
                        }

                        // Stays null unless operatorkey is set. It is only read further down under
                        // the same flag, so the null is never looked up.
                        Dictionary<string, string> operatorKeyDictionary = null;

                        if (m_settings.machinekey)
                        {
                            m.MachineKey = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        // MachineUserID is an element with a Value; it is overwritten only when
                        // present, so an absent ID is not added.
                        if (m_settings.machineuserid && m.MachineUserID != null)
                        {
                            m.MachineUserID.Value = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        if (m_settings.machineownerid)
                        {
                            m.MachineOwnerID = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        // Version and base manufacturer get fixed values rather than numbered
                        // ones, so all machines look the same in these fields.
                        if (m_settings.machineapplicationversion)
                        {
                            m.MachineApplicationVersion = "1";
                        }

                        if (m_settings.machinebasemanufacturer)
                        {
                            m.MachineBaseManufacturer = "Anonymiserad";
                        }

                        // MachineBaseModel is dereferenced without a null check, so with this flag
                        // on the element is expected to be present. Its model year is removed
                        // rather than replaced.
                        if (m_settings.machinebasemodel)
                        {
                            m.MachineBaseModel.Value = "Anonymiserad";
                            m.MachineBaseModel.baseModelYear = null;
                        }

                        if (m_settings.registrationnumber)
                        {
                            m.RegistrationNumber = null;
                        }

                        // Owner and contractor keep their elements; only their contents are
                        // cleared, by the overload that matches their type.
                        if (m_settings.machineowner)
                        {
                            Anonymize(m.MachineOwner);
                        }

                        if (m_settings.loggingcontractor)
                        {
                            Anonymize(m.LoggingContractor);
                        }

                        // Two steps under the same flag. The first blanks each operator's contact
                        // details and OperatorUserID; the second renumbers OperatorKey and keeps
                        // the old-to-new map for this machine's stems. Both steps number by array
                        // position, so the operator at index 0 gets "Anonymiserad_1" as user ID
                        // and "1" as key.
                        if (m_settings.operatorkey)
                        {
                            Anonymize(m.OperatorDefinition);
                        }

                        if (m_settings.operatorkey)
                        {
                            operatorKeyDictionary = AnonymizeOperatorKey(m.OperatorDefinition);
                        }

                        // Removes the machine's extension data entirely.
                        if (m_settings.machinetypeextension)
                        {
                            m.Extension = null;
                        }

                        if (m_settings.machineheadmanufacturer)
                        {
                            m.MachineHeadManufacturer = null;
                        }

                        if (m_settings.machineheadmodel)
                        {
                            m.MachineHeadModel = null;
                        }

                        // Only ControlValuesType entries are processed; any other kind of item in
                        // Items is left as parsed.
                        if (m.Items != null)
                        {
                            foreach (var item in m.Items)
                            {
                                ControlValuesType cvt = item as ControlValuesType;
                                if (cvt == null)
                                {
                                    continue;
                                }

                                // SpeciesGroupDefinition
                                if (cvt.SpeciesGroupDefinition != null)
                                {
                                    // In the v2p1 model species groups sit inside each
                                    // ControlValuesType, so they are handled once per item.
                                    foreach (SpeciesGroupDefinitionMachineType sp in cvt.SpeciesGroupDefinition)
                                    {
                                        if (sp == null)
                                        {
                                            continue;
                                        }

                                        if (m_settings.speciesgroupdefinitionloggingorganisation)
                                        {
                                            Anonymize(sp.LoggingOrganisation);
                                        }

                                        if (m_settings.speciesgroupdefinitionextension)
                                        {
                                            sp.Extension = null;
                                        }
                                    }
                                }

                                // ProductDefinition
                                if (cvt.ProductDefinition != null)
                                {
                                    // The product index numbers placeholder names within this
                                    // ControlValuesType, so numbering restarts at 1 for each item;
                                    // the product at index 2 becomes "Anonymiserad_3". Classified
                                    // and unclassified products are handled in separate branches,
                                    // and any other Item type is left untouched.
                                    for (int productIndex = 0; productIndex < cvt.ProductDefinition.Length; productIndex++)
                                    {
                                        ProductDefinitionMachineType p = cvt.ProductDefinition[productIndex];

                                        if (p == null)
                                        {
                                            continue;
                                        }

                                        if (p.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        {
                                            ClassifiedProductDefinitionMachineHarvestedProductionType cp = p.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;

                                            if (cp == null)
                                            {
                                                continue;
                                            }

                                            // Every classified product is stamped with the run's
                                            // ModificationDate whatever the flags say, marking it
                                            // as changed by this run.
                                            cp.ModificationDate = new ModificationDateType { Value = date };

                                            if (m_settings.productname)
                                            {
                                                cp.ProductName = String.Format("Anonymiserad_{0}", productIndex + 1);
                                            }

                                            if (m_settings.productinfo)
                                            {
                                                cp.ProductInfo = null;
                                            }

                                            if (m_settings.productversion)
                                            {
                                                cp.ProductVersion = null;
                                            }

                                            if (m_settings.productbuyer)
                                            {
                                                cp.ProductBuyer = null;
                                            }

                                            if (m_settings.productdefinitionloggingorganisation)
                                            {
                                                cp.LoggingOrganisation = null;
                                            }

                                            if (m_settings.productdestination)
                                            {
                                                cp.ProductDestination = null;
                                            }

                                            if (m_settings.productgroupname)
                                            {
                                                cp.ProductGroupName = null;
                                            }

                                            if (m_settings.stemtypecode)
                                            {
                                                cp.StemTypeCode = null;
                                            }

                                            // Matrix items go through the instance helper, which
                                            // checks its own flags. The null-conditional passes
                                            // null when ProductMatrixes is missing, and the helper
                                            // returns early on null.
                                            Anonymize(cp.ProductMatrixes?.ProductMatrixItem);

                                            if (m_settings.productdefinitionextension)
                                            {
                                                cp.Extension = null;
                                            }

                                            // The flag that zeroes matrix Distribution values also
                                            // resets the length distribution: distribution off,
                                            // category Item00000000, within-product off,
                                            // MAXDeviation 0. LengthDistributionDefinition is
                                            // dereferenced directly, so it is expected to be
                                            // present when the flag is on.
                                            if (m_settings.productmatrixesproductmatrixitemdistribution)
                                            {
                                                cp.LengthDistributionDefinition.DistributionAllowed = false;
                                                cp.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Item00000000;
                                                cp.LengthDistributionDefinition.DistributionWithinProduct = false;
                                                cp.LengthDistributionDefinition.MAXDeviation = 0;
                                            }
                                        }

                                        else if (p.Item is UnclassifiedProductDefinitionMachineType)
                                        {
                                            // Unclassified products have a smaller set of edits:
                                            // name, info, version, group name and extension.
                                            // Buyer, organisation, destination, stem type and
                                            // matrices are not touched here.
                                            UnclassifiedProductDefinitionMachineType up = p.Item as UnclassifiedProductDefinitionMachineType;

                                            if (up == null)
                                            {
                                                continue;
                                            }

                                            up.ModificationDate = new ModificationDateType { Value = date };

                                            if (m_settings.productname)
                                            {
                                                up.ProductName = String.Format("Anonymiserad_{0}", productIndex + 1);
                                            }

                                            if (m_settings.productinfo)
                                            {
                                                up.ProductInfo = null;
                                            }

                                            if (m_settings.productversion)
                                            {
                                                up.ProductVersion = null;
                                            }

                                            if (m_settings.productgroupname)
                                            {
                                                up.ProductGroupName = null;
                                            }

                                            if (m_settings.productdefinitionextension)
                                            {
                                                up.Extension = null;
                                            }
                                        }
                                    }
                                }

                                // ObjectDefinition
                                Dictionary<string, DateTime> objectKeyAndHarvestDateDictionary = new Dictionary<string, DateTime>();
                                // The map declared above is rebuilt for each ControlValuesType, so
                                // stems can only match objects from the same item. It keeps each
                                // object's StartDate for the harvest date step below.
                                if (cvt.ObjectDefinition != null)
                                {
                                    foreach (ObjectDefinitionMachineType o in cvt.ObjectDefinition)
                                    {
                                        if (o == null)
                                        {
                                            continue;
                                        }

                                        if (m_settings.objectdefinitionloggingorganisation)
                                        {
                                            o.LoggingOrganisation = null;
                                        }

                                        if (m_settings.forestowner)
                                        {
                                            o.ForestOwner = null;
                                        }

                                        if (m_settings.auditingorganisation)
                                        {
                                            o.AuditingOrganisation = null;
                                        }

                                        if (m_settings.textfrommachine)
                                        {
                                            o.TextFromMachine = null;
                                        }

                                        // The ContainsKey guard makes the first ObjectDefinition
                                        // with a given key win. Later duplicates are ignored
                                        // instead of making Add throw.
                                        if (!objectKeyAndHarvestDateDictionary.ContainsKey(o.ObjectKey))
                                        {
                                            objectKeyAndHarvestDateDictionary.Add(o.ObjectKey, o.StartDate);
                                        }
                                    }
                                }

                                if (cvt.Stem != null)
                                {
                                    foreach (StemHarvestingQualityControlType stem in cvt.Stem)
                                    {
                                        if (stem == null)
                                        {
                                            continue;
                                        }

                                        // With harvestdate, each stem that has a date takes the
                                        // StartDate of its object instead, which hides when
                                        // individual stems were cut. A stem whose ObjectKey
                                        // matches no object in this item gets DateTime.MinValue.
                                        // Stems without a date stay without one.
                                        if (m_settings.harvestdate)
                                        {
                                            if (stem.HarvestDateSpecified)
                                            {
                                                DateTime objectHarvestDate;
                                                if (objectKeyAndHarvestDateDictionary.TryGetValue(stem.ObjectKey, out objectHarvestDate))
                                                {
                                                    stem.HarvestDate = objectHarvestDate;
                                                }
                                                else
                                                {
                                                    stem.HarvestDate = DateTime.MinValue;
                                                }
                                            }
                                        }

                                        // This runs after the date swap, so with both flags on,
                                        // the object's StartDate is also cut to midnight: a value
                                        // at 14:35 becomes 00:00 on the same day. With only
                                        // harvesttime, the stem keeps its own day and loses its
                                        // time of day.
                                        if (m_settings.harvesttime)
                                        {
                                            if (stem.HarvestDateSpecified)
                                            {
                                                stem.HarvestDate = stem.HarvestDate.Date;
                                            }
                                        }

                                        if (m_settings.stemcoordinates)
                                        {
                                            stem.StemCoordinates = null;
                                        }

                                        // After this step every stem has an Extension element. A
                                        // missing one is added empty, and with userdefineddata an
                                        // existing one is replaced by an empty one, which drops
                                        // its content.
                                        if ((stem.Extension == null) || m_settings.userdefineddata)
                                        {
                                            stem.Extension = new ExtensionType();
                                        }

                                        // Stem keys are mapped through this machine's dictionary.
                                        // A key that appeared in the operator definitions gets its
                                        // new number; for example, old key "A7" at index 1 becomes
                                        // "2". Any key not found, including every key when the
                                        // machine had no operator definitions, falls back to "1".
                                        if (m_settings.operatorkey)
                                        {
                                            string changedKeyValue;
                                            if (operatorKeyDictionary.TryGetValue(stem.OperatorKey, out changedKeyValue))
                                            {
                                                stem.OperatorKey = changedKeyValue;
                                            }
                                            else
                                            {
                                                stem.OperatorKey = "1";
                                            }
                                        }

                                        if (stem.ControlMeasurementDefinition != null)
                                        {
                                            foreach (ControlMeasurementDefinitionType cmt in stem.ControlMeasurementDefinition)
                                            {
                                                if (cmt == null)
                                                {
                                                    continue;
                                                }

                                                // Caliper ID and caliper application are each
                                                // controlled by their own flag, separately from the
                                                // measurer.
                                                if (m_settings.caliperid)
                                                {
                                                    cmt.CaliperID = null;
                                                }

                                                if (m_settings.caliperapplication)
                                                {
                                                    cmt.CaliperApplication = null;
                                                }

                                                if (m_settings.measurer)
                                                {
                                                    // The measurer's contents are cleared by the
                                                    // overload that matches its type; the element itself
                                                    // stays.
                                                    Anonymize(cmt.Measurer);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Second pass. With persondata, the fields that can hold personal or business
                // details are cleared again without checking the individual flags, so this flag
                // alone is enough to strip them. It does not renumber operator keys, rename
                // products or change dates; those steps happen only in the first pass.
                if (m_settings.persondata && toolSchema.HarvestingQualityControl.Machine != null)
                {
                    for (int machineIndex = 0; machineIndex < toolSchema.HarvestingQualityControl.Machine.Length; ++machineIndex)
                    {
                        MachineHarvestingQualityControlType m = toolSchema.HarvestingQualityControl.Machine[machineIndex];
                        if (m == null)
                        {
                            continue;
                        }

                        m.RegistrationNumber = null;
                        // Uses the same placeholder as the machineownerid step, so with both flags
                        // on the result is identical.
                        m.MachineOwnerID = String.Format("Anonymiserad_{0}", machineIndex + 1);

                        Anonymize(m.MachineOwner);
                        Anonymize(m.LoggingContractor);
                        // Clears operator contact details and user IDs only. OperatorKey values,
                        // and so the stem references to them, are kept as they are.
                        Anonymize(m.OperatorDefinition);

                        if (m.Items != null)
                        {
                            foreach (var item in m.Items)
                            {
                                ControlValuesType cvt = item as ControlValuesType;
                                if (cvt == null)
                                {
                                    continue;
                                }

                                // SpeciesGroupDefinition
                                if (cvt.SpeciesGroupDefinition != null)
                                {
                                    foreach (SpeciesGroupDefinitionMachineType sp in cvt.SpeciesGroupDefinition)
                                    {
                                        if (sp == null)
                                        {
                                            continue;
                                        }

                                        // Species group organisations are cleared here whether or
                                        // not the speciesgroupdefinitionloggingorganisation flag
                                        // is set.
                                        Anonymize(sp.LoggingOrganisation);
                                    }
                                }

                                // ProductDefinition
                                if (cvt.ProductDefinition != null)
                                {
                                    // No index is needed in this loop because no placeholder names
                                    // are produced here.
                                    foreach (ProductDefinitionMachineType p in cvt.ProductDefinition)
                                    {
                                        if (p == null)
                                        {
                                            continue;
                                        }

                                        if (p.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        {
                                            ClassifiedProductDefinitionMachineHarvestedProductionType cp = p.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;

                                            if (cp == null)
                                            {
                                                continue;
                                            }

                                            // Only these three fields of classified products are
                                            // cleared in this pass; unclassified products are
                                            // skipped.
                                            cp.ProductBuyer = null;
                                            cp.LoggingOrganisation = null;
                                            cp.ProductDestination = null;
                                        }
                                    }
                                }

                                // ObjectDefinition
                                if (cvt.ObjectDefinition != null)
                                {
                                    foreach (ObjectDefinitionMachineType o in cvt.ObjectDefinition)
                                    {
                                        if (o == null)
                                        {
                                            continue;
                                        }

                                        // TextFromMachine is left to its own flag in the first
                                        // pass; this pass clears only the three organisation and
                                        // owner fields.
                                        o.LoggingOrganisation = null;
                                        o.ForestOwner = null;
                                        o.AuditingOrganisation = null;
                                    }
                                }

                                if (cvt.Stem != null)
                                {
                                    foreach (StemHarvestingQualityControlType stem in cvt.Stem)
                                    {
                                        if (stem == null)
                                        {
                                            continue;
                                        }

                                        if (stem.ControlMeasurementDefinition != null)
                                        {
                                            foreach (ControlMeasurementDefinitionType cmt in stem.ControlMeasurementDefinition)
                                            {
                                                if (cmt == null)
                                                {
                                                    continue;
                                                }

                                                // Only the measurer is cleared here; the caliper
                                                // fields still depend on their own flags.
                                                Anonymize(cmt.Measurer);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Serializes the edited model and validates it against the v2p1 schemas when they are
            // installed; a validation failure reaches the caller as an exception.
            return Validate(CreateStream(toolSchema.HarvestingQualityControl), "v2p1");
        }

        /// <summary>
        /// Instance method because it reads m_settings. Price, distribution and limitation are
        /// strings in this model and are overwritten with "0". The bucking criterion is set to
        /// Item000 only when BuckingCriteriaSpecified is already true, so an absent criterion stays
        /// absent.
        /// </summary>
        private void Anonymize(ProductMatrixItemType[] xs)
        {
            if (xs == null) return;

            foreach (var x in xs)
            {
                if (x == null) continue;

                if (m_settings.productmatrixesproductmatrixitemprice)
                    x.Price = "0";

                if (m_settings.productmatrixesproductmatrixitemdistribution)
                    x.Distribution = "0";

                if (m_settings.productmatrixesproductmatrixitemlimitation)
                    x.Limitation = "0";

                if(m_settings.productmatrixesproductmatrixitembuckingcriteria && x.BuckingCriteriaSpecified)
                    x.BuckingCriteria = BuckingCriteriaType.Item000;
            }
        }

        /// <summary>
        /// Clears each operator's contact details and replaces the OperatorUserID value with a
        /// positional label: index 0 gives "Anonymiserad_1". Null entries are skipped but keep
        /// their place in the numbering. OperatorKey is not changed here.
        /// </summary>
        private static void Anonymize(OperatorDefinitionType[] xs)
        {
            if (xs == null) return;

            for (int i = 0; i < xs.Length; i++)
            {
                OperatorDefinitionType x = xs[i];
                if (x == null)
                    continue;

                Anonymize(x.ContactInformation);

                if (x.OperatorUserID != null)
                    x.OperatorUserID.Value = "Anonymiserad_" + (i + 1).ToString();
            }
        }

        /// <summary>
        /// Renumbers OperatorKey by array position and returns a map from old key to new key. With
        /// keys "K3", a null slot and "K9", the result maps "K3" to "1" and "K9" to "3". A null
        /// array gives an empty map. Dictionary.Add throws when two operators share a key, which
        /// stops the whole anonymization.
        /// </summary>
        private static Dictionary<string, string> AnonymizeOperatorKey(OperatorDefinitionType[] xs)
        {
            Dictionary<string, string> operatorDictionary = new Dictionary<string, string>();

            if (xs == null)
            {
                return operatorDictionary;
            }

            for (int i = 0; i < xs.Length; i++)
            {
                OperatorDefinitionType x = xs[i];
                if (x == null)
                {
                    continue;
                }

                string newOperatorKey = (i + 1).ToString();
                
                // The old key has to be stored before it is overwritten on the next line, because
                // it becomes the dictionary key that stems are looked up by.
                operatorDictionary.Add(x.OperatorKey, newOperatorKey);
                x.OperatorKey = newOperatorKey;
            }

            return operatorDictionary;
        }

        /// <summary>
        /// Blanks the contact details, District and Team but keeps the organisation element itself;
        /// a null organisation is ignored.
        /// </summary>
        private static void Anonymize(LoggingOrganisationType x)
        {
            if (x == null) return;

            Anonymize(x.ContactInformation);
            x.District = null;
            x.Team = null;
        }


        /// <summary>
        /// Nulls the eight contact fields. The object stays, so only its content disappears from
        /// the output.
        /// </summary>
        private static void Anonymize(ContactInformationType x)
        {
            if (x == null) return;

            x.Address = null;
            x.BusinessID = null;
            x.BusinessName = null;
            x.Email = null;
            x.Fax = null;
            x.FirstName = null;
            x.LastName = null;
            x.Phone = null;

        }

        #endregion

        #region v3p6

        /// <summary>
        /// Applies the v2p1 procedure to the v3p6 model, with every type taken from the V3p6
        /// namespace. The differences are that species group definitions hang on the machine
        /// instead of on each ControlValuesType, and that the tracking, productclass and
        /// productdescription flags clear fields the v2p1 branch does not touch.
        /// </summary>
        private Stream HandleAnonymization_v3p6(Stream hqcFile, string application)
        {
            // One timestamp shared by the header and every product definition stamped in this run.
            DateTime date = DateTime.Now;
            // Rewinds so that loading sees the whole file regardless of earlier reads.
            hqcFile.Position = 0;

            HarvestingQualityControlInterface_v3p6 toolSchema = new HarvestingQualityControlInterface_v3p6();
            toolSchema.LoadHarvestingQualityControlFile(string.Format("{0}.hqc", Guid.NewGuid()), hqcFile);

            if (toolSchema.HarvestingQualityControl != null)
            {
                if (toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader != null)
                {
                    // When a header exists, the output is labelled V3P6 with that version's date,
                    // for any "3." input version.
                    toolSchema.HarvestingQualityControl.version = Extension.EnumStringValue(StanForD2010VersionEnum.V3P6);
                    toolSchema.HarvestingQualityControl.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010VersionEnum.V3P6);
                    toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader.ApplicationVersionModified = application;
                    toolSchema.HarvestingQualityControl.HarvestingQualityControlHeader.ModificationDate = new V3p6.ModificationDateType { Value = date };
                }

                if (toolSchema.HarvestingQualityControl.Machine != null)
                {
                    // The placeholder number comes from the machine's position: index 0 gives
                    // "Anonymiserad_1". Null slots still use up a number.
                    for (int machineIndex = 0; machineIndex < toolSchema.HarvestingQualityControl.Machine.Length; ++machineIndex)
                    {
                        V3p6.MachineHarvestingQualityControlType m = toolSchema.HarvestingQualityControl.Machine[machineIndex];
                        if (m == null)
                        {
                            continue;
                        }

                        // Null unless operatorkey is set, and only read under the same flag.
                        Dictionary<string, string> operatorKeyDictionary = null;

                        if (m_settings.machinekey)
                        {
                            m.MachineKey = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        if (m_settings.machineuserid && m.MachineUserID != null)
                        {
                            m.MachineUserID.Value = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        if (m_settings.machineownerid)
                        {
                            m.MachineOwnerID = String.Format("Anonymiserad_{0}", machineIndex + 1);
                        }

                        if (m_settings.machineapplicationversion)
                        {
                            m.MachineApplicationVersion = "1";
                        }

                        if (m_settings.machinebasemanufacturer)
                        {
                            m.MachineBaseManufacturer = "Anonymiserad";
                        }

                        if (m_settings.machinebasemodel)
                        {
                            // MachineBaseModel is dereferenced without a check, so it is expected
                            // to be present when this flag is on. Its year is removed.
                            m.MachineBaseModel.Value = "Anonymiserad";
                            m.MachineBaseModel.baseModelYear = null;
                        }

                        if (m_settings.registrationnumber)
                        {
                            m.RegistrationNumber = null;
                        }

                        if (m_settings.machineowner)
                        {
                            Anonymize(m.MachineOwner);
                        }

                        if (m_settings.loggingcontractor)
                        {
                            Anonymize(m.LoggingContractor);
                        }

                        // Contact details and user IDs are cleared first; keys are then renumbered
                        // by position and the old-to-new map kept for this machine's stems.
                        if (m_settings.operatorkey)
                        {
                            Anonymize(m.OperatorDefinition);
                        }

                        if (m_settings.operatorkey)
                        {
                            operatorKeyDictionary = AnonymizeOperatorKey(m.OperatorDefinition);
                        }

                        // Removes the machine's Tracking element entirely.
                        if (m_settings.tracking)
                        {
                            m.Tracking = null;
                        }

                        if (m_settings.machinetypeextension)
                        {
                            m.Extension = null;
                        }

                        if (m_settings.machineheadmanufacturer)
                        {
                            m.MachineHeadManufacturer = null;
                        }

                        if (m_settings.machineheadmodel)
                        {
                            m.MachineHeadModel = null;
                        }

                        // In this model species groups sit directly on the machine, so they are
                        // handled once per machine before the ControlValuesType items.
                        if (m.SpeciesGroupDefinition != null)
                        {
                            foreach (V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType sp in m.SpeciesGroupDefinition)
                            {
                                if (sp == null)
                                {
                                    continue;
                                }

                                if (m_settings.speciesgroupdefinitionloggingorganisation)
                                {
                                    Anonymize(sp.LoggingOrganisation);
                                }

                                if (m_settings.speciesgroupdefinitionextension)
                                {
                                    sp.Extension = null;
                                }
                            }
                        }

                        // Only ControlValuesType items are edited; any other item kind passes
                        // through unchanged.
                        if (m.Items != null)
                        {
                            foreach (var item in m.Items)
                            {
                                V3p6.ControlValuesType cvt = item as V3p6.ControlValuesType;
                                if (cvt == null)
                                {
                                    continue;
                                }

                                // ProductDefinition
                                if (cvt.ProductDefinition != null)
                                {
                                    // Placeholder product names restart at 1 for each
                                    // ControlValuesType and follow the array position, null slots
                                    // included.
                                    for (int productIndex = 0; productIndex < cvt.ProductDefinition.Length; productIndex++)
                                    {
                                        V3p6.ProductDefinitionMachineHarvestingQualityControlType p = cvt.ProductDefinition[productIndex];

                                        if (p == null)
                                        {
                                            continue;
                                        }

                                        if (p.Item is V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        {
                                            V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType cp = p.Item as V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType;

                                            if (cp == null)
                                            {
                                                continue;
                                            }

                                            // The run timestamp is stamped on every classified
                                            // product, independent of the flags.
                                            cp.ModificationDate = new V3p6.ModificationDateType { Value = date };

                                            if (m_settings.productname)
                                            {
                                                cp.ProductName = String.Format("Anonymiserad_{0}", productIndex + 1);
                                            }

                                            if (m_settings.productinfo)
                                            {
                                                cp.ProductInfo = null;
                                            }

                                            if (m_settings.productversion)
                                            {
                                                cp.ProductVersion = null;
                                            }

                                            if (m_settings.productbuyer)
                                            {
                                                cp.ProductBuyer = null;
                                            }

                                            // ProductClass is cleared only in this version's
                                            // branch.
                                            if (m_settings.productclass)
                                            {
                                                cp.ProductClass = null;
                                            }

                                            if (m_settings.productdefinitionloggingorganisation)
                                            {
                                                cp.LoggingOrganisation = null;
                                            }

                                            if (m_settings.productdestination)
                                            {
                                                cp.ProductDestination = null;
                                            }

                                            if (m_settings.productgroupname)
                                            {
                                                cp.ProductGroupName = null;
                                            }

                                            if (m_settings.stemtypecode)
                                            {
                                                cp.StemTypeCode = null;
                                            }

                                            // Matrix items are handled by the V3p6 helper; a
                                            // missing ProductMatrixes passes null, which the
                                            // helper ignores.
                                            Anonymize(cp.ProductMatrixes?.ProductMatrixItem);

                                            if (m_settings.productdefinitionextension)
                                            {
                                                cp.Extension = null;
                                            }

                                            // ProductDescription is another field cleared only in
                                            // the v3p6 branch.
                                            if (m_settings.productdescription)
                                            {
                                                cp.ProductDescription = null;
                                            }

                                            // Shares the distribution flag with the matrix items.
                                            // LengthDistributionDefinition must be present,
                                            // because it is dereferenced directly.
                                            if (m_settings.productmatrixesproductmatrixitemdistribution)
                                            {
                                                cp.LengthDistributionDefinition.DistributionAllowed = false;
                                                cp.LengthDistributionDefinition.DistributionCategory = V3p6.DistributionCategoryType.Item00000000;
                                                cp.LengthDistributionDefinition.DistributionWithinProduct = false;
                                                cp.LengthDistributionDefinition.MAXDeviation = 0;
                                            }
                                        }

                                        else if (p.Item is V3p6.UnclassifiedProductDefinitionMachineType)
                                        {
                                            // Unclassified products get only the name, info,
                                            // version, group name and extension edits.
                                            V3p6.UnclassifiedProductDefinitionMachineType up = p.Item as V3p6.UnclassifiedProductDefinitionMachineType;

                                            if (up == null)
                                            {
                                                continue;
                                            }

                                            up.ModificationDate = new V3p6.ModificationDateType { Value = date };

                                            if (m_settings.productname)
                                            {
                                                up.ProductName = String.Format("Anonymiserad_{0}", productIndex + 1);
                                            }

                                            if (m_settings.productinfo)
                                            {
                                                up.ProductInfo = null;
                                            }

                                            if (m_settings.productversion)
                                            {
                                                up.ProductVersion = null;
                                            }

                                            if (m_settings.productgroupname)
                                            {
                                                up.ProductGroupName = null;
                                            }

                                            if (m_settings.productdefinitionextension)
                                            {
                                                up.Extension = null;
                                            }
                                        }
                                    }
                                }

                                // ObjectDefinition
                                Dictionary<string, DateTime> objectKeyAndHarvestDateDictionary = new Dictionary<string, DateTime>();
                                // The object map is rebuilt for each ControlValuesType; the first
                                // ObjectDefinition with a given key supplies the StartDate used
                                // for its stems.
                                if (cvt.ObjectDefinition != null)
                                {
                                    foreach (V3p6.ObjectDefinitionMachineType o in cvt.ObjectDefinition)
                                    {
                                        if (o == null)
                                        {
                                            continue;
                                        }

                                        if (m_settings.objectdefinitionloggingorganisation)
                                        {
                                            o.LoggingOrganisation = null;
                                        }

                                        if (m_settings.forestowner)
                                        {
                                            o.ForestOwner = null;
                                        }

                                        if (m_settings.auditingorganisation)
                                        {
                                            o.AuditingOrganisation = null;
                                        }

                                        if (m_settings.textfrommachine)
                                        {
                                            o.TextFromMachine = null;
                                        }

                                        if (!objectKeyAndHarvestDateDictionary.ContainsKey(o.ObjectKey))
                                        {
                                            objectKeyAndHarvestDateDictionary.Add(o.ObjectKey, o.StartDate);
                                        }
                                    }
                                }

                                if (cvt.Stem != null)
                                {
                                    foreach (V3p6.StemHarvestingQualityControlType stem in cvt.Stem)
                                    {
                                        if (stem == null)
                                        {
                                            continue;
                                        }

                                        // A dated stem takes its object's StartDate, or
                                        // DateTime.MinValue when its ObjectKey is unknown in this
                                        // item.
                                        if (m_settings.harvestdate)
                                        {
                                            if (stem.HarvestDateSpecified)
                                            {
                                                DateTime objectHarvestDate;
                                                if (objectKeyAndHarvestDateDictionary.TryGetValue(stem.ObjectKey, out objectHarvestDate))
                                                {
                                                    stem.HarvestDate = objectHarvestDate;
                                                }
                                                else
                                                {
                                                    stem.HarvestDate = DateTime.MinValue;
                                                }
                                            }
                                        }

                                        // Applied after the date swap, so with both flags on the
                                        // object's StartDate is also reduced to midnight.
                                        if (m_settings.harvesttime)
                                        {
                                            if (stem.HarvestDateSpecified)
                                            {
                                                stem.HarvestDate = stem.HarvestDate.Date;
                                            }
                                        }

                                        if (m_settings.stemcoordinates)
                                        {
                                            stem.StemCoordinates = null;
                                        }

                                        // Every stem leaves with an Extension element;
                                        // userdefineddata replaces existing content with an empty
                                        // one.
                                        if ((stem.Extension == null) || m_settings.userdefineddata)
                                        {
                                            stem.Extension = new V3p6.ExtensionType();
                                        }

                                        // Keys found in the map take their new number; any other
                                        // key, including all keys when the map is empty, becomes
                                        // "1".
                                        if (m_settings.operatorkey)
                                        {
                                            string changedKeyValue;
                                            if (operatorKeyDictionary.TryGetValue(stem.OperatorKey, out changedKeyValue))
                                            {
                                                stem.OperatorKey = changedKeyValue;
                                            }
                                            else
                                            {
                                                stem.OperatorKey = "1";
                                            }
                                        }

                                        if (stem.ControlMeasurementDefinition != null)
                                        {
                                            foreach (V3p6.ControlMeasurementDefinitionType cmt in stem.ControlMeasurementDefinition)
                                            {
                                                if (cmt == null)
                                                {
                                                    continue;
                                                }

                                                if (m_settings.caliperid)
                                                {
                                                    cmt.CaliperID = null;
                                                }

                                                if (m_settings.caliperapplication)
                                                {
                                                    cmt.CaliperApplication = null;
                                                }

                                                // The measurer's contents are cleared through the
                                                // V3p6 overload that matches its type.
                                                if (m_settings.measurer)
                                                {
                                                    Anonymize(cmt.Measurer);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // With persondata, this pass clears personal and business fields regardless of the
                // individual flags. It leaves keys, names and dates as the first pass left them.
                if (m_settings.persondata && toolSchema.HarvestingQualityControl.Machine != null)
                {
                    for (int machineIndex = 0; machineIndex < toolSchema.HarvestingQualityControl.Machine.Length; ++machineIndex)
                    {
                        V3p6.MachineHarvestingQualityControlType m = toolSchema.HarvestingQualityControl.Machine[machineIndex];
                        if (m == null)
                        {
                            continue;
                        }

                        m.RegistrationNumber = null;
                        m.MachineOwnerID = String.Format("Anonymiserad_{0}", machineIndex + 1);

                        Anonymize(m.MachineOwner);
                        Anonymize(m.LoggingContractor);
                        Anonymize(m.OperatorDefinition);

                        // Species groups are cleared at machine level, matching where this model
                        // keeps them.
                        if (m.SpeciesGroupDefinition != null)
                        {
                            foreach (V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType sp in m.SpeciesGroupDefinition)
                            {
                                if (sp == null)
                                {
                                    continue;
                                }

                                Anonymize(sp.LoggingOrganisation);
                            }
                        }

                        if (m.Items != null)
                        {
                            foreach (var item in m.Items)
                            {
                                V3p6.ControlValuesType cvt = item as V3p6.ControlValuesType;
                                if (cvt == null)
                                {
                                    continue;
                                }

                                // ProductDefinition
                                if (cvt.ProductDefinition != null)
                                {
                                    foreach (V3p6.ProductDefinitionMachineHarvestingQualityControlType p in cvt.ProductDefinition)
                                    {
                                        if (p == null)
                                        {
                                            continue;
                                        }

                                        if (p.Item is V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)
                                        {
                                            V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType cp = p.Item as V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType;

                                            if (cp == null)
                                            {
                                                continue;
                                            }

                                            // Only buyer, organisation and destination are cleared
                                            // here, and only for classified products.
                                            cp.ProductBuyer = null;
                                            cp.LoggingOrganisation = null;
                                            cp.ProductDestination = null;
                                        }
                                    }
                                }

                                // ObjectDefinition
                                if (cvt.ObjectDefinition != null)
                                {
                                    foreach (V3p6.ObjectDefinitionMachineType o in cvt.ObjectDefinition)
                                    {
                                        if (o == null)
                                        {
                                            continue;
                                        }

                                        // Object organisation, forest owner and auditing
                                        // organisation are cleared unconditionally in this pass.
                                        o.LoggingOrganisation = null;
                                        o.ForestOwner = null;
                                        o.AuditingOrganisation = null;
                                    }
                                }

                                if (cvt.Stem != null)
                                {
                                    foreach (V3p6.StemHarvestingQualityControlType stem in cvt.Stem)
                                    {
                                        if (stem == null)
                                        {
                                            continue;
                                        }

                                        if (stem.ControlMeasurementDefinition != null)
                                        {
                                            foreach (V3p6.ControlMeasurementDefinitionType cmt in stem.ControlMeasurementDefinition)
                                            {
                                                if (cmt == null)
                                                {
                                                    continue;
                                                }

                                                Anonymize(cmt.Measurer);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Serializes the edited model and validates it with the v3p6 schema files when they
            // exist.
            return Validate(CreateStream(toolSchema.HarvestingQualityControl), "v3p6");
        }

        /// <summary>
        /// Same rules as the v2p1 matrix helper: strings are set to "0", and the bucking criterion
        /// is changed only when it is marked as specified.
        /// </summary>
        private void Anonymize(V3p6.ProductMatrixItemType[] xs)
        {
            if (xs == null) return;

            foreach (var x in xs)
            {
                if (x == null) continue;

                if (m_settings.productmatrixesproductmatrixitemprice)
                    x.Price = "0";

                if (m_settings.productmatrixesproductmatrixitemdistribution)
                    x.Distribution = "0";

                if (m_settings.productmatrixesproductmatrixitemlimitation)
                    x.Limitation = "0";

                if (m_settings.productmatrixesproductmatrixitembuckingcriteria && x.BuckingCriteriaSpecified)
                    x.BuckingCriteria = V3p6.BuckingCriteriaType.Item000;
            }
        }

        /// <summary>
        /// Positional labels for OperatorUserID plus cleared contact details; OperatorKey is left
        /// for AnonymizeOperatorKey.
        /// </summary>
        private static void Anonymize(V3p6.OperatorDefinitionType[] xs)
        {
            if (xs == null) return;

            for (int i = 0; i < xs.Length; i++)
            {
                V3p6.OperatorDefinitionType x = xs[i];
                if (x == null)
                    continue;

                Anonymize(x.ContactInformation);

                if (x.OperatorUserID != null)
                    x.OperatorUserID.Value = "Anonymiserad_" + (i + 1).ToString();
            }
        }

        /// <summary>
        /// Maps old to new keys by array position, skipping nulls without reusing their numbers. A
        /// shared key among operators makes Add throw.
        /// </summary>
        private static Dictionary<string, string> AnonymizeOperatorKey(V3p6.OperatorDefinitionType[] xs)
        {
            Dictionary<string, string> operatorDictionary = new Dictionary<string, string>();

            if (xs == null)
            {
                return operatorDictionary;
            }

            for (int i = 0; i < xs.Length; i++)
            {
                V3p6.OperatorDefinitionType x = xs[i];
                if (x == null)
                {
                    continue;
                }

                string newOperatorKey = (i + 1).ToString();

                operatorDictionary.Add(x.OperatorKey, newOperatorKey);
                // Overwritten only after the old value has been stored as the map key.
                x.OperatorKey = newOperatorKey;
            }

            return operatorDictionary;
        }

        /// <summary>
        /// Keeps the organisation element and clears its contact details, District and Team.
        /// </summary>
        private static void Anonymize(V3p6.LoggingOrganisationType x)
        {
            if (x == null) return;

            Anonymize(x.ContactInformation);
            x.District = null;
            x.Team = null;
        }


        /// <summary>
        /// Nulls the eight contact fields while keeping the element itself.
        /// </summary>
        private static void Anonymize(V3p6.ContactInformationType x)
        {
            if (x == null) return;

            x.Address = null;
            x.BusinessID = null;
            x.BusinessName = null;
            x.Email = null;
            x.Fax = null;
            x.FirstName = null;
            x.LastName = null;
            x.Phone = null;

        }

        #endregion
    }
}
