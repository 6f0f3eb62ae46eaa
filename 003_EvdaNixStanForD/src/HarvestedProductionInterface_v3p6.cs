/*
 * Wraps one harvested-production document, built in memory for simulated output or loaded from an
 * .hpr/.hprz file, and converts, merges, summarises and saves it. Building runs
 * InitHarvestedProductionHeader, AddMachine and AddAssortments, then adds stems through
 * NewSingleTreeProcessedStemType with AddStem or StemList and FinalizeStems, then
 * SaveHarvestedProduction_v3p6. Two static dictionaries, shared by all instances, map species
 * codes and assortment ids to keys; species and product creation fill them and stem creation reads
 * them, so assortments must come before stems. GetNextStem and GetStemList turn stored stems into
 * Stem objects using cursor fields, CreateProductionSummaries caches per-product, per-species and
 * per-operator totals for machine 0, and AddHpr merges another file into machine 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvdaNix.Helpers;
using EvdaNix.StanForD.Dto;
using HarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType;
using MachineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineType;
using MachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineHarvestedProductionType;
using MessageHeaderType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageHeaderType;
using MachineCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineCategoryType;
using ContactInformationType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContactInformationType;
using MachineBaseModelType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MachineBaseModelType;
using CoordinatesType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CoordinatesType;
using UserIDType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.UserIDType;
using SpeciesGroupDefinitionWithDetailsAndKeyType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionWithDetailsAndKeyType;
using SpeciesGroupDefinitionWithDetailsType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SpeciesGroupDefinitionWithDetailsType;
using BarkFunctionCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionCategoryType;
using SwedishZaccoType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SwedishZaccoType;
using DBHHeightType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DBHHeightType;
using OperatorDefinitionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.OperatorDefinitionType;
using ObjectDefinitionMachineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ObjectDefinitionMachineType;
using ContractNumberType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ContractNumberType;
using ForestCertificationType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ForestCertificationType;
using LoggingFormType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LoggingFormType;
using RealEstateIDObjectType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.RealEstateIDObjectType;
using ExtensionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ExtensionType;
using SubObjectDefinitionMachineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SubObjectDefinitionMachineType;
using CountryCodeType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CountryCodeType;
using CountryCodeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CountryCodeCategoryType;
using StemHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemHarvestedProductionType;
using SingleTreeProcessedStemType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.SingleTreeProcessedStemType;
using MultiTreeProcessedStemType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MultiTreeProcessedStemType;
using ReferenceDiameterType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ReferenceDiameterType;
using StemDiametersType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemDiametersType;
using DiameterCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterCategoryType;
using DiameterMeasurementCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterMeasurementCategory;
using DiameterValueType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterValueType;
using LogHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogHarvestedProductionType;
using LogDiameterType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogDiameterType;
using LogDiameterCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogDiameterCategoryType;
using LogMeasurementType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogMeasurementType;
using LogVolumeType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogVolumeType;
using LogVolumeCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogVolumeCategoryType;
using LogMeasurementCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LogMeasurementCategoryType;
using CuttingCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CuttingCategoryType;
using CuttingReasonType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.CuttingReasonType;
using ProductDefinitionMachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductDefinitionMachineHarvestedProductionType;
using ClassifiedProductDefinitionMachineHarvestedProductionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType;
using UnclassifiedProductDefinitionMachineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.UnclassifiedProductDefinitionMachineType;
using ProductMatrixItemType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixItemType;
using BuckingCriteriaType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.BuckingCriteriaType;
using InfoType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.InfoType;
using DiameterClassesType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassesType;
using DiameterClassCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassCategoryType;
using DiameterClassType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterClassType;
using LengthClassType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthClassType;
using DistributionCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DistributionCategoryType;
using LimitationCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationCategoryType;
using LimitationResultType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationResultType;
using ProductConditionType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductConditionType;
using VolumeDiameterAdjustmentType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterAdjustmentType;
using VolumeLengthCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeLengthCategoryType;
using VolumeDiameterCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryType;
using ProcessingCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProcessingCategoryType;
using StemGradeType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.StemGradeType;
using GradeValueType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.GradeValueType;
using WeightUnitType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.WeightUnitType;
using AreaUnitType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.AreaUnitType;
using DiameterUnitType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterUnitType;
using LengthUnitType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthUnitType;
using VolumeUnitType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeUnitType;
using Skogforsk2004ScotsPineType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.Skogforsk2004ScotsPineType;
using MessageCategoryType = EvdaNix.Schema.StanForD.StanForD2010.V3p6.MessageCategoryType;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Gränssnitt mot Stanford Harvested Production
    /// </summary>
    public class HarvestedProductionInterface_v3p6
    {

        /// <summary>
        /// The wrapped document that every member reads or mutates. The parameterless constructor
        /// fills it with a header; the filename constructor assigns it only when the extension
        /// check in LoadHarvestedProductionFile_v3p6 passes, and otherwise leaves it null.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType m_HarvestedProduction;

        /// <summary>
        /// Collects the warnings and errors raised while stems are read back. It is emptied by
        /// ClearMessages and at the start of GetStemList, but not by GetNextStem, so messages from
        /// repeated iterations pile up.
        /// </summary>
        private readonly StandForDNETMessageList m_MessageList = new StandForDNETMessageList();

        /// <summary>
        /// Kept only so that messages can name the file they refer to.
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Cursor for GetNextStem: the machine whose stems are being returned. It is reset to 0
        /// when iteration finishes and by GetStemList.
        /// </summary>
        private int m_CurrentMachineIndex;
        /// <summary>
        /// Index of the next stem to return within the current machine. GetNextStem post-increments
        /// it after each returned stem and sets it back to 0 whenever it moves to another machine.
        /// </summary>
        private int m_CurrentStemIndex;
        /// <summary>
        /// Running count of Stem objects created by GetStem, passed to each new Stem and used in
        /// messages. It keeps counting across machines until the cursor is reset.
        /// </summary>
        private int m_StemCount;

        /// <summary>
        /// Stems a caller collects before FinalizeStems copies them into machine 0 in one step,
        /// which avoids rebuilding the Stem array once per stem as AddStem does.
        /// </summary>
        private List<StemHarvestedProductionType> m_StemList;

        /// <summary>
        /// Per-species key-figure settings (timber and wood-fault product code prefixes and a
        /// diameter limit) that CreateProductionSummaries reads. GetKeyFigureDtos and
        /// GetDriverKeyFigureDtos refuse to run while it is null.
        /// </summary>
        private KeyFigureDefinition m_KeyFigureDefinition;

        /// <summary>
        /// Per-product totals built by CreateProductionSummaries. A non-null value also marks the
        /// summaries as done: later calls return at once and never recompute.
        /// </summary>
        private List<ProductionPerProductDto> m_ListProductionPerProductDto;
        /// <summary>
        /// One entry per species user ID, holding stem, log, volume and timber/wood-fault totals
        /// over all operators.
        /// </summary>
        private List<ExtendedKeyFigureDto> m_ListKeyFigureDto;
        /// <summary>
        /// One entry per species user ID and operator key pair, holding the same totals as the
        /// species entries split by operator.
        /// </summary>
        private List<ExtendedDriverKeyFigureDto> m_ListDriverKeyFigureDto;
        /// <summary>
        /// Species that still have a product entry once empty products have been removed at the end
        /// of the summary run.
        /// </summary>
        private List<SpeciesDto> m_ListSpeciesDto;

        #region ******** Laddar i hpr-filerna
        /// <summary>
        /// Initiates the Harvestedproduction header
        /// </summary>
        public HarvestedProductionInterface_v3p6()
        {
            // Only the header is created here; Machine stays null until AddMachine or the
            // NumberOfMachines setter adds machines.
            InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads the given HarvestedProduction file
        /// </summary>
        public HarvestedProductionInterface_v3p6(string filename)
        {
            // The header is not initialised here, so the loaded file supplies all header data.
            LoadHarvestedProductionFile_v3p6(filename);
        }
        #endregion

        #region ******** Egenskaper

        /// <summary>
        /// Returns/Sets the HarvestedProduction file.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p6.HarvestedProductionType HarvestedProduction
        {
            get => m_HarvestedProduction;
            set => m_HarvestedProduction = value;
        }

        /// <summary>
        /// Returns/Sets the number of Machine elements in the HarvestedProduc file. 
        /// </summary>
        public int NumberOfMachines
        {
            get
            {
                // A document with no Machine array reports zero machines instead of throwing.
                return m_HarvestedProduction.Machine?.Length ?? 0;
            }

            set
            {
                // With no Machine array yet, an array of exactly value machines is created and
                // each slot gets a default machine, so no slot is left null. A value of 0 gives an
                // empty array.
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];

                    for (int ix = 0; ix < m_HarvestedProduction.Machine.Length; ix++)
                    {
                        m_HarvestedProduction.Machine[ix] = NewMachineHarvestedProductionType();
                    }
                }
                else if (m_HarvestedProduction.Machine.Length > value)
                {
                    // Shrinking keeps the first value machines in order and drops the rest,
                    // including their stems and definitions.
                    MachineHarvestedProductionType[] machines = new MachineHarvestedProductionType[value];

                    System.Array.Copy(m_HarvestedProduction.Machine, machines, value);

                    m_HarvestedProduction.Machine = machines;
                }
                else
                {
                    // Growing appends default machines one at a time through AddMachine; each call
                    // rebuilds the array. When value equals the current length neither loop nor
                    // copy runs and nothing changes.
                    while (m_HarvestedProduction.Machine.Length < value)
                    {
                        AddMachine();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a List of Messages in this HarvestedProductionfile.
        /// </summary>
        public List<StandForDNETMessage> Messages => m_MessageList.Messages;

        #endregion

        #region ******** Metoder

        /// <summary>
        /// Rensar listan med meddelanden
        /// </summary>
        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }
        #region ******** Hanterar HarvestedProductionfilen

        /// <summary>
        /// Läser in en HarvestedProductionfil.
        /// </summary>
        /// <param name="filename">Namn på HarvestedProductionfil</param>
        public void LoadHarvestedProductionFile_v3p6(string filename)
        {
            // The name is stored before loading so messages can refer to it even if loading
            // throws.
            m_FileName = filename;

            try
            {
                // Path.GetExtension returns the extension with its dot, which is lower-cased here.
                // StartsWith accepts both ".hpr" and ".hprz"; any other extension, or none, leaves
                // the document unchanged without an error.
                if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                {
                    m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(filename);
                }
            }
            catch
            {
                throw new Exception();
            }
        }


        /// <summary>
        /// Läser in en HarvestedProductionfil.
        /// </summary>
        /// <param name="filename">Namn på HarvestedProductionfil</param>
        public void LoadHarvestedProductionFile_v3p6(Stream data, string filename)
        {
            // The name is used only to pick the loader flag and for messages; the data itself
            // comes from the stream.
            m_FileName = filename;

            // The flag passed to the loader is true only for names whose extension starts with
            // ".hprz"; ".hpr" and every other extension pass false. Unlike the path overload, no
            // extension is rejected and load errors propagate unchanged.
            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
            {
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, true);
            }
            else
            {
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, false);
            }

        }

        /// <summary>
        /// Skriver till en xml-fil av typen StanForD2010HarvestedProduction
        /// </summary>
        /// <param name="filename">Namn på HarvestedProductionfil</param>
        /// <returns>Meddelande om filskrivning</returns>
        public string SaveHarvestedProduction_v3p6(string filename)
        {
            string message;

            // A blank or whitespace-only name returns an explanatory message without writing
            // anything; a null name throws at Trim.
            if (filename.Trim() == "")
            {
                message = "Inget filnamn angivet. Operationen avbryts";
            }
            else
            {
                //Säkra att rätt filändelse används
                if (Path.GetExtension(filename).ToLower() != ".hpr")
                {
                    // Any other extension is replaced, including ".hprz", so "out.xml" is saved as
                    // "out.hpr" and "out" becomes "out.hpr". The returned message shows the final
                    // name.
                    filename = Path.ChangeExtension(filename, ".hpr");
                }

                //Kolla om katalogen finns
                var directory = Path.GetDirectoryName(filename);
                // A bare file name has an empty directory part and is written to the current
                // directory. Directory.CreateDirectory also creates any missing parent folders.
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // The version and its date are overwritten on every save, so a loaded document of
                // another version is stamped as this version when written.
                m_HarvestedProduction.version = "3.6";
                m_HarvestedProduction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_HarvestedProduction.version);

                var isSerializer = new System.Xml.Serialization.XmlSerializer(m_HarvestedProduction.GetType());
                // The writer is created before the try block, so an invalid path or access error
                // here propagates to the caller instead of being returned as text. An existing
                // file is overwritten (append is false).
                var textWriter   = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));

                System.Xml.Serialization.XmlSerializerNamespaces emptyNamepaces;
                (emptyNamepaces = new System.Xml.Serialization.XmlSerializerNamespaces()).Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                try
                {
                    isSerializer.Serialize(textWriter, m_HarvestedProduction, emptyNamepaces);
                    message = $"{filename} skapad.";
                }
                catch (Exception ex)
                {
                    // Serialization errors are returned as text instead of thrown; the finally
                    // block still closes the writer, so a partly written file can be left on disk.
                    return ex.ToString();
                }
                finally
                {
                    textWriter.Close();
                }
            }

            // Holds either the blank-name text or the confirmation naming the written file.
            return message;
        }
        #endregion

        #region ******** Propertyer
        private string _ValidationMessage;
        public string ValidationMessage { get => _ValidationMessage; set => _ValidationMessage = value; }
        #endregion

        #region ******** Skapande av element i HarvestedProductionfilen

        // ******** Skapande av element i HarvestedProductionfilen

        public List<MachineTypeObject_v3p6> GetMachineTypeObject()
        {
            // A new list of six machine categories with Swedish display names is built on every
            // call, so callers may change it freely.
            var mtos = new List<MachineTypeObject_v3p6>();

            mtos.Add(new MachineTypeObject_v3p6() { Name = "Skördare", value = MachineCategoryType.Harvester });
            mtos.Add(new MachineTypeObject_v3p6() { Name = "Skotare", value = MachineCategoryType.Forwarder });
            mtos.Add(new MachineTypeObject_v3p6() { Name = "Buntare", value = MachineCategoryType.Baler });
            mtos.Add(new MachineTypeObject_v3p6() { Name = "Drivare", value = MachineCategoryType.ProcessorHead });
            mtos.Add(new MachineTypeObject_v3p6() { Name = "Markberedare", value = MachineCategoryType.Scarifier });
            mtos.Add(new MachineTypeObject_v3p6() { Name = "Annan", value = MachineCategoryType.Other });
            return mtos;
        }
        /// <summary>
        /// Appends one default machine and returns it so the caller can fill it in. The Machine
        /// array is replaced by a new array, so any reference to the old array no longer sees later
        /// machines.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            MachineHarvestedProductionType machine = NewMachineHarvestedProductionType();
            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = machine;
            }
            else
            {
                List<MachineHarvestedProductionType> list = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                list.Add(machine);
                m_HarvestedProduction.Machine = list.ToArray();
            }
            return machine;
        }

        /// <summary>
        /// Builds a machine with placeholder identity values and one object and one operator
        /// definition, both keyed "1", which the keys hard-coded in NewSingleTreeProcessedStemType
        /// refer to.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            MachineHarvestedProductionType machine = new MachineHarvestedProductionType();

            // The key ends with the current time to the second, so machines created within the
            // same second get the same key; AddHpr compares machine keys to choose its merge mode.
            machine.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");
            machine.MachineUserID = new UserIDType { Value = "SimulationMachine" };
            machine.MachineOwnerID = "SimulationMachineOwner";
            machine.MachineApplicationVersion = "1";
            machine.MachineBaseManufacturer = "1";
            machine.MachineBaseModel = new MachineBaseModelType() { Value = "1" };
            machine.MachineOwner = new ContactInformationType();
            machine.LoggingContractor = new ContactInformationType();

            machine.ObjectDefinition = new ObjectDefinitionMachineType[1];
            machine.ObjectDefinition[0] = NewObjectDefinitionMachineType();

            machine.OperatorDefinition = new OperatorDefinitionType[1];
            machine.OperatorDefinition[0] = NewOperatorDefinitionType();

            return machine;
        }

        public CoordinatesType NewCoordinatesType()
        {
            var retType = new CoordinatesType();

            retType.Latitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LatitudeType();
            retType.Longitude = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LongitudeType();

            return retType;
        }

        /// <summary>
        /// Builds one species group definition per distinct species code, in order of first
        /// appearance. The first pass numbers the codes, replacing the static map that stems and
        /// products look up; the second pass creates the definitions. Because the map is static, a
        /// call from any instance renumbers keys for all of them.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            var speciesgroupdefinitionList = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();

            // A fresh map is created on every call, so keys from earlier calls are lost; only
            // codes in this list resolve afterwards.
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();

            // Keys are "1", "2", ... in order of first appearance, case-insensitively. Codes
            // "tall", "GRAN", "Tall" give TALL → "1" and GRAN → "2". A null SpecieCode throws at
            // ToUpperInvariant.
            int iKey = 1;
            foreach (Assortment assortment in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode.ToUpperInvariant()))
                {
                    m_SpecieGroupKeyDictionary.Add(assortment.SpecieCode.ToUpperInvariant(), iKey.ToString());
                    iKey += 1;
                }
            }

            iKey = 0;
            // Assortments whose species already has a definition are skipped, so only the first
            // assortment of each species decides its name, user ID and bark function.
            foreach (Assortment assortment in assortmentList)
            {
                // The lookup is by the numbered key, so two assortments with codes differing only
                // in case share one definition.
                var exists = speciesgroupdefinitionList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpperInvariant()]);
                if (exists == null)
                {
                    var speciesgroupdefinition = new SpeciesGroupDefinitionWithDetailsAndKeyType()
                    {

                        SpeciesGroupModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType() { Value = DateTime.Now }
                    };

                    // SpeciesGroupKey måste vara unik för varje Species i hpr-filen
                    speciesgroupdefinition.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpperInvariant()];

                    // Taken from the first assortment of the species; later assortments with other
                    // names for the same code do not change it.
                    speciesgroupdefinition.SpeciesGroupName = assortment.SpecieName;

                    speciesgroupdefinition.SpeciesGroupUserID = new UserIDType();
                    // The user ID keeps the code exactly as written, not upper-cased; an empty
                    // code falls back to the species name. GetStem copies this value back into
                    // Stem.SpecieCode.
                    if (assortment.SpecieCode != "")
                    {
                        // Och speciesId ska vara Skoghögskolans speciescode (kr).
                        speciesgroupdefinition.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    }
                    else
                    {
                        speciesgroupdefinition.SpeciesGroupUserID.Value = assortment.SpecieName;
                    }


                    speciesgroupdefinition.DBHHeight = new DBHHeightType() { Value = (120).ToString() };

                    speciesgroupdefinition.BarkFunction = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.BarkFunctionType();

                    // Maps the assortment's bark function onto the schema category. Only the two
                    // cases below that set Item carry parameters, and GetStem reads parameters
                    // only from definitions whose Item is set.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            {
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                                break;
                            }

                        case BarkFunctionCategory.None:
                            {
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                                break;
                            }

                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            {
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                                break;
                            }

                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            {
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;

                                // LatitudeSpecified must be true, or XmlSerializer omits Latitude
                                // from the output.
                                var sf2004ScotsPine = new Skogforsk2004ScotsPineType();
                                sf2004ScotsPine.Latitude = assortment.Barklat;
                                sf2004ScotsPine.LatitudeSpecified = true;

                                speciesgroupdefinition.BarkFunction.Item = sf2004ScotsPine;
                                break;
                            }

                        case BarkFunctionCategory.SwedishZacco:
                            {
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;

                                var szaccofactors = new SwedishZaccoType();

                                // Both parameters come from the assortment's bark parameter table
                                // at its SpeciesIndex and are scaled down: par1 250 gives
                                // ConstantA 2.5 and par2 125 gives FactorB 0.0125. GetStem
                                // multiplies by the same factors when reading back.
                                szaccofactors.ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100M;
                                szaccofactors.FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000M;

                                speciesgroupdefinition.BarkFunction.Item = szaccofactors;
                                break;
                            }

                        default:
                            {
                                // Any bark function not listed above is written as None with no
                                // parameters.
                                speciesgroupdefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                                break;
                            }
                    }

                    speciesgroupdefinitionList.Add(speciesgroupdefinition);
                }
            }

            return speciesgroupdefinitionList.ToArray();
        }

        /// <summary>
        /// Placeholder operator keyed "1" with an empty contact record. The summary driver figures
        /// read names from that contact record, so operators made here appear with empty first and
        /// last names.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            var operatorDefinition = new OperatorDefinitionType();
            operatorDefinition.ContactInformation = new ContactInformationType();
            operatorDefinition.OperatorUserID = new UserIDType();

            operatorDefinition.OperatorKey = "1";
            operatorDefinition.OperatorUserID.Value = "SimOperator";

            return operatorDefinition;
        }

        /// <summary>
        /// Placeholder object keyed "1", matching the ObjectKey that NewSingleTreeProcessedStemType
        /// writes into every stem. The certification array has one slot that is left null.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            var objectDefinitionMachineType = new ObjectDefinitionMachineType();

            objectDefinitionMachineType.ContractNumber = new ContractNumberType();
            objectDefinitionMachineType.ForestCertification = new ForestCertificationType[1];
            objectDefinitionMachineType.LoggingForm = new LoggingFormType();
            objectDefinitionMachineType.ObjectUserID = new UserIDType();
            objectDefinitionMachineType.RealEstateIDObject = new RealEstateIDObjectType();

            // The object start date is the time of creation, not a date from the simulated data.
            objectDefinitionMachineType.StartDate = DateTime.Now;
            objectDefinitionMachineType.ObjectKey = "1";

            return objectDefinitionMachineType;
        }

        public ExtensionType NewExtensionType()
        {
            // The single element slot is left null for the caller to fill.
            var ext = new ExtensionType();
            ext.Any = new System.Xml.XmlElement[1];

            return ext;
        }

        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            // Empty sub-parts are created so callers can set properties on them without null
            // checks.
            var subobjectdefinitionmachinetype = new SubObjectDefinitionMachineType();

            subobjectdefinitionmachinetype.LoggingForm = new LoggingFormType();
            subobjectdefinitionmachinetype.RealEstateIDSubObject = new RealEstateIDObjectType();
            subobjectdefinitionmachinetype.SubObjectUserID = new UserIDType();

            return subobjectdefinitionmachinetype;
        }

        // ******** Processella maskiner
        private static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Replaces the whole document, dropping any machines and stems already in it. Units are
        /// fixed here (cm for diameter and length, kg, ha, m3sob) and all values written by the
        /// builders below are expressed in them.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new HarvestedProductionType();

            m_HarvestedProduction.messageType = MessageCategoryType.Item10;

            m_HarvestedProduction.areaUnit = AreaUnitType.ha;
            m_HarvestedProduction.diameterUnit = DiameterUnitType.cm;
            m_HarvestedProduction.lengthUnit = LengthUnitType.cm;
            m_HarvestedProduction.weightUnit = WeightUnitType.kg;
            m_HarvestedProduction.volumeUnit = VolumeUnitType.m3sob;
            m_HarvestedProduction.version = "3.6";
            m_HarvestedProduction.versionDate = new DateTime(2018, 12, 09);

            var header = new MessageHeaderType();
            // Creation and modification dates are both set to the time of this call.
            header.CreationDate = DateTime.Now;
            header.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType();
            header.ModificationDate.Value = DateTime.Now;
            header.ApplicationVersionCreated = "StanForDNET";
            header.ApplicationVersionModified = "";
            header.CountryCode = new CountryCodeType
            {
                Value = 752.ToString(),
                countryCodeCategory = CountryCodeCategoryType.ISO3166alpha3,
                countryCodeCategorySpecified = true
            };

            m_HarvestedProduction.HarvestedProductionHeader = header;

        }

        /// <summary>
        /// Builds a single-tree stem from a simulated Stem and its log outcome. Static, so it can
        /// only reach the shared key maps: the species key comes from the species map and each
        /// log's product key from the product map. Both are filled by AddAssortments, which must
        /// therefore run first, or raw codes and ids are written instead.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall)
        {
            var stemType = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };

            // Upper-cased to match the way the species map stores codes; an unmapped code is
            // written as the key itself.
            stemType.SpeciesGroupKey = m_SpecieGroupKeyDictionary.ContainsKey(stem.SpecieCode.ToUpper())
                ? m_SpecieGroupKeyDictionary[stem.SpecieCode.ToUpper()]
                : stem.SpecieCode;

            stemType.ObjectKey = "1";
            // Matches the operator that NewOperatorDefinitionType creates for every default
            // machine.
            stemType.OperatorKey = "1";
            stemType.StemNumber = stem.Stamnummer.ToString();
            stemType.ProcessingCategory = ProcessingCategoryType.SingleTreeProcessing;

            // The DBH string is used for DBH, the reference height and the reference value alike.
            var processedStem = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(),
                ReferenceDiameter = new ReferenceDiameterType
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };

            var gradeList = new List<StemGradeType>();

            // StemGrade
            foreach (QualityRecord rec in stem.QualityList)
            {
                var gradeType = new StemGradeType();

                var gradeValue = new GradeValueType
                {
                    gradeStartPosition = Math.Max(rec.start, 0).ToString(),
                    Value = rec.quality.ToString()
                };

                gradeType.GradeValue = gradeValue;

                gradeList.Add(gradeType);
            }

            processedStem.StemGrade = gradeList.ToArray();

            // The diameter profile is written only when the stem has one. GetStem returns null for
            // a single-tree stem without StemDiameters, so stems written without diameters cannot
            // be read back by it.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                // StemDiameters
                var stemDiametersType = new StemDiametersType();
                stemDiametersType.DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString();
                stemDiametersType.DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString();
                stemDiametersType.diameterCategory = DiameterCategoryType.ducOverBarkAllCrossSectionAreaOneDiameter;

                stemDiametersType.DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count];
                // Value i is written at position i * 10, so the third value (i = 2) sits at "20".
                // GetStem relies on this spacing when it sets the stem height to count * 10.
                for (int iNDia = 0; iNDia < stem.DiameterPerDmOb.Count; iNDia++)
                {
                    stemDiametersType.DiameterValue[iNDia] = new DiameterValueType
                    {
                        Value = stem.DiameterPerDmOb[iNDia].ToString(),
                        diameterPosition = (iNDia * 10).ToString(),
                        diameterMeasurementCategory = DiameterMeasurementCategory.inManeuveringPulPosition
                    };
                }

                processedStem.StemDiameters = stemDiametersType;
            }

            var logs = new List<Log>();
            // Logs are taken in outcome order; GetLogTypeList numbers them from "1" in that order.
            for (int n = 0; n < utfall.NrOfLogs; n++)
            {
                logs.Add(utfall.GetLog(n));

            }
            processedStem.Log = GetLogTypeList(logs);

            stemType.Item = processedStem;

            return stemType;
        }

        /// <summary>
        /// Appends one stem to the given machine by rebuilding its Stem array. Only the upper bound
        /// is checked: a negative index throws from the array access, and a null Machine array
        /// throws a NullReferenceException.
        /// </summary>
        public void AddStem(int machineIndex, StemHarvestedProductionType stemType)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            if (machine.Stem == null)
            {
                machine.Stem = new StemHarvestedProductionType[1];
                machine.Stem[0] = stemType;
            }
            else
            {
                var list = new List<StemHarvestedProductionType>(machine.Stem);
                list.Add(stemType);
                machine.Stem = list.ToArray();
            }
        }

        /// <summary>
        /// Created on first read, so callers can add to it without a null check. The setter may
        /// replace it, including with null, which the next read turns into a new empty list.
        /// </summary>
        public List<StemHarvestedProductionType> StemList
        {
            get
            {
                if (m_StemList == null)
                {
                    m_StemList = new List<StemHarvestedProductionType>();
                }
                return m_StemList;
            }
            set
            {
                m_StemList = value;
            }
        }

        /// <summary>
        /// Overwrites machine 0's stems with the list, discarding any stems added there through
        /// AddStem. Machine 0 must exist.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// Writes species definitions and then one product per assortment into the given machine.
        /// Every call replaces the machine's species definitions and renumbers the shared species
        /// map from this list alone, so products from an earlier call keep keys from the earlier
        /// numbering.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            if (machineIndex >= m_HarvestedProduction.Machine.Length)
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            // Lägg först in assortimentens namn och artgrupper
            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            // Och sedan assortimenten
            foreach (Assortment assortment in assortmentList)
            {
                // Duplicates are checked by product user ID against the target machine's
                // definitions.
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
                else
                {
                    // Duplicates are detected by comparing ProductUserID with the assortment id as
                    // text. Unclassified definitions give null and never match. Once the first
                    // product is added, ProductDefinition is non-null, so a repeated id later in
                    // the same list is skipped.
                    var existingProduct = m_HarvestedProduction.Machine[machineIndex].ProductDefinition.FirstOrDefault(x => (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductUserID.Value == assortment.AssortmentId.ToString()); // Assortment er en Integer

                    if (existingProduct == null)
                    {
                        AddAssortment(machineIndex, assortment);
                    }
                }
            }


        }

        /// <summary>
        /// Replaces, rather than merges, the machine's species definitions and the shared species
        /// map.
        /// </summary>
        public void SetSpeciesGroupDefinition(int machineIndex, List<Assortment> assortmentList)
        {
            MachineHarvestedProductionType machine;

            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            machine.SpeciesGroupDefinition = NewSpeciesGroupDefinitionMachineType(assortmentList);
        }
        /// <summary>
        /// Appends a product without any duplicate check; AddAssortments does that check before
        /// calling here.
        /// </summary>
        public void AddAssortment(int machineIndex, Assortment assortment)
        {
            MachineHarvestedProductionType machine;

            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            if (machine.ProductDefinition == null)
            {
                machine.ProductDefinition = new ProductDefinitionMachineHarvestedProductionType[1];
                machine.ProductDefinition[0] = NewProductDefinitionMachineMachineHarvestedProductionType(assortment);
            }
            else
            {
                var list = new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                list.Add(NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = list.ToArray();
            }
        }

        /// <summary>
        /// Converts one assortment into a classified product definition. ProductKey and
        /// ProductUserID are both the assortment id as text, and ProductInfo holds the assortment
        /// code, which the summary matches against timber and wood-fault code prefixes. The product
        /// is also registered in the static product map that GetLogTypeList reads.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            var productdefinitionmachinetype = new ProductDefinitionMachineHarvestedProductionType();

            productdefinitionmachinetype.ProductKey = assortment.AssortmentId.ToString();
            var classifiedproductDef = new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = assortment.AssortmentName,
                ProductInfo = new InfoType
                {
                    Value = assortment.AssortmentCode
                },
                ProductGroupName = assortment.ProductGroupName,
                ProductUserID = new UserIDType { Value = assortment.AssortmentId.ToString() }, // Assortment er en Integer
                ProductClass = assortment.ProductClass
            };

            // A destination is written only for a non-blank destination number, as a contact
            // record holding that number.
            if (!string.IsNullOrWhiteSpace(assortment.DestinationNo))
            {
                var ci = new ContactInformationType() { BusinessID = assortment.DestinationNo };
                classifiedproductDef.ProductDestination = new[] { ci };
            }

            // Points the product at the species definition made from the same code; a code absent
            // from the current species map is written raw and will not match any definition key.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode.ToUpperInvariant()))
            {
                classifiedproductDef.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpperInvariant()];
            }
            else
            {
                classifiedproductDef.SpeciesGroupKey = assortment.SpecieCode;
            }

            classifiedproductDef.CuttingWindowDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.CuttingWindowDefinitionType();
            classifiedproductDef.CuttingWindowDefinition.LowerLengthLimit = assortment.CutWindowLowerLimit.ToString();
            classifiedproductDef.CuttingWindowDefinition.UpperLengthLimit = assortment.CutWindowUpperLimit.ToString();

            // A maximum butt diameter of 0 is replaced by a fixed default; any other value is
            // written unchanged.
            classifiedproductDef.DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.DiameterDefinitionType
            {
                modificationRestricted = false,
                DiameterMAXButt = assortment.MaxRootDiameter == 0 ? "900" : assortment.MaxRootDiameter.ToString(),
                DiameterMINTop = assortment.MinTopDiameter.ToString()
            };

            classifiedproductDef.DiameterDefinition.DiameterClasses = new DiameterClassesType();
            // Diameter classes are under bark when the price excludes bark. The summary uses this
            // flag to choose which log diameter to classify.
            classifiedproductDef.DiameterDefinition.DiameterClasses.DiameterUnderBark = !assortment.PriceIncludingBark;

            classifiedproductDef.DiameterDefinition.DiameterClasses.DiameterClassMAX = assortment.MaxDiameter.ToString();
            classifiedproductDef.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            // One diameter class per price-matrix diameter, classified on the top diameter.
            classifiedproductDef.DiameterDefinition.DiameterClasses.DiameterClass = GetDiameterClasses(assortment.PriceMatrix);
            classifiedproductDef.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
            classifiedproductDef.LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthDefinitionType
            {
                modificationRestricted = false,
                LengthClass = GetLengthClasses(assortment.PriceMatrix),
                LengthClassMAX = assortment.MaxLength.ToString()
            };

            classifiedproductDef.LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LengthDistributionDefinitionType();
            classifiedproductDef.LengthDistributionDefinition.modificationRestricted = false;

            // Distribution types 1, 3 and 4 map to average distribution; every other value,
            // including 0, maps to specific distribution.
            switch (assortment.DistributionType)
            {
                case 1:
                case 3:
                case 4:
                    classifiedproductDef.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.dctAverage;
                    break;

                default:
                    classifiedproductDef.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.dctSpecific;
                    break;
            }

            // The cast converts the deviation to decimal for the schema field.
            classifiedproductDef.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            classifiedproductDef.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            classifiedproductDef.LengthDistributionDefinition.DistributionWithinProduct = assortment.DistributionWithinProduct;

            classifiedproductDef.LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.LimitationDefinitionType();

            // The category follows the limitation type and whether limits are counted as volume or
            // as number of logs; an unlisted type maps to no limitation.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    classifiedproductDef.LimitationDefinition.LimitationCategory = assortment.LimitationAsVolume ? LimitationCategoryType.Volumeperdiameterclassperproduct : LimitationCategoryType.Numberperdiameterclassperproduct;

                    break;
                case LimitationType.InLengthClass:
                    classifiedproductDef.LimitationDefinition.LimitationCategory = assortment.LimitationAsVolume ? LimitationCategoryType.Volumeperlengthclassperproduct : LimitationCategoryType.Numberperlengthclassperproduct;

                    break;
                case LimitationType.PerCell:
                    classifiedproductDef.LimitationDefinition.LimitationCategory = assortment.LimitationAsVolume ? LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies : LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;

                    break;
                case LimitationType.Total:
                    classifiedproductDef.LimitationDefinition.LimitationCategory = assortment.LimitationAsVolume ? LimitationCategoryType.Totalvolumem3perproduct : LimitationCategoryType.Totalnumberquantityperproduct;

                    break;
                default:
                    classifiedproductDef.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }

            // Actions not listed here map to no action.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    classifiedproductDef.LimitationDefinition.LimitationResult = LimitationResultType.lrtStopProduction;
                    break;

                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    classifiedproductDef.LimitationDefinition.LimitationResult = LimitationResultType.lrtStopProductionAndSetZeroPrice;
                    break;

                default:
                    classifiedproductDef.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }

            // FreeCutType 1 sets manual free bucking and 2 sets top-log free bucking; any other
            // value leaves both false.
            classifiedproductDef.ManualFreeBuck = assortment.FreeCutType == 1;
            classifiedproductDef.TopLogFreeBuck = assortment.FreeCutType == 2;

            classifiedproductDef.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ModificationDateType() { Value = DateTime.Now };

            // Permitted grades are built from the bits of the assortment's Quality by
            // GetPermittedGradesDefinitions.
            classifiedproductDef.PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.PermittedGradesDefinitionType
            {
                modificationRestricted = false,
                PermittedGradeNumber = GetPermittedGradesDefinitions(assortment),
                GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(),
                GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString()
            };

            classifiedproductDef.PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.PriceDefinitionType
            {
                modificationRestricted = false,
                VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.vdaVolume
            };

            // Every VolumeType maps to physical length in cm, as the switch has only a default
            // branch.
            switch (assortment.VolumeType)
            {
                default:
                    classifiedproductDef.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                    break;
            }

            classifiedproductDef.PriceDefinition.VolumeDiameterCategory = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.VolumeDiameterCategoryBaseType();
            // Three stere price types each have their own mapping; every other price type falls to
            // the default category.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    classifiedproductDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.vdcStereMetreEST;
                    break;

                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    classifiedproductDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.vdcStereMetreOverBarkTopDiameter;
                    break;

                default:
                    classifiedproductDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.vdcNorwegianCubicMetreOverBarkAllDiameters;
                    break;
            }
            // Volume is under bark when the price excludes bark, matching DiameterUnderBark above.
            classifiedproductDef.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;

            // Bucking conditions not listed here leave ProductCondition at its default value.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    classifiedproductDef.ProductCondition = ProductConditionType.Buckalways;
                    break;

                case BuckingConditions.Only_on_butt_log:
                    classifiedproductDef.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;

                case BuckingConditions.Never_on_butt_log:
                    classifiedproductDef.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }
            // The matrix items come from the same price matrix as the diameter and length classes,
            // so their class lower limits match those class definitions as text.
            classifiedproductDef.ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V3p6.ProductMatrixType
            {
                modificationRestrictedBuckingCriteria = false,
                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            productdefinitionmachinetype.Item = classifiedproductDef;

            // The first registration of an id wins. Because ProductKey is the id text itself, the
            // stored value equals its key: id 42 maps "42" to "42".
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
            {
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), productdefinitionmachinetype.ProductKey);
            }

            return productdefinitionmachinetype;
        }


        // ******** Inlästa maskiner
        public Stem GetNextStem()
        {
            // A missing Machine array is reported on every call, and the null return below follows
            // at once.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }

            // Also covers a cursor left past the end, for example after NumberOfMachines shrank
            // the array between calls.
            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // An empty machine is reported here before the cursor moves past it below.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
            }

            // When the current machine is exhausted or has no Stem array, the reader moves to the
            // next machine.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_CurrentStemIndex >= m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length)
            {
                m_CurrentMachineIndex += 1;
                m_CurrentStemIndex = 0;
            }

            // Moving past the last machine ends the iteration. With machines of 2 and 0 stems, the
            // third call moves to machine 1, finds it empty and recurses, and the recursive call
            // returns null here.
            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null; // FINISHED
            }
            else if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
                m_CurrentMachineIndex += 1;
                m_CurrentStemIndex = 0;
                return GetNextStem();
            }


            // The stem at the current index is converted and the index then advances, so the next
            // call continues with the following stem.
            return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
        }

        /// <summary>
        /// Converts one stored stem into a Stem, using the machine's species definitions for
        /// species and bark data. It returns null when the machine has no species definitions, the
        /// stem's species key is null or unknown, Item is null, or a single-tree stem has no
        /// StemDiameters. Multi-tree stems come back with only their species data filled in.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            // Make a dicationary to find the correct specie index
            int iSpec = 0;
            // Maps each distinct species key to its position in the definition array. Keys "1",
            // "3", "7" give indexes 0, 1, 2, so SpecieIndex is a position, not the key.
            var SpecieCodeIndexDictionary = new Dictionary<string, int>();

            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, m_CurrentMachineIndex, m_FileName);
                return null;
            }

            var specie = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);

            if (specie == null)
            {
                return null;
            }

            foreach (var item in machine.SpeciesGroupDefinition)
            {
                if (!SpecieCodeIndexDictionary.ContainsKey(item.SpeciesGroupKey))
                {
                    SpecieCodeIndexDictionary.Add(item.SpeciesGroupKey, iSpec++);
                }
            }

            // The counter advances even when the stem is rejected below, so the numbers passed to
            // accepted stems can have gaps.
            var st1 = new Stem(m_StemCount++) { StemIsOK = true };

            // Use the dictionary to find the correct index
            if (stemType.SpeciesGroupKey == null)
            {
                // Reports the counter value after the increment above.
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, m_StemCount, m_FileName);
                return null;
            }

            // The species code comes from the definition's user ID, which
            // NewSpeciesGroupDefinitionMachineType set to the original species code or to the
            // species name.
            st1.SpecieCode = ((SpeciesGroupDefinitionWithDetailsType)specie).SpeciesGroupUserID.Value;
            st1.SpecieIndex = SpecieCodeIndexDictionary[stemType.SpeciesGroupKey];

            st1.TradslagsNamn = specie.SpeciesGroupName;

            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName);
                st1.StemIsOK = false;
                return null;
            }

            if (stemType.Item is SingleTreeProcessedStemType singleTreeProcessedStem)
            {
                // DBH must be integer text, or int.Parse throws a FormatException.
                st1.DBH = int.Parse(singleTreeProcessedStem.DBH);

                if (singleTreeProcessedStem.StemDiameters == null)
                {
                    return null;
                }


                // Only definitions with this stem's key and a bark function Item are used.
                // Categories written without Item (None, German and the Norway spruce function)
                // never enter this block, so SetBarktype is not called for them.
                foreach (var item in machine.SpeciesGroupDefinition)
                {
                    if (((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction?.Item != null && item.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (item.SpeciesGroupKey == stemType.SpeciesGroupKey)
                        {
                            st1.SetBarktype((int)((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.barkFunctionCategory);
                        }

                        switch (((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:
                                // Inverse of the scaling used when writing: 2.5 * 100 gives 250.
                                // The cast to int truncates any extra decimals.
                                st1.VMR1 = (int)(((SwedishZaccoType)((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.Item).ConstantA * 100);
                                // Inverse of the scaling used when writing, e.g. 0.0125 * 10000
                                // gives 125.
                                st1.VMR2 = (int)(((SwedishZaccoType)((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.Item).FactorB * 10000);
                                break;

                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:

                                if (((Skogforsk2004ScotsPineType)((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.Item).LatitudeSpecified)
                                {
                                    // The cast truncates the latitude toward zero, so 63.8 becomes
                                    // 63.
                                    st1.SetLatitude((int)((Skogforsk2004ScotsPineType)((SpeciesGroupDefinitionWithDetailsType)item).BarkFunction.Item).Latitude);
                                }
                                break;
                        }
                    }
                }

                
                // These three checks only add messages; the stem is still converted and returned.
                if (st1.VMR1 == 0 && st1.VMR2 == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, m_FileName);
                }

                if (st1.Barklat == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, m_FileName);
                }

                if ((int)st1.Barktype == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, m_FileName);
                }

                // decimal.Parse uses the current culture, matching the culture-dependent ToString
                // that wrote these values in NewSingleTreeProcessedStemType when both run in the
                // same culture.
                st1.DiameterMeasuredEndHeight = decimal.Parse(singleTreeProcessedStem.StemDiameters.DiameterMeasuredEndHeight);
                st1.DiameterMeasuredStartHeight = decimal.Parse(singleTreeProcessedStem.StemDiameters.DiameterMeasuredStartHeight);


                // Diameters are read as 10 units apart, matching the i * 10 positions used when
                // writing, so 153 values give a height of 1530.
                st1.StemHeight = singleTreeProcessedStem.StemDiameters.DiameterValue.Length * 10;
                // An empty profile is reported and marks the stem not OK, but conversion continues
                // with height 0.
                if (singleTreeProcessedStem.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, m_StemCount, m_FileName);
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, m_StemCount, m_FileName);
                    st1.StemIsOK = false;
                }

                foreach (DiameterValueType diameter in singleTreeProcessedStem.StemDiameters.DiameterValue)
                {
                    // Each diameter must be integer text, or int.Parse throws a FormatException.
                    st1.DiameterPerDmOb.Add(int.Parse(diameter.Value));
                }

                // Calclate stem profile
                var StamProfil = new double[st1.DiameterPerDmOb.Count];
                // Each position is converted to under bark against one fixed reference diameter:
                // the value at index 10 when there are more than 10 values, otherwise the last
                // value (index 7 for 8 values).
                for (int iTop = 0; iTop < st1.DiameterPerDmOb.Count; iTop++)
                {
                    int diameter;
                    diameter = st1.DiameterPerDmOb.Count > 10 ? st1.GetDiaPerDmOb(10) : st1.GetDiaPerDmOb(st1.DiameterPerDmOb.Count - 1);

                    StamProfil[iTop] = (double)Stem.CalcDiaUnderBark(diameter, st1.DiameterPerDmOb[iTop], st1.VMR1, st1.VMR2, (decimal)st1.Barklat, st1.StemHeight, st1.Barktype);
                }

                st1.SetStamProfilUb(StamProfil);

                // Create Quality profile

                for (int ki = 0; ki < (singleTreeProcessedStem.StemGrade?.Length ?? 0); ki++)
                {
                    // Each record runs from its start to the next record's start, and the last one
                    // to the stem height. Starts 0 and 300 with grades 2 and 0 on a stem 1530 high
                    // give [0, 300) grade 2 and [300, 1530) grade 0.
                    var record = new QualityRecord { start = int.Parse(singleTreeProcessedStem.StemGrade[ki].GradeValue.gradeStartPosition) };

                    // Grades of zero or below are stored as 0.
                    if (int.Parse(singleTreeProcessedStem.StemGrade[ki].GradeValue.Value) > 0)
                    {
                        record.quality = int.Parse(singleTreeProcessedStem.StemGrade[ki].GradeValue.Value);
                    }
                    else
                    {
                        record.quality = 0;
                    }

                    record.end = ki < singleTreeProcessedStem.StemGrade.Length - 1 ? int.Parse(singleTreeProcessedStem.StemGrade[ki + 1].GradeValue.gradeStartPosition) : st1.StemHeight;
                    st1.QualityList.Add(record);
                }


                // A fresh outcome is created even when the stem has no logs, so callers get an
                // empty outcome instead of null.
                st1.UtfallMaskin1 = new Stockutfall();

                if (singleTreeProcessedStem.Log != null)
                {
                    // Running total of log lengths, giving each log its position along the stem in
                    // file order.
                    int nTotLoggLg = 0;
                    foreach (LogHarvestedProductionType item in singleTreeProcessedStem.Log)
                    {
                        // ProductKey must be integer text, or int.Parse throws a FormatException.
                        var utfall = new Log { SortimentNyckel = int.Parse(item.ProductKey) };

                        utfall.SortimentKod = item.ProductKey;

                        // Only the over-bark and under-bark top diameters are kept; other diameter
                        // categories are ignored.
                        foreach (LogDiameterType diameter in item.LogMeasurement.LogDiameter)
                        {
                            switch (diameter.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topob:
                                    utfall.TopDiaOb = int.Parse(diameter.Value);
                                    break;

                                case LogDiameterCategoryType.Topub:
                                    utfall.TopDiaUb = int.Parse(diameter.Value);
                                    break;
                            }
                        }

                        // Each log starts where the previous one ended: lengths 490 and 430 give
                        // (0, 490) and (490, 920).
                        utfall.Length = utfall.FysLangd = int.Parse(item.LogMeasurement.LogLength);
                        int nLgStart = nTotLoggLg;
                        nTotLoggLg = nLgStart + utfall.Length;

                        // Only m3sob and m3sub volumes are read; the price volume is ignored here.
                        foreach (LogVolumeType volume in item.LogVolume)
                        {
                            switch (volume.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    utfall.VolM3fpb = volume.Value;
                                    break;

                                case LogVolumeCategoryType.m3sub:
                                    utfall.VolM3fub = volume.Value;
                                    break;

                                default:
                                    break;
                            }
                        }

                        // Inverse of the mapping in GetLogTypeList for codes 0–7; any other
                        // reason, including Othermanual, becomes 9, which GetLogTypeList writes
                        // back as Othermanual. A log without a cutting category keeps the default
                        // of Log.
                        if (item.CuttingCategory != null)
                        {
                            switch (item.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Automatic:
                                    utfall.ForcedCut = 0;
                                    break;
                                case CuttingReasonType.FrontImbalance:
                                    utfall.ForcedCut = 1;
                                    break;
                                case CuttingReasonType.ChipSizeChange:
                                    utfall.ForcedCut = 2;
                                    break;
                                case CuttingReasonType.ProductionObstacle:
                                    utfall.ForcedCut = 3;
                                    break;
                                case CuttingReasonType.Stop:
                                    utfall.ForcedCut = 4;
                                    break;
                                case CuttingReasonType.LengthMeasurement:
                                    utfall.ForcedCut = 5;
                                    break;
                                case CuttingReasonType.OperatorChange:
                                    utfall.ForcedCut = 6;
                                    break;
                                case CuttingReasonType.TroummelStop:
                                    utfall.ForcedCut = 7;
                                    break;
                                default:
                                    utfall.ForcedCut = 9;
                                    break;
                            }
                        }

                        utfall.Baskap = nLgStart;
                        utfall.Toppkap = nTotLoggLg;
                        // Recomputed from the positions, this equals the log length read above.
                        utfall.FysLangd = nTotLoggLg - nLgStart;

                        st1.UtfallMaskin1.AddLog(utfall);
                    }
                }
            }

            return st1;
        }

        /// <summary>
        /// Converts every stem of one machine in a single call, bypassing the GetNextStem cursor.
        /// Stems rejected by GetStem appear as null entries. It returns null when there is no
        /// Machine array, throws when the index is past the end, and reports a machine without
        /// stems using the missing-machine message.
        /// </summary>
        public List<Stem> GetStemList(int machineIndex)
        {
            // Rensay räknarna för Stammar
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            // Messages from earlier reads are discarded, so afterwards the list only holds
            // messages from this call.
            m_MessageList.ClearMessages();

            var liStem = new List<Stem>();

            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
                return null;
            }

            MachineHarvestedProductionType machine;

            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            if (machine.Stem != null)
            {
                foreach (StemHarvestedProductionType stem in machine.Stem)
                {
                    liStem.Add(GetStem(stem, m_HarvestedProduction.Machine[machineIndex]));
                }
            }
            else
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }

            // Rensay räknarna för Stammar
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return liStem;
        }

        public KeyFigureDefinition KeyFigureDefinition
        {
            get { return m_KeyFigureDefinition; }
            set { m_KeyFigureDefinition = value; }
        }

        /// <summary>
        /// Creates a list of productiondata per product
        /// </summary>
        /// <returns></returns>
        public async Task<List<ProductionPerProductDto>> GetProductionPerProductDtos()
        {
            // Computed on first use and then cached. Can return null when machine 0 has no product
            // definitions or no stems. Calling this before LoadKeyFigureDefinition caches totals
            // without timber and wood-fault figures, and loading a definition afterwards does not
            // trigger a recompute.
            if (m_ListProductionPerProductDto == null)
            {
                await CreateProductionSummaries();
            }

            return m_ListProductionPerProductDto;
        }

        /// <summary>
        /// Creates a list of keyfigures for species
        /// </summary>
        /// <returns></returns>
        public async Task<List<KeyFigureDto>> GetKeyFigureDtos()
        {
            // Validate that definition has been loaded
            if (m_KeyFigureDefinition == null)
            {
                throw new Exception($"{nameof(LoadKeyFigureDefinition)} must be called with proper settings");
            }

            // The summary run is asked for again when the list is null or empty, but
            // CreateProductionSummaries returns at once once per-product totals exist, so an empty
            // list stays empty.
            if (m_ListKeyFigureDto == null || !m_ListKeyFigureDto.Any())
            {
                await CreateProductionSummaries();
            }
            var returnList = new List<KeyFigureDto>();
            // Falls back to an empty list when the summary run returned early without creating key
            // figures.
            foreach (var item in m_ListKeyFigureDto ?? new List<ExtendedKeyFigureDto>())
            {
                // Each extended entry is finalised one after another into the plain DTO returned
                // to callers.
                returnList.Add(await item.Finalize());
            }

            return returnList;
        }

        /// <summary>
        /// Creates a list of keyfigures for species
        /// </summary>
        /// <returns></returns>
        public async Task<List<DriverKeyFigureDto>> GetDriverKeyFigureDtos()
        {
            // Validate that definition has been loaded
            if (m_KeyFigureDefinition == null)
            {
                throw new Exception($"{nameof(LoadKeyFigureDefinition)} must be called with proper settings");
            }

            // As for species key figures, a repeated request does not recompute once per-product
            // totals exist.
            if (m_ListDriverKeyFigureDto == null || !m_ListDriverKeyFigureDto.Any())
            {
                await CreateProductionSummaries();
            }

            var returnList = new List<DriverKeyFigureDto>();
            foreach (var item in m_ListDriverKeyFigureDto ?? new List<ExtendedDriverKeyFigureDto>())
            {
                returnList.Add(await item.Finalize());
            }

            return returnList;
        }

        public void LoadKeyFigureDefinition(string xml)
        {
            // A blank string is ignored and keeps any previously loaded definition.
            if (!string.IsNullOrWhiteSpace(xml))
            {
                m_KeyFigureDefinition = xml.Deserialize<KeyFigureDefinition>();
            }
        }

        #endregion
        #endregion

        #region ******** Hjälpmetoder
        /// <summary>
        /// Aggregates machine 0's logs into per-product totals with price-matrix cells, per-species
        /// key figures and per-operator key figures. It runs once per instance; it returns early
        /// when results exist or machine 0 lacks product definitions or stems. The work runs on a
        /// thread-pool task and writes the cached fields directly.
        /// </summary>
        private async Task CreateProductionSummaries()
        {
            if (m_ListProductionPerProductDto != null)
            {
                return;
            }

            if (HarvestedProduction.Machine[0].ProductDefinition == null)
            {
                return;
            }

            if (HarvestedProduction.Machine[0].Stem == null)
            {
                return;
            }

            await Task.Run(() =>
            {
                // Först göra DTOer för alla species
                if (m_ListSpeciesDto == null)
                {
                    m_ListSpeciesDto = new List<SpeciesDto>();
                }

                // When the distinct presentation orders do not match the distinct species user
                // IDs, orders are renumbered in array order, adding one whenever the user ID
                // changes: IDs A, A, B, A get 0, 0, 1, 2. This changes the definitions in the
                // document itself, so a later save writes the new orders.
                var iOrderCount = HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupPresentationOrder).Distinct().Count();
                var iNameCount = HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupUserID.Value).Distinct().Count();
                if (iOrderCount != iNameCount)
                {
                    var presOrderOld = HarvestedProduction.Machine[0].SpeciesGroupDefinition[0].SpeciesGroupUserID.Value;
                    int iPresOrder = 0;
                    foreach (var specie in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                    {
                        if (specie.SpeciesGroupUserID.Value != presOrderOld)
                        {
                            iPresOrder++;
                            presOrderOld = specie.SpeciesGroupUserID.Value;
                        }
                        specie.SpeciesGroupPresentationOrder = iPresOrder.ToString();
                    }
                }

                // One species entry and one key-figure entry per distinct user ID; the first
                // definition with that ID supplies the name and presentation order.
                m_ListKeyFigureDto = new List<ExtendedKeyFigureDto>();
                foreach (var specie in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    if (!m_ListSpeciesDto.Any(x => x.SpeciesGroupUserId == specie.SpeciesGroupUserID.Value))
                    {
                        m_ListSpeciesDto.Add(new SpeciesDto
                        {
                            SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                            SpeciesName = specie.SpeciesGroupName
                        });

                        m_ListKeyFigureDto.Add(new ExtendedKeyFigureDto
                        {
                            SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                            SpeciesName = specie.SpeciesGroupName,
                            SpeciesGroupPresentationOrder = Convert.ToInt32(specie.SpeciesGroupPresentationOrder),
                            TopDiameterLastCutList = new List<int>(),
                            TopDiameterLastTimberCutList = new List<int>()
                        });
                    }
                }

                // Sen göra alla sorterings-DTOer
                m_ListProductionPerProductDto = new List<ProductionPerProductDto>();
                // One product entry per pair of product user ID and species user ID; products
                // whose species key matches no definition are skipped. Each entry's matrix is
                // pre-filled with every length and diameter class pair, so cells without logs
                // still appear.
                foreach (var product in HarvestedProduction.Machine[0].ProductDefinition)
                {
                    // Hämta artgruppen
                    if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinitionItem)
                    {
                        var specieGroupDef = HarvestedProduction.Machine[0].SpeciesGroupDefinition
                            .FirstOrDefault(x => x.SpeciesGroupKey == classifiedProductDefinitionItem.SpeciesGroupKey);

                        if (specieGroupDef != null)
                        {
                            var ppp = m_ListProductionPerProductDto.FirstOrDefault(x => x.ProductUserId == classifiedProductDefinitionItem.ProductUserID.Value && x.SpeciesGroupUserId == specieGroupDef.SpeciesGroupUserID.Value);
                            if (ppp == null)
                            {
                                ppp = new ProductionPerProductDto();
                                m_ListProductionPerProductDto.Add(ppp);

                                ppp.ProductUserId = classifiedProductDefinitionItem.ProductUserID.Value;
                                ppp.MatrixData = new List<MatrixDataDto>();
                            }

                            ppp.ProductName = classifiedProductDefinitionItem.ProductName;
                            ppp.ProductCode = classifiedProductDefinitionItem?.ProductInfo?.Value;
                            ppp.SpeciesGroupUserId = specieGroupDef.SpeciesGroupUserID.Value;
                            ppp.SpeciesName = specieGroupDef.SpeciesGroupName;
                            ppp.DestinationNumber = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessID;
                            ppp.DestinationName = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessName;

                            foreach (var length in classifiedProductDefinitionItem.LengthDefinition.LengthClass)
                            {
                                foreach (var diameter in classifiedProductDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass)
                                {
                                    if (!ppp.MatrixData.Any(x => x.Diameter == diameter.DiameterClassLowerLimit && x.Length == length.LengthClassLowerLimit))
                                    {
                                        ppp.MatrixData.Add(new MatrixDataDto
                                        {
                                            Diameter = diameter.DiameterClassLowerLimit,
                                            Length = length.LengthClassLowerLimit
                                        });
                                    }
                                }
                            }
                        }
                    }
                }


                // Catches logs whose product key has no classified definition. One entry is added
                // per species definition, so species sharing a user ID get several; lookups take
                // the first.
                foreach (var specie in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    m_ListProductionPerProductDto.Add(new ProductionPerProductDto
                    {
                        SpeciesName = specie.SpeciesGroupName,
                        SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                        ProductName = "Unclassified",
                        ProductUserId = "Unclassified"
                    });
                }

                // Nu fyller vi i sorterings-DTOerna med data och summerade sortiment
                // OBS! Vi löser inte PriceType E och I nedan
                m_ListDriverKeyFigureDto = new List<ExtendedDriverKeyFigureDto>();
                // Multi-tree stems add log volumes to product totals but are not counted as stems
                // or logs in the key figures; only single-tree stems set the flag that enables
                // those counts.
                foreach (var stem in HarvestedProduction.Machine[0].Stem)
                {
                    List<LogHarvestedProductionType> LoggStem = null;
                    var isJohansenTolvanenStem = false;
                    if (stem.Item is MultiTreeProcessedStemType multiTreeProcessedStemType)
                    {
                        LoggStem = multiTreeProcessedStemType.Log?.ToList();
                    }
                    else if (stem.Item is SingleTreeProcessedStemType singleTreeProcessedStemType)
                    {
                        LoggStem = singleTreeProcessedStemType.Log?.ToList();
                        isJohansenTolvanenStem = true;
                    }

                    // Stems without logs are skipped entirely and are not counted as stems.
                    if (LoggStem == null || LoggStem.Count == 0)
                    {
                        continue;
                    }

                    // Setaträknere för de olika varianterna
                    var specieGroupUserId = GetSpecieGroupIDForSpecieGroupKey(stem.SpeciesGroupKey);

                    // First requires a key-figure entry for this species; a stem whose species key
                    // is unknown yields an empty ID, and First then throws an
                    // InvalidOperationException.
                    var kff = m_ListKeyFigureDto.First(x => x.SpeciesGroupUserId == specieGroupUserId);
                    var drvkff = m_ListDriverKeyFigureDto.FirstOrDefault(x => x.SpeciesGroupUserId == specieGroupUserId &&
                                                                              x.OperatorKey == stem.OperatorKey);

                    if (drvkff == null)
                    {
                        // When the operator key has no definition, op is null and the names stay
                        // empty.
                        var op = HarvestedProduction.Machine[0].OperatorDefinition.FirstOrDefault(x => x.OperatorKey == stem.OperatorKey);
                        string firstname = "", lastname = "";
                        // Names come from the operator's contact record when present, with blank
                        // parts left empty; without a contact record the operator user ID is used
                        // as the first name.
                        if (op?.ContactInformation != null)
                        {
                            if (!string.IsNullOrWhiteSpace(op.ContactInformation.FirstName))
                            {
                                firstname = op.ContactInformation.FirstName;
                            }

                            if (!string.IsNullOrWhiteSpace(op.ContactInformation.LastName))
                            {
                                lastname = op.ContactInformation.LastName;
                            }
                        }
                        else
                        {
                            firstname = op != null ? op.OperatorUserID.Value : "";
                        }

                        drvkff = new ExtendedDriverKeyFigureDto
                        {
                            SpeciesGroupUserId = kff.SpeciesGroupUserId,
                            SpeciesName = kff.SpeciesName,
                            SpeciesGroupPresentationOrder = kff.SpeciesGroupPresentationOrder,
                            TopDiameterLastCutList = new List<int>(),
                            TopDiameterLastTimberCutList = new List<int>(),
                            OperatorKey = stem.OperatorKey,
                            OperatorFirstName = firstname,
                            OperatorLastName = lastname
                        };

                        m_ListDriverKeyFigureDto.Add(drvkff);
                    }

                    if (isJohansenTolvanenStem)
                    {
                        kff.NumberOfStems += 1;
                        drvkff.NumberOfStems += 1;
                    }

                    // Sentinels: 9999 means no log has been seen yet and -1 means no timber log
                    // has been seen; they are checked after the log loop.
                    var iSmallestTopDiaOverBarkLastLog = 9999;
                    var iSmallestTopDiaOverBarkLastTimberLog = -1;
                    // Null when no definition was loaded or none exists for this species, which
                    // switches off all timber and wood-fault figures for the stem. The code lists
                    // are split on commas as written.
                    var definitions = m_KeyFigureDefinition?.SpeciesKeyFigureDefinition.FirstOrDefault(x => x.SpeciesUserID == specieGroupUserId);
                    var woodFaultCodes = definitions?.WoodFaultProductCodes.Split(',').ToList();
                    var timberCodes = definitions?.TimberProductCodes.Split(',').ToList();

                    

                    foreach (var log in LoggStem)
                    {
                        if (isJohansenTolvanenStem)
                        {
                            kff.NumberOfLogs += 1;
                            drvkff.NumberOfLogs += 1;
                        }

                        // The product is found through the user ID behind the log's product key;
                        // an unknown key gives null, which matches no entry, so the log falls back
                        // to the species' Unclassified entry.
                        var ppp = m_ListProductionPerProductDto
                            .FirstOrDefault(x => x.ProductUserId == GetProductUserIdForKey(log.ProductKey) &&
                                                 x.SpeciesGroupUserId == specieGroupUserId);
                        if (ppp == null)
                        {
                            // Sortering ej definierad i ProductDefinition
                            ppp = m_ListProductionPerProductDto
                                .FirstOrDefault(x => x.ProductUserId == "Unclassified" && x.SpeciesGroupUserId == specieGroupUserId);
                        }

                        decimal M3SobVolume = 0;
                        decimal M3SubVolume = 0;
                        decimal PriceTypeVolume = 0;

                        // ToLog stems add to the product totals only. Their local volumes stay 0,
                        // so matrix cells and key-figure volumes below get zero volume from them,
                        // while their price volume still counts. Other processing categories leave
                        // all three volumes at 0.
                        if (stem.ProcessingCategory == ProcessingCategoryType.ToLog)
                        {
                            var LoggSarVolM3sob = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sob)?.Value ?? 0;
                            var LoggSarVolM3sub = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sub)?.Value ?? 0;
                            PriceTypeVolume = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3price)?.Value ?? 0;

                            ppp.M3SobVolume += LoggSarVolM3sob;
                            ppp.M3SubVolume += LoggSarVolM3sub;
                            ppp.PriceTypeVolume += PriceTypeVolume;
                        }
                        else if (stem.ProcessingCategory == ProcessingCategoryType.SingleTreeProcessing)
                        {
                            // Summerar upp kvoter och volymer
                            M3SobVolume     = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sob)?.Value ?? 0;
                            M3SubVolume     = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sub)?.Value ?? 0;
                            PriceTypeVolume = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3price)?.Value ?? 0;

                            ppp.M3SobVolume += M3SobVolume;
                            ppp.M3SubVolume += M3SubVolume;
                            ppp.PriceTypeVolume += PriceTypeVolume;

                            // Och stuff för KF_15
                            kff.M3SobVolume += M3SobVolume;
                            kff.M3SubVolume += M3SubVolume;
                            drvkff.M3SobVolume += M3SobVolume;
                            drvkff.M3SubVolume += M3SubVolume;

                            // Any cutting reason other than end of class counts as a manual cut;
                            // a log without a cutting category does not.
                            if (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Automatic)
                            {
                                kff.NumberOfManualCuts += 1;
                                drvkff.NumberOfManualCuts += 1;
                            }
                        }

                        // The over-bark top diameter, or 0 when missing. The smallest value over
                        // the stem's logs is kept: tops 32, 24 and 11 leave 11.
                        var diameter = Convert.ToInt32(log.LogMeasurement.LogDiameter.FirstOrDefault(x => x.logDiameterCategory == LogDiameterCategoryType.Topob)?.Value ?? "0");
                        if (diameter < iSmallestTopDiaOverBarkLastLog)
                        {
                            iSmallestTopDiaOverBarkLastLog = diameter;
                        }

                        var product = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(x => x.ProductKey == log.ProductKey);

                        if (product != null)
                        {
                            var productDefinitionItem = product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                            if (productDefinitionItem != null)
                            {
                                // Timber and wood-fault figures need a species definition and a
                                // single-tree stem; kff is non-null here because First above would
                                // have thrown.
                                if (definitions != null && isJohansenTolvanenStem && kff != null)
                                {
                                    bool isTimber = false;
                                    bool isWoodFault = false;
                                    bool isManual = (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Automatic);

                                    if (!string.IsNullOrEmpty(productDefinitionItem?.ProductInfo?.Value))
                                    {
                                        // Codes match as prefixes of the trimmed product code, so
                                        // codes "1,2" make "12A" timber; a product can be timber
                                        // and wood fault at once.
                                        isTimber = timberCodes.Any(x => productDefinitionItem.ProductInfo.Value.Trim().StartsWith(x));
                                        isWoodFault = woodFaultCodes.Any(x => productDefinitionItem.ProductInfo.Value.Trim().StartsWith(x));
                                    }

                                    // Wood-fault and timber volumes count only above the
                                    // wood-fault diameter limit. The first log of the stem,
                                    // compared by reference, is also added to the butt-log totals.
                                    if (isWoodFault && diameter > definitions.WoodFaultDiameterLimit)
                                    {
                                        kff.TotalWoodFaultVolumeSob += M3SobVolume;
                                        kff.TotalWoodFaultVolumeSub += M3SubVolume;
                                        drvkff.TotalWoodFaultVolumeSob += M3SobVolume;
                                        drvkff.TotalWoodFaultVolumeSub += M3SubVolume;

                                        if (LoggStem.First() == log)
                                        {
                                            kff.TotalWoodFaultTimberRootVolumeSob += M3SobVolume;
                                            kff.TotalWoodFaultTimberRootVolumeSub += M3SubVolume;
                                            drvkff.TotalWoodFaultTimberRootVolumeSob += M3SobVolume;
                                            drvkff.TotalWoodFaultTimberRootVolumeSub += M3SubVolume;
                                        }
                                    }

                                    if (isTimber && diameter > definitions.WoodFaultDiameterLimit)
                                    {
                                        kff.TotalTimberVolumeSob += M3SobVolume;
                                        kff.TotalTimberVolumeSub += M3SubVolume;
                                        drvkff.TotalTimberVolumeSob += M3SobVolume;
                                        drvkff.TotalTimberVolumeSub += M3SubVolume;

                                        if (LoggStem.First() == log)
                                        {
                                            kff.TotalRootTimberVolumeSob += M3SobVolume;
                                            kff.TotalRootTimberVolumeSub += M3SubVolume;
                                            drvkff.TotalRootTimberVolumeSob += M3SobVolume;
                                            drvkff.TotalRootTimberVolumeSub += M3SubVolume;
                                        }
                                    }

                                    // Timber logs are counted regardless of the diameter limit.
                                    // The timber top-diameter variable is overwritten by each
                                    // timber log, so it ends as the last timber log's top diameter
                                    // in file order.
                                    if (isTimber)
                                    {
                                        iSmallestTopDiaOverBarkLastTimberLog = diameter;

                                        kff.NumberOfTimberLogs += 1;
                                        kff.TotalTimberProductVolumeSob += M3SobVolume;
                                        kff.TotalTimberProductVolumeSub += M3SubVolume;
                                        drvkff.NumberOfTimberLogs += 1;
                                        drvkff.TotalTimberProductVolumeSob += M3SobVolume;
                                        drvkff.TotalTimberProductVolumeSub += M3SubVolume;
                                        if (isManual)
                                        {
                                            kff.NumberOfManualCutsOnTimber += 1;
                                            drvkff.NumberOfManualCutsOnTimber += 1;
                                        }

                                        if (LoggStem.First() == log)
                                        {
                                            kff.NumberOfRootTimberLogs += 1;
                                            drvkff.NumberOfRootTimberLogs += 1;
                                            if (isManual)
                                            {
                                                kff.NumberOfManualCutsOnRootTimber += 1;
                                                drvkff.NumberOfManualCutsOnRootTimber += 1;
                                            }
                                        }
                                    }
                                }

                                // Only logs whose product has a classified definition are counted
                                // in the product's log total.
                                ppp.NumberOfLogs += 1;

                                //Generera Pricetype volume i sortimentet
                                var sortimentDiameterType = "";
                                // Picks the diameter that matches the product's class basis:
                                // midpoint or top, under or over bark as the product defines;
                                // under-bark products fall back to the over-bark value below when
                                // no under-bark value exists.
                                if (productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterUnderBark)
                                {
                                    //Under-bark
                                    foreach (var logDiameter in log.LogMeasurement.LogDiameter)
                                    {
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint && logDiameter.logDiameterCategory == LogDiameterCategoryType.Midub) //Under-bark
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }
                                        else
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top && logDiameter.logDiameterCategory == LogDiameterCategoryType.Topub)
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    //Over bark
                                    foreach (var logDiameter in log.LogMeasurement.LogDiameter)
                                    {
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint && logDiameter.logDiameterCategory == LogDiameterCategoryType.Midob) //Over-bark
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }
                                        else
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top && logDiameter.logDiameterCategory == LogDiameterCategoryType.Topob)
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }

                                    }
                                }

                                // Fallback when no diameter was found above
                                if (string.IsNullOrWhiteSpace(sortimentDiameterType))
                                {
                                    // When nothing matches, the text stays empty, TryParse below
                                    // yields 0 and the log falls into the "0" diameter class.
                                    foreach (var logDiameter in log.LogMeasurement.LogDiameter)
                                    {
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Midpoint && logDiameter.logDiameterCategory == LogDiameterCategoryType.Midob) //Over-bark
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }
                                        else
                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.Top && logDiameter.logDiameterCategory == LogDiameterCategoryType.Topob)
                                        {
                                            sortimentDiameterType = logDiameter.Value;
                                            break;
                                        }
                                    }
                                }

                                string lengthClassLength = "0";
                                // Walks the length classes in ascending order. The threshold is
                                // the lower limit plus the margin, plus a negative cutting-window
                                // lower limit when set. A log shorter than the threshold takes the
                                // previous class, or "0" before the first; a log past every
                                // threshold takes the last class. Classes 340 and 370 with margin
                                // 10 and no window put a 375 log in "340", since 375 < 380.
                                for (int li = 0; li < productDefinitionItem.LengthDefinition.LengthClass.Count(); li++)
                                {
                                    int lengthClassCompare = Convert.ToInt32(productDefinitionItem.LengthDefinition.LengthClass[li].LengthClassLowerLimit);

                                    if (productDefinitionItem.LengthDefinition.LengthClass[li].LengthClassMargin != null)
                                    {
                                        lengthClassCompare = lengthClassCompare + Convert.ToInt32(productDefinitionItem.LengthDefinition.LengthClass[li].LengthClassMargin);
                                    }

                                    if (productDefinitionItem.CuttingWindowDefinition != null && productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit != null && Convert.ToInt32(productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit) < 0)
                                    {
                                        lengthClassCompare = lengthClassCompare + Convert.ToInt32(productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit);
                                    }


                                    if (Convert.ToInt32(log.LogMeasurement.LogLength) < lengthClassCompare)
                                    {
                                        if (li - 1 < 0)
                                        {
                                            lengthClassLength = "0";
                                        }
                                        else
                                        {
                                            lengthClassLength = productDefinitionItem.LengthDefinition.LengthClass[li - 1].LengthClassLowerLimit;
                                        }


                                        break;
                                    }
                                    else
                                    {
                                        lengthClassLength = productDefinitionItem.LengthDefinition.LengthClass[li].LengthClassLowerLimit;

                                    }
                                }

                                string diameterClassdiameter = "0";
                                // Same walk for diameter classes without margins: classes 14, 16
                                // and 18 put 17 in "16", 12 in "0" and 25 in "18".
                                for (int di = 0; di < productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass.Count(); di++)
                                {
                                    int diameterClassCompare = Convert.ToInt32(productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[di].DiameterClassLowerLimit);

                                    int.TryParse(sortimentDiameterType, out var diameterLogValue);
                                    if (diameterLogValue < diameterClassCompare)
                                    {
                                        if (di - 1 < 0)
                                        {
                                            diameterClassdiameter = "0";
                                        }
                                        else
                                        {
                                            diameterClassdiameter = productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[di - 1].DiameterClassLowerLimit;
                                        }
                                        break;
                                    }
                                    else
                                    {
                                        diameterClassdiameter = productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[di].DiameterClassLowerLimit;
                                    }
                                }

                                // Cells are matched by the class limits as text, so the matrix and
                                // class definitions must format numbers the same way. Value adds
                                // price times price volume: price 500 and 0.21 give 105.
                                var productMatrixItem = productDefinitionItem.ProductMatrixes.ProductMatrixItem.FirstOrDefault(x => x.lengthClassLowerLimit == lengthClassLength && x.diameterClassLowerLimit == diameterClassdiameter);
                                if (productMatrixItem != null)
                                {
                                    var value = Convert.ToDecimal(productMatrixItem.Price);
                                    ppp.Value += (value * PriceTypeVolume);
                                }

                                // Cells not pre-filled from the class definitions, such as the "0"
                                // classes, are created on first use.
                                var dd = ppp.MatrixData.FirstOrDefault(x => x.Length == lengthClassLength && x.Diameter == diameterClassdiameter);
                                if (dd == null)
                                {
                                    dd = new MatrixDataDto
                                    {
                                        Diameter = diameterClassdiameter,
                                        Length = lengthClassLength
                                    };
                                    ppp.MatrixData.Add(dd);
                                }

                                dd.M3SobVolume += M3SobVolume;
                                dd.M3SubVolume += M3SubVolume;
                                dd.PriceTypeVolume += PriceTypeVolume;
                                dd.NumberOfLogs += 1;
                            }
                            else if (isJohansenTolvanenStem && definitions != null && diameter > definitions.WoodFaultDiameterLimit)
                            {
                                // take care of wood faults
                                kff.TotalWoodFaultVolumeSub += M3SubVolume;
                                kff.TotalWoodFaultVolumeSob += M3SobVolume;
                                drvkff.TotalWoodFaultVolumeSub += M3SubVolume;
                                drvkff.TotalWoodFaultVolumeSob += M3SobVolume;

                                if (LoggStem.First() == log)
                                {
                                    kff.TotalWoodFaultTimberRootVolumeSob += M3SobVolume;
                                    kff.TotalWoodFaultTimberRootVolumeSub += M3SubVolume;
                                    drvkff.TotalWoodFaultTimberRootVolumeSob += M3SobVolume;
                                    drvkff.TotalWoodFaultTimberRootVolumeSub += M3SubVolume;
                                }
                            }
                        }
                    }

                    // Per-stem diameter lists and the timber stem count are kept only when a
                    // species definition exists.
                    if (isJohansenTolvanenStem && definitions != null)
                    {
                        if (iSmallestTopDiaOverBarkLastLog != 9999)
                        {
                            kff.TopDiameterLastCutList.Add(iSmallestTopDiaOverBarkLastLog);
                            drvkff.TopDiameterLastCutList.Add(iSmallestTopDiaOverBarkLastLog);
                        }

                        if (iSmallestTopDiaOverBarkLastTimberLog != -1)
                        {
                            kff.TopDiameterLastTimberCutList.Add(iSmallestTopDiaOverBarkLastTimberLog);
                            kff.NumberOfTimberStems += 1;
                            drvkff.TopDiameterLastTimberCutList.Add(iSmallestTopDiaOverBarkLastTimberLog);
                            drvkff.NumberOfTimberStems += 1;
                        }
                    }
                }

                // Remove Empty Productdtos

                if (m_ListProductionPerProductDto.Any(x => x.M3SubVolume == 0))
                {
                    m_ListProductionPerProductDto.RemoveAll(x => x.M3SubVolume == 0);
                }

                if (m_ListKeyFigureDto.Any(x => x.M3SubVolume == 0))
                {
                    m_ListKeyFigureDto.RemoveAll(x => x.M3SubVolume == 0);
                }

                if (m_ListDriverKeyFigureDto.Any(x => x.M3SubVolume == 0))
                {
                    m_ListDriverKeyFigureDto.RemoveAll(x => x.M3SubVolume == 0);
                }

                // RemoveEmptySpecies
                m_ListSpeciesDto.RemoveAll(x => !m_ListProductionPerProductDto.Select(y => y.SpeciesGroupUserId).Contains(x.SpeciesGroupUserId));
            });
        }

        /// <summary>
        /// Resolves a species key through machine 0's definitions; an unknown key gives an empty
        /// string.
        /// </summary>
        private string GetSpecieGroupIDForSpecieGroupKey(string specieGroupKey)
        {
            var specie = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == specieGroupKey);
            if (specie != null)
            {
                return specie.SpeciesGroupUserID.Value;
            }

            return "";
        }

        /// <summary>
        /// Returns the user ID for a classified product, "Unclassified" for an unclassified
        /// definition, and null when the key is unknown or the definition is of another kind.
        /// </summary>
        private string GetProductUserIdForKey(string productKey)
        {
            var product = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(x => x.ProductKey == productKey);
            if (product != null)
            {
                if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinitionItem)
                {
                    return classifiedProductDefinitionItem.ProductUserID.Value;
                }
                else if (product.Item is UnclassifiedProductDefinitionMachineType)
                {
                    return "Unclassified";
                }
            }
            return null;
        }


        /// <summary>
        /// Adds the HPR-file lops to the existing file
        /// </summary>
        /// <param name="hprFilePath"></param>
        public void AddHpr(string hprFilePath)
        {
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }
            // The file is checked here so a wrong path is reported with the path, not as a load
            // failure.
            if (!File.Exists(hprFilePath))
            {
                throw new Exception("Felaktig sökväg: \"" + hprFilePath + "\"");
            }
            var tempMachine = new HarvestedProductionInterface_v3p6();
            tempMachine.LoadHarvestedProductionFile_v3p6(hprFilePath);

            // Check if the machine in the file to add is the same as the file holding the HPR
            if (HarvestedProduction.Machine[0].MachineKey == tempMachine.HarvestedProduction.Machine[0].MachineKey)
            {
                // This is expected to be another file and will just be added
                AddHpr(HarvestedProduction, tempMachine.HarvestedProduction);
            }
            else
            {
                // Another Machine is added and needed some kind of adjustments so all stems remain unique
                AddHprFromOtherMachine(tempMachine.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction, tempMachine.HarvestedProduction);
            }
        }

        /// <summary>
        /// Adds the HPR-file lops to the existing file
        /// </summary>
        /// <param name="hpr"></param>
        /// <param name="filename"></param>
        public void AddHpr(Stream hpr, string filename)
        {
            // Same merge as the path overload; the extension in filename only decides the loader
            // flag.
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }

            var tempMachine = new HarvestedProductionInterface_v3p6();
            tempMachine.LoadHarvestedProductionFile_v3p6(hpr, filename);

            // Check if the machine in the file to add is the same as the file holding the HPR
            if (HarvestedProduction.Machine[0].MachineKey == tempMachine.HarvestedProduction.Machine[0].MachineKey)
            {
                // This is expected to be another file and will just be added
                AddHpr(HarvestedProduction, tempMachine.HarvestedProduction);
            }
            else
            {
                // Another Machine is added and needed some kind of adjustments so all stems remain unique
                AddHprFromOtherMachine(tempMachine.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction, tempMachine.HarvestedProduction);
            }
        }


        #endregion
        #region Privata hjälpmetioder

        /// <summary>
        /// Builds one matrix item per length and diameter pair, length-major: 2 lengths and 3
        /// diameters give (L0,D0), (L0,D1), (L0,D2), (L1,D0), and so on.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            var productMatrixItemTypeList = new List<ProductMatrixItemType>();
            for (int iLen = 0; iLen < priceMatrix.NoLengths; iLen++)
            {
                for (int iDia = 0; iDia < priceMatrix.NoDiameters; iDia++)
                {
                    var matrix = priceMatrix.GetMatrixData(iLen, iDia);

                    var productMatrixItemType = new ProductMatrixItemType
                    {
                        Price = matrix.Value.ToString()
                    };
                    // A limitation above -1 is written as a cell limit with cell-defined bucking
                    // criteria. -1, -2 and -3 select other criteria with limitation "0"; other
                    // negative values also write "0" but leave the criteria at their default.
                    if (matrix.Limitation > -1)
                    {
                        productMatrixItemType.Limitation = matrix.Limitation.ToString();
                        productMatrixItemType.BuckingCriteria = BuckingCriteriaType.bcDefinedByCell;
                    }
                    else
                    {
                        productMatrixItemType.Limitation = 0.ToString();
                        switch (matrix.Limitation) 
                        {
                            case -1:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.bcDefinedByOversizeTwoDecimals;
                                break;
                            
                            case -2:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.bcDefinedByOversizeFourLessDecimals;

                                break;
                            case -3:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.bcDefinedByNetto;
                                break;
                        }
                            
                    }
                    productMatrixItemType.Distribution = matrix.Distribution.ToString();
                    productMatrixItemType.diameterClassLowerLimit = priceMatrix.GetDiameter(iDia).ToString();
                    productMatrixItemType.lengthClassLowerLimit = priceMatrix.GetLength(iLen).ToString();
                    productMatrixItemTypeList.Add(productMatrixItemType);
                }
            }
            return productMatrixItemTypeList.ToArray();
        }

        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // Permitted grades come from the binary digits of Quality. Grade "1" is always added
            // first. The digits are then read from the least significant upward, and position n > 1
            // is added when that bit is set. The most significant digit is read too, as the loop
            // runs down to index 0. Example: Quality 10 is "1010", which gives {"1", "2", "4"}.
            char[] gradeString = Convert.ToString(assortment.Quality, 2).ToCharArray();
            var grades = new List<string> { "1" };           
            int len = gradeString.Length;
            int position = 0;
            // Quality 0 converts to "0" and yields only grade "1".
            for (int i = len - 1; i >= 0; i--)
            {
                position = position + 1;
                if (gradeString[i] == '1' && position > 1)
                {
                    grades.Add(position.ToString());
                }
            }
            return grades.ToArray();
        }

        /// <summary>
        /// One class per matrix diameter in matrix order, carrying only the lower limit.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            var diameterClassTypes = new DiameterClassType[priceMatrix.NoDiameters];
            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                diameterClassTypes[i] = new DiameterClassType { DiameterClassLowerLimit = priceMatrix.GetDiameter(i).ToString() };
            }
            return diameterClassTypes;
        }

        /// <summary>
        /// One class per matrix length in matrix order, with the oversize for that length as the
        /// class margin.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            var lengthClassTypes = new LengthClassType[priceMatrix.NoLengths];
            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                lengthClassTypes[i] = new LengthClassType
                {
                    LengthClassLowerLimit = priceMatrix.GetLength(i).ToString(),
                    LengthClassMargin = priceMatrix.GetLengthOversize(i).ToString()
                };
            }
            return lengthClassTypes;
        }

        /// <summary>
        /// Static map from assortment id text to product key, shared by every instance and filled
        /// by NewProductDefinitionMachineMachineHarvestedProductionType; nothing shown clears it.
        /// </summary>
        private static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Converts simulated logs into schema logs. Log keys are the 1-based position, so the
        /// third log gets "3". Product keys go through the static product map, falling back to the
        /// raw id.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            var liLogHarv = new List<LogHarvestedProductionType>();
            for (int i = 0; i < logList.Count; i++)
            {
                var l = logList[i];

                var logHarvestedProductionType = new LogHarvestedProductionType
                {
                    LogKey = (i + 1).ToString()
                };

                if (m_ProductKeyDictionary.ContainsKey(l.SortimentNyckel.ToString()))
                {
                    logHarvestedProductionType.ProductKey = m_ProductKeyDictionary[l.SortimentNyckel.ToString()];
                }
                else
                {
                    logHarvestedProductionType.ProductKey = l.SortimentNyckel.ToString();
                }

                var logMeasurementType = new LogMeasurementType();

                var diameterType = new List<LogDiameterType>();
                var diameterTypeItem = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topob,
                    Value = l.TopDiaOb.ToString()
                };
                diameterType.Add(diameterTypeItem);
                var diameterTypeItem2 = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topub,
                    Value = l.TopDiaUb.ToString()
                };
                diameterType.Add(diameterTypeItem2);
                // Only the top diameters over and under bark are written, which are the two
                // categories GetStem reads back.
                logMeasurementType.LogDiameter = diameterType.ToArray();
                logMeasurementType.LogLength = l.FysLangd.ToString();
                logMeasurementType.logMeasurementCategory = LogMeasurementCategoryType.Machine;
                logHarvestedProductionType.LogMeasurement = logMeasurementType;

                // Volumes are rounded to three decimals before writing, so 0.21749 is stored as
                // 0.217.
                var logVolumeTypeList = new List<LogVolumeType>
                {
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.m3sob, 
                        logMeasurementCategory = LogMeasurementCategoryType.Machine,
                        Value = Math.Round(l.VolM3fpb, 3)
                    },
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.m3sub,
                        logMeasurementCategory = LogMeasurementCategoryType.Machine,
                        Value = Math.Round(l.VolM3fub, 3)
                    },
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.m3price,
                        logMeasurementCategory = LogMeasurementCategoryType.Machine,
                        Value = Math.Round(l.BokVol, 3)
                    }
                };

                logHarvestedProductionType.LogVolume = logVolumeTypeList.ToArray();

                // Codes 0–7 map to specific reasons; -1 and any other code are written as
                // Othermanual, so they cannot be told apart when read back.
                if (l.ForcedCut != -1)
                {
                    var cuttingCategoryType = new CuttingCategoryType();
                    switch (l.ForcedCut)
                    {

                        case 0: // "i sortimentändan"
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Automatic;
                            break;
                        case 1: // "i framtråg"
                            cuttingCategoryType.CuttingReason = CuttingReasonType.FrontImbalance;
                            break;
                        case 2:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.ChipSizeChange;
                            break;
                        case 3:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.ProductionObstacle;
                            break;
                        case 4:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Stop;
                            break;
                        case 5:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.LengthMeasurement;
                            break;
                        case 6:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.OperatorChange;
                            break;
                        case 7:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.TroummelStop;
                            break;
                        default:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Othermanual;
                            break;
                    }

                    logHarvestedProductionType.CuttingCategory = cuttingCategoryType;
                }
                else
                {
                    logHarvestedProductionType.CuttingCategory = new CuttingCategoryType
                    {
                        CuttingReason = CuttingReasonType.Othermanual
                    };
                }

                liLogHarv.Add(logHarvestedProductionType);
            }
            return liLogHarv.ToArray();
        }

        /// <summary>
        /// Merges when both machines share a key. Nothing is merged, not even stems, unless the
        /// added machine has species and product definitions. Objects, species, products, operators
        /// and stems are added only when their key is new, so existing entries win and merging the
        /// same file twice adds nothing.
        /// </summary>
        private static void AddHpr(HarvestedProductionType resultHpr, HarvestedProductionType hprToAdd)
        {
            // Simple mergning where the added Machine have the same machinekey - i.e. the same xml file was loaded multiple times

            if (hprToAdd.Machine[0].SpeciesGroupDefinition != null && hprToAdd.Machine[0].SpeciesGroupDefinition.Any())
            {
                if (hprToAdd.Machine[0].ProductDefinition != null && hprToAdd.Machine[0].ProductDefinition.Any())
                {
                    var objectDefinitions = resultHpr.Machine[0].ObjectDefinition.ToList();
                    foreach (var obj in hprToAdd.Machine[0].ObjectDefinition)
                    {
                        if (!objectDefinitions.Any(x => x.ObjectKey == obj.ObjectKey))
                        {
                            objectDefinitions.Add(obj);
                        }
                    }

                    resultHpr.Machine[0].ObjectDefinition = objectDefinitions.ToArray();

                    var specs = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
                    foreach (var species in hprToAdd.Machine[0].SpeciesGroupDefinition)
                    {
                        if (!specs.Any(x => x.SpeciesGroupKey == species.SpeciesGroupKey))
                        {
                            specs.Add(species);
                        }
                    }
                    resultHpr.Machine[0].SpeciesGroupDefinition = specs.ToArray();

                    var products = resultHpr.Machine[0].ProductDefinition.ToList();
                    foreach (var product in hprToAdd.Machine[0].ProductDefinition)
                    {
                        if (!products.Any(x => x.ProductKey == product.ProductKey))
                        {
                            products.Add(product);
                        }
                    }
                    resultHpr.Machine[0].ProductDefinition = products.ToArray();

                    var operators = resultHpr.Machine[0].OperatorDefinition.ToList();
                    foreach (var op in hprToAdd.Machine[0].OperatorDefinition)
                    {
                        if (!operators.Any(x => x.OperatorKey == op.OperatorKey))
                        {
                            operators.Add(op);
                        }
                    }
                    resultHpr.Machine[0].OperatorDefinition = operators.ToArray();

                    // Stems are matched by StemKey only, so a stem with an existing key is dropped
                    // even if its data differs.
                    if (hprToAdd.Machine[0].Stem != null && hprToAdd.Machine[0].Stem.Any())
                    {
                        var stems = new List<StemHarvestedProductionType>();


                        if (resultHpr.Machine[0].Stem != null)
                        {
                            stems.AddRange(resultHpr.Machine[0].Stem.ToList());
                        }

                        foreach (var stem in hprToAdd.Machine[0].Stem)
                        {
                            if (!stems.Any(x => x.StemKey == stem.StemKey))
                            {
                                stems.Add(stem);
                            }
                        }
                        resultHpr.Machine[0].Stem = stems.ToArray();
                    }
                }

            }
        }

        /// <summary>
        /// Merges a machine with a different key by prefixing "machineKey_" to every object,
        /// species, product, operator and stem key and to the references inside stems, logs and
        /// products, so both machines' keys can coexist: stem "17" of species "1" from machine M2
        /// becomes "M2_17" with species "M2_1". The added document's objects are changed in place
        /// and then moved.
        /// </summary>
        private static void AddHprFromOtherMachine(string machineKey, HarvestedProductionType resultHpr, HarvestedProductionType hprToAdd)
        {

            var objectDefinitions = resultHpr.Machine[0].ObjectDefinition.ToList();
            foreach (var obj in hprToAdd.Machine[0].ObjectDefinition)
            {
                // Stems pointing at this object are renamed even when the prefixed object already
                // exists and is not added, so they point at the existing one.
                var oldKey = obj.ObjectKey;
                var newKey = $"{machineKey}_{obj.ObjectKey}";
                if (!objectDefinitions.Any(x => x.ObjectKey == newKey))
                {

                    obj.ObjectKey = newKey;
                    objectDefinitions.Add(obj);

                }

                if (hprToAdd.Machine[0].Stem != null)
                {
                    foreach (var stem in hprToAdd.Machine[0].Stem)
                    {
                        if (stem.ObjectKey == oldKey)
                        {
                            stem.ObjectKey = newKey;
                        }
                    }
                }
            }
            resultHpr.Machine[0].ObjectDefinition = objectDefinitions.ToArray();

            var specs = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var species in hprToAdd.Machine[0].SpeciesGroupDefinition)
            {
                var speciesGroupKey = $"{machineKey}_{species.SpeciesGroupKey}";
                // A species whose prefixed key already exists is not added, yet added stems still
                // receive the prefixed species key below and so point at the existing definition.
                if (!specs.Any(x => x.SpeciesGroupKey == speciesGroupKey))
                {
                    species.SpeciesGroupKey = speciesGroupKey;
                    specs.Add(species);

                }
            }
            resultHpr.Machine[0].SpeciesGroupDefinition = specs.ToArray();

            var products = resultHpr.Machine[0].ProductDefinition.ToList();

            foreach (var product in hprToAdd.Machine[0].ProductDefinition)
            {
                var productKey = $"{machineKey}_{product.ProductKey}";
                
                if (!products.Any(x => x.ProductKey == productKey))
                {
                    product.ProductKey = productKey;

                    // The product's species reference gets the same prefix so it still points at
                    // its renamed species.
                    if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                        (product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey = $"{machineKey}_{(product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey}";
                    }
                    else if (product.Item is UnclassifiedProductDefinitionMachineType)
                    {
                        (product.Item as UnclassifiedProductDefinitionMachineType).SpeciesGroupKey = $"{machineKey}_{(product.Item as UnclassifiedProductDefinitionMachineType).SpeciesGroupKey}";
                    }

                    products.Add(product);

                }
            }
            resultHpr.Machine[0].ProductDefinition = products.ToArray();

            var operators = resultHpr.Machine[0].OperatorDefinition.ToList();
            foreach (var op in hprToAdd.Machine[0].OperatorDefinition)
            {
                var operatorKey = $"{machineKey}_{op.OperatorKey}";
                if (!operators.Any(x => x.OperatorKey == operatorKey))
                {
                    op.OperatorKey = operatorKey;
                    operators.Add(op);

                }
            }
            resultHpr.Machine[0].OperatorDefinition = operators.ToArray();

            if (hprToAdd.Machine[0].Stem != null && hprToAdd.Machine[0].Stem.Any())
            {
                var stems = new List<StemHarvestedProductionType>();


                if (resultHpr.Machine[0].Stem != null)
                {
                    stems.AddRange(resultHpr.Machine[0].Stem.ToList());
                }

                foreach (var stem in hprToAdd.Machine[0].Stem)
                {
                    var stemKey = $"{machineKey}_{stem.StemKey}";
                    // Stems whose prefixed key already exists are skipped, so merging the same
                    // other-machine file twice adds its stems only once.
                    if (!stems.Any(x => x.StemKey == stemKey))
                    {
                        stem.StemKey = stemKey;
                        stem.SpeciesGroupKey = $"{machineKey}_{stem.SpeciesGroupKey}";
                        stem.OperatorKey = $"{machineKey}_{stem.OperatorKey}";
                        if (stem.Item is SingleTreeProcessedStemType)
                        {
                            // Log product keys get the same prefix as their products, so the
                            // summary can still resolve them after the merge.
                            foreach (var log in (stem.Item as SingleTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                            {
                                log.ProductKey = $"{machineKey}_{log.ProductKey}";
                            }
                        }
                        else if (stem.Item is MultiTreeProcessedStemType)
                        {
                            foreach (var log in (stem.Item as MultiTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                            {
                                log.ProductKey = $"{machineKey}_{log.ProductKey}";
                            }
                        }
                        stems.Add(stem);
                    }
                }
                resultHpr.Machine[0].Stem = stems.ToArray();
            }
        }



        #endregion
    }
}
