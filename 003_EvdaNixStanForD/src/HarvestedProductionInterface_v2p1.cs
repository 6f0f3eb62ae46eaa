/*
 * Holds one StanForD 2010 harvested production document in m_HarvestedProduction and moves data in
 * and out of it. Documents are loaded from hpr or hprz files and streams, with stm and pri files
 * converted first, or built from assortments and simulated stems and saved as .hpr. Stems are read
 * back into Stem objects with under-bark profiles, and production and key-figure summaries are
 * computed once and cached. Other documents can be merged into the first machine. The static
 * species-group and product key maps are filled when definitions are built and read when stems and
 * logs are built, so definitions must come first.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Summaries, merging and FinalizeStems act on Machine[0] alone. GetNextStem walks every
    /// machine, while GetStemList and the builder methods take a machine index. Reading state
    /// (cursor, stem counter, messages) lives in instance fields. The species and product key maps
    /// are static, so every instance shares them.
    /// </summary>
    public class HarvestedProductionInterface_v2p1
    {
        #region Private members
        /// <summary>
        /// The document that every member reads and writes. Both constructors assign it, and
        /// InitHarvestedProductionHeader or a load call replaces it completely.
        /// </summary>
        private HarvestedProductionType m_HarvestedProduction;
        /// <summary>
        /// Collects error messages from GetNextStem, GetStem and GetStemList. They pile up until
        /// ClearMessages runs or GetStemList clears them at its start.
        /// </summary>
        private StandForDNETMessageList m_MessageList = new StandForDNETMessageList();
        /// <summary>
        /// Path given to the last load call. It is used only as context in the messages recorded
        /// while stems are read.
        /// </summary>
        private string mFileName;
        /// <summary>
        /// GetNextStem cursor: index of the machine currently being read.
        /// </summary>
        private int m_CurrentMachineIndex;
        /// <summary>
        /// Index of the next stem to read in the current machine. GetNextStem advances it after
        /// each read.
        /// </summary>
        private int m_CurrentStemIndex;
        /// <summary>
        /// Running number that GetStem hands to each new Stem. It is reset together with the cursor
        /// fields when reading wraps around or GetStemList finishes.
        /// </summary>
        private int m_StemCount;

        // Stemlist used when creating StanForD File
        private List<StemHarvestedProductionType> m_StemList;

        /// <summary>
        /// Key-figure settings. They must be set through the property or LoadKeyFigureDefinition
        /// before GetKeyFigureDtos or GetDriverKeyFigureDtos is called, because both throw while
        /// this is null.
        /// </summary>
        private KeyFigureDefinition m_KeyFigureDefinition;
        /// <summary>
        /// Result of CreateProductionSummaries and also its done flag: once this is non-null the
        /// summaries are never rebuilt for this instance.
        /// </summary>
        private List<ProductionPerProductDto> m_ListProductionPerProductDto;
        /// <summary>
        /// Key figures per distinct species user ID, filled in CreateProductionSummaries. Entries
        /// whose under-bark volume ends at zero are removed at the end.
        /// </summary>
        private List<ExtendedKeyFigureDto> m_ListKeyFigureDto;
        /// <summary>
        /// Key figures per species user ID and operator key pair. An entry is created the first
        /// time a stem with that pair is seen.
        /// </summary>
        private List<ExtendedDriverKeyFigureDto> m_ListDriverKeyFigureDto;
        /// <summary>
        /// Species found on Machine[0]. At the end of CreateProductionSummaries the list keeps only
        /// species that still have a production row.
        /// </summary>
        private List<SpeciesDto> m_ListSpeciesDto;

        #endregion

        /// <summary>
        /// Starts an empty hpr document with a header and units but no machines. Add machines
        /// through NumberOfMachines or AddMachine before calling members that index Machine.
        /// </summary>
        public HarvestedProductionInterface_v2p1()
        {
            InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads the file immediately, so any load failure surfaces as an exception from the
        /// constructor.
        /// </summary>
        public HarvestedProductionInterface_v2p1(string filename)
        {
            LoadHarvestedProductionFile_v2p1(filename);
        }

        /// <summary>
        /// Gives direct access to the document. Replacing it resets neither the reading cursor nor
        /// the cached summaries.
        /// </summary>
        public HarvestedProductionType HarvestedProduction
        {
            get { return m_HarvestedProduction; }
            set { m_HarvestedProduction = value; }
        }

        /// <summary>
        /// Reports the number of machines and resizes the array. A null array counts as zero
        /// machines.
        /// </summary>
        public int NumberOfMachines
        {
            get { return m_HarvestedProduction.Machine == null ? 0 : m_HarvestedProduction.Machine.Length; }
            set
            {
                // First sizing from nothing fills every slot with a new default machine, so no
                // slot is left null.
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int i = 0; i < m_HarvestedProduction.Machine.Length; i++)
                    {
                        m_HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                    }
                    return;
                }

                // Shrinking keeps the first value machines, with their stems, and drops the rest.
                // For example, three machines set to 1 keeps only Machine[0].
                if (m_HarvestedProduction.Machine.Length > value)
                {
                    var newMachine = new MachineHarvestedProductionType[value];
                    Array.Copy(m_HarvestedProduction.Machine, newMachine, value);
                    m_HarvestedProduction.Machine = newMachine;
                    return;
                }

                // Growing appends default machines one at a time through AddMachine. Setting the
                // current count changes nothing.
                while (m_HarvestedProduction.Machine.Length < value)
                {
                    AddMachine();
                }
            }
        }

        /// <summary>
        /// Errors recorded while reading stems, in the order they were added.
        /// </summary>
        public List<StandForDNETMessage> Messages
        {
            get { return m_MessageList.Messages; }
        }

        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Läs in en StanForD-fil (hpr, hprz, stm eller pri).
        /// </summary>
        /// <param name="filename"></param>
        public void LoadHarvestedProductionFile_v2p1(string filename)
        {
            // Stored before loading, because later stem reading quotes this name in its messages.
            mFileName = filename;

            try
            {
                // The extension chooses the reader. Path.GetExtension gives null only for a null
                // path; in that case nothing is loaded and the previous document stays.
                var extension = Path.GetExtension(filename);
                if (extension == null)
                    return;

                // Lower-casing first means .HPR and .hpr choose the same reader.
                switch (extension.ToLower())
                {
                    case ".hpr":
                    case ".hprz":
                        // hpr and hprz both go to the StanForD 2010 loader by file name. This call
                        // passes no compression hint.
                        m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(
                            filename);
                        break;
                    case ".stm":
                        {
                            // An stm stem file is converted, and only the harvested production
                            // part of the result is kept.
                            m_HarvestedProduction = StmFil.ConvertStmToHprV2(filename).HarvestedProduction;
                            break;
                        }
                    case ".pri":
                        {
                            // A pri file is converted the same way, keeping only its harvested
                            // production.
                            m_HarvestedProduction = PriFil.ConvertPriToHprV2(filename).HarvestedProduction;
                            break;
                        }
                    default:
                        // Any other extension is still tried as a StanForD 2010 file.
                        m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(
                            filename);
                        break;
                }
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Stream variant. Here the file name only decides compression; unlike the path overload,
        /// stm and pri content is not converted.
        /// </summary>
        public void LoadHarvestedProductionFile_v2p1(Stream data, string filename)
        {
            mFileName = filename;
            // StartsWith is used rather than equality, so any extension beginning with .hprz is
            // read as compressed and every other extension as plain. A name without an extension
            // gives an empty string and takes the plain route.
            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
            {
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(
                    data, true);
                return;
            }

            m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(
                data, false);
        }

        /// <summary>
        /// Sparar produktionen som en hpr-fil.
        /// </summary>
        /// <param name="filename">sökväg till filen</param>
        /// <returns>message</returns>
        public string SaveHarvestedProduction_v2p1(string filename)
        {
            // A blank or whitespace-only name stops before any folder is created. A null name
            // throws from Trim.
            if (filename.Trim() == "")
                return "Inget filnamn angivet. Operationen avbryts";

            // Missing folders are created before writing. A bare file name has an empty directory
            // part and skips this step.
            var directory = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // Any other extension is replaced, so report.xml becomes report.hpr in the same
            // folder. A bare name stays bare, because Path.Combine with an empty directory returns
            // the file name alone.
            if (Path.GetExtension(filename).ToLower() != ".hpr")
                filename = Path.Combine(Path.GetDirectoryName(filename),
                    Path.GetFileNameWithoutExtension(filename) + ".hpr");

            // The version fields are set on every save, overwriting whatever a loaded file
            // carried.
            m_HarvestedProduction.versionDate = new DateTime(2013, 2, 5);
            m_HarvestedProduction.version = "2.1";

            StanForD2010Helpers.SaveStanForD2010File(filename, m_HarvestedProduction);

            // Returns the final path, which may differ from the input after the extension change,
            // followed by a status text. The blank-name case returns only a status text and writes
            // nothing.
            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }

        #region Machine types
        /// <summary>
        /// Pairs display names with machine categories for selection lists. A new list is built on
        /// each call.
        /// </summary>
        public List<MachineTypeObject_v2p1> GetMachineTypeObject()
        {
            return new List<MachineTypeObject_v2p1>
            {
                new MachineTypeObject_v2p1 {Name = "Skördare", value = MachineCategoryType.Harvester},
                new MachineTypeObject_v2p1 {Name = "Skotare", value = MachineCategoryType.Forwarder},
                new MachineTypeObject_v2p1 {Name = "Buntare", value = MachineCategoryType.RUNNER},
                new MachineTypeObject_v2p1 {Name = "Drivare", value = MachineCategoryType.Harwarder},
                new MachineTypeObject_v2p1 {Name = "Markberedare", value = MachineCategoryType.Scarifier},
                new MachineTypeObject_v2p1 {Name = "Annan", value = MachineCategoryType.Other}
            };
        }

        /// <summary>
        /// Appends one default machine and returns it so the caller can fill it in. The array is
        /// replaced, so code holding the old array does not see the new machine.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            var newMachine = NewMachineHarvestedProductionType();

            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = newMachine;
            }
            else
            {
                // Arrays cannot grow, so the machines are copied into a list, extended and turned
                // into a new array.
                var newMachineList = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                newMachineList.Add(newMachine);

                m_HarvestedProduction.Machine = newMachineList.ToArray();
            }

            return newMachine;
        }

        /// <summary>
        /// Builds a placeholder machine with fixed simulation identities, one object definition
        /// with key 1 and one operator with key 1. NewSingleTreeProcessedStemType writes those same
        /// keys on the stems it builds.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            var newType = new MachineHarvestedProductionType();

            // The machine key ends in the current time to the second. Two machines created in the
            // same second get equal keys, which is the value AddHpr compares to decide how to
            // merge.
            newType.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");
            newType.MachineUserID = new UserIDType {Value = "SimulationMachine"};
            newType.MachineOwnerID = "SimulationMachineOwner";
            newType.MachineApplicationVersion = "1";
            newType.MachineBaseManufacturer = "1";
            newType.MachineBaseModel = new MachineBaseModelType {Value = "1"};
            newType.MachineOwner = new ContactInformationType();
            newType.LoggingContractor = new ContactInformationType();
            
            newType.ObjectDefinition = new ObjectDefinitionMachineType[1];
            newType.ObjectDefinition[0] = NewObjectDefinitionMachineType();

            newType.OperatorDefinition = new OperatorDefinitionType[1];
            newType.OperatorDefinition[0] = NewOperatorDefinitionType();

            return newType;
        }

        /// <summary>
        /// Coordinates with empty latitude and longitude objects, left for callers to fill.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            return new CoordinatesType {Latitude = new LatitudeType(), Longitude = new LongitudeType()};
        }

        /// <summary>
        /// Turns assortments into species groups. First it numbers each distinct upper-cased
        /// species code 1, 2, 3 and so on in order of first appearance, storing the numbers in the
        /// static map. Then it emits one group per number. The map is rebuilt on every call, so
        /// keys from an earlier call stop resolving.
        /// </summary>
        public SpeciesGroupDefinitionMachineType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            var returnList = new List<SpeciesGroupDefinitionMachineType>();
            // Recreated here. NewProductDefinitionMachineMachineHarvestedProductionType and
            // NewSingleTreeProcessedStemType read it afterwards, so species groups must be defined
            // before products and stems.
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();

            var count = 1;

            foreach (var assortment in assortmentList)
            {
                // Grouping ignores case. For example, codes GR, TA, gr and BJ give GR→1, TA→2 and
                // BJ→3, and gr shares key 1.
                if (!m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode.ToUpper()))
                {
                    m_SpecieGroupKeyDictionary.Add(assortment.SpecieCode.ToUpper(), count.ToString());
                    count++;
                }
            }

            count = 0;
            foreach (var assortment in assortmentList)
            {
                // Only the first assortment of each species creates the group, so its name, user
                // ID and bark settings win over later assortments with the same code.
                if (returnList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpper()]) == null)
                {
                    var specieGroup = new SpeciesGroupDefinitionMachineType();
                    specieGroup.SpeciesGroupModificationDate = new ModificationDateType();
                    specieGroup.SpeciesGroupModificationDate.Value = DateTime.Now;

                    specieGroup.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpper()];
                    
                    specieGroup.SpeciesGroupName = assortment.SpecieName;

                    // The user ID keeps the code as written, not upper-cased. An empty code falls
                    // back to the species name.
                    specieGroup.SpeciesGroupUserID = new UserIDType();
                    if (assortment.SpecieCode != "")
                    {
                        specieGroup.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    }
                    else
                    {
                        specieGroup.SpeciesGroupUserID.Value = assortment.SpecieName;
                    }

                    // The DBH height is the same fixed value, 120, for every group.
                    specieGroup.DBHHeight = new DBHHeightType() {Value = 120.ToString()};

                    specieGroup.BarkFunction = new BarkFunctionType();
                    // Maps the assortment's bark enum onto the schema enum. Only the Scots pine
                    // and Zacco cases carry parameters, and unknown values become None.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                            break;
                        case BarkFunctionCategory.None:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;
                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // LatitudeSpecified is set so the XML serializer writes the latitude
                            // element.
                            specieGroup.BarkFunction.Item = new Skogforsk2004ScotsPineType()
                            {
                                Latitude = assortment.Barklat, LatitudeSpecified = true
                            };
                            break;
                        case BarkFunctionCategory.SwedishZacco:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                            // The stored parameters are scaled integers: par1 is divided by 100
                            // and par2 by 10000. For example, par1 250 and par2 1500 give
                            // ConstantA 2.5 and FactorB 0.15. BarkPar is indexed by the
                            // assortment's SpeciesIndex, and GetStem multiplies the values back.
                            specieGroup.BarkFunction.Item = new SwedishZaccoType()
                            {
                                ConstantA = assortment.BarkPar[assortment.SpeciesIndex].par1/100M,
                                FactorB = assortment.BarkPar[assortment.SpeciesIndex].par2/10000M
                            };
                            break;
                        default:
                            specieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                    }

                    returnList.Add(specieGroup);
                }
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// Placeholder operator with key 1, the operator key that built stems carry.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            var newOperatorDefinition = new OperatorDefinitionType();

            newOperatorDefinition.ContactInformation = new ContactInformationType();
            newOperatorDefinition.OperatorUserID = new UserIDType();

            newOperatorDefinition.OperatorKey = "1";
            newOperatorDefinition.OperatorUserID.Value = "SimOperator";

            return newOperatorDefinition;
        }

        /// <summary>
        /// Placeholder object with key 1, start time set to now, and one ForestCertification slot
        /// left null.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            var newObjDefMachine = new ObjectDefinitionMachineType();

            newObjDefMachine.ContractNumber = new ContractNumberType();
            newObjDefMachine.ForestCertification = new ForestCertificationType[1];
            newObjDefMachine.LoggingForm = new LoggingFormType();
            newObjDefMachine.ObjectUserID = new UserIDType();
            newObjDefMachine.RealEstateIDObject = new RealEstateIDObjectType();
            newObjDefMachine.StartDate = DateTime.Now;
            newObjDefMachine.ObjectKey = "1";

            return newObjDefMachine;
        }

        /// <summary>
        /// Extension holder with a single empty XmlElement slot.
        /// </summary>
        public ExtensionType NewExtensionType()
        {
            return new ExtensionType {Any = new XmlElement[1]};
        }

        /// <summary>
        /// Sub-object with empty logging form, real estate and user ID parts for callers to fill.
        /// </summary>
        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            var newSubObjDefMachineType = new SubObjectDefinitionMachineType();

            newSubObjDefMachineType.LoggingForm = new LoggingFormType();
            newSubObjDefMachineType.RealEstateIDSubObject = new RealEstateIDObjectType();
            newSubObjDefMachineType.SubObjectUserID = new UserIDType();

            return newSubObjDefMachineType;
        }
        #endregion

        /// <summary>
        /// Init the Harvested Production header (should only be called once)
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            // Replaces any existing document, machines and stems included, which is why it is
            // meant to run only once. Diameters are declared in mm, lengths in cm, weights in kg
            // and volumes in m3.
            m_HarvestedProduction = new HarvestedProductionType();

            m_HarvestedProduction.messageType = MessageCategoryType.hpr;

            m_HarvestedProduction.areaUnit = AreaUnitType.ha;
            m_HarvestedProduction.diameterUnit = DiameterUnitType.mm;
            m_HarvestedProduction.lengthUnit = LengthUnitType.cm;
            m_HarvestedProduction.weightUnit = WeightUnitType.kg;
            m_HarvestedProduction.volumeUnit = VolumeUnitType.m3;
            m_HarvestedProduction.version = "2.1";

            // Creation and modification times are both the current time. The country code becomes
            // the text "752", without the leading zero shown in the note.
            var messageHeader = new MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType {Value = DateTime.Now},
                ApplicationVersionCreated = "StanForDNET",
                ApplicationVersionModified = "",
                CountryCode = 752.ToString() // Sweden = 0752
            };
            m_HarvestedProduction.HarvestedProductionHeader = messageHeader;
        }

        /// <summary>
        /// Ny metod från Stanford 2.1 som returnerar en stem baserat på ett träd och sortiment i ett utfall
        /// Skapar kopplingen till de producerade sortimenten
        /// </summary>
        /// <param name="stem"></param>
        /// <param name="utfall"></param>
        /// <returns></returns>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall)
        {
            // Fixar de nya nyckelfälten för ett processat träd
            var returnStem = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };

            // Måste göra detta så den inte använder sig av det första värdet från stamdatan
            if (m_SpecieGroupKeyDictionary.ContainsKey(stem.SpecieCode.ToUpper()))
            {
                // The species key comes from the static map filled by the latest
                // NewSpeciesGroupDefinitionMachineType call, looked up by the upper-cased code. A
                // code not in the map is written unchanged as the key.
                returnStem.SpeciesGroupKey = m_SpecieGroupKeyDictionary[stem.SpecieCode.ToUpper()];
            }
            else
            {
                returnStem.SpeciesGroupKey = stem.SpecieCode;
            }
            
            // Object and operator keys are fixed at 1, matching the placeholder definitions
            // created by NewMachineHarvestedProductionType.
            returnStem.ObjectKey = "1";
            returnStem.OperatorKey = "1";
            returnStem.StemNumber = stem.Stamnummer.ToString(); // måste matcha stamnyckeln
            // Marked unprocessed. CreateProductionSummaries adds species and operator volumes and
            // manual cuts only for unprocessed stems.
            returnStem.ProcessingCategory = ProcessingCategoryType.UPROCESSED;

            // Fixa nu de beskrivande attributen för ett trädindivid - brysthöjd, kvalitet och sortiment

            var singleTreeType = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(), // Brysthöjd,
                ReferenceDiameter = new ReferenceDiameterType
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };

            // Stamkvalitet
            var stemGradeList = new List<StemGradeType>();
            // Each quality record becomes one grade entry, in the same order. GetStem reads them
            // back with each grade ending where the next one starts.
            foreach (var qual in stem.QualityList)
            {
                var newItem = new StemGradeType();

                var gradeValueType = new GradeValueType();

                // Negative start positions are clamped, so -5 is written as "0".
                gradeValueType.gradeStartPosition = Math.Max(qual.start, 0).ToString(); // Cant be negativ
                gradeValueType.Value = qual.quality.ToString();

                newItem.GradeValue = gradeValueType;
                stemGradeList.Add(newItem);
            }
            singleTreeType.StemGrade = stemGradeList.ToArray();

            // Ta med alla genererade sortiment till stammen
            var logList = new List<Log>();
            // Logs are taken from the outcome by index. An outcome with no logs gives an empty Log
            // array.
            for (var i = 0; i < utfall.NrOfLogs; i++)
            {
                logList.Add(utfall.GetLog(i));
            }

            // GetLogTypeList maps assortment keys through the static product map, so products must
            // be defined before stems are built.
            singleTreeType.Log = GetLogTypeList(logList);

            returnStem.Item = singleTreeType;

            return returnStem;
        }

        /// <summary>
        /// A stem consists of logs, machine events?, contract parts, operator, stem speices and so on
        /// </summary>
        /// <param name="machineIndex"></param>
        /// <param name="stemType"></param>
        public void AddStem(int machineIndex, StemHarvestedProductionType stemType)
        {
            MachineHarvestedProductionType machine;
            // The index must be below the machine count. With no machines at all, Machine is null
            // and reading Length throws.
            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            // The first stem creates a one-element array.
            if (machine.Stem == null)
            {
                machine.Stem = new StemHarvestedProductionType[1];
                machine.Stem[0] = stemType;
                return;
            }

            // Add a stem to the stemlist
            var newStemTypeList = new List<StemHarvestedProductionType>(machine.Stem);
            // Each append copies the whole stem array into a new one. Collecting stems in StemList
            // and calling FinalizeStems writes them in one step instead.
            newStemTypeList.Add(stemType);

            machine.Stem = newStemTypeList.ToArray();
        }

        /// <summary>
        /// List of stems that can be stored and then sent to the ADD_STEM function
        /// </summary>
        public List<StemHarvestedProductionType> StemList
        {
            get
            {
                // Created on first access, so callers can add to StemList without setting it
                // first.
                if (m_StemList == null)
                {
                    m_StemList = new List<StemHarvestedProductionType>();
                }
                return m_StemList;
            }
            set { m_StemList = value; }
        }

        public void FinalizeStems()
        {
            // Replaces the first machine's stems with the collected list, discarding stems added
            // earlier through AddStem. At least one machine must exist.
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// sets species group definition for a machine and adds the assortments that are not already defined - calls AddAssortment
        /// </summary>
        /// <param name="machineIndex">machine instance to use</param>
        /// <param name="assortmentList">list of assortments used (all species must be in the list).</param>
        /// <remarks>
        /// this method will remove any existing species group definition for the machine.
        /// </remarks>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            // An index equal to the machine count passes this test; SetSpeciesGroupDefinition then
            // rejects it with its own bounds check.
            if (machineIndex > m_HarvestedProduction.Machine.Length)
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            // Species groups are rebuilt first, so the static species map holds the keys the new
            // product definitions look up.
            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            foreach (var assortment in assortmentList)
            {
                // Existing products are looked up on machineIndex, where new products are added.
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                {
                    
                    // The first assortment for a machine without products creates the
                    // ProductDefinition array; later ones take the branch below.
                    AddAssortment(machineIndex,assortment);
                }
                else if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition
                  .FirstOrDefault(x => (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductUserID.Value == assortment.AssortmentId.ToString()) == null)
                {
                    // Added only when no classified product on the machine has a user ID equal to
                    // this AssortmentId, so repeating the same list adds nothing. Unclassified
                    // products give null from the cast and never match.
                    AddAssortment(machineIndex, assortment);
                }
            }
        }

        /// <summary>
        /// gets or sets species group definition for a machine
        /// </summary>
        /// <param name="machineIndex">machine instance to use</param>
        /// <param name="assortmentList">list of assortments used (all species must be in the list).</param>
        /// <remarks>
        /// this method will remove any existing species group definition for the machine.
        /// </remarks>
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
            
            // Overwrites the machine's groups and rebuilds the static species map that every
            // instance shares.
            machine.SpeciesGroupDefinition = NewSpeciesGroupDefinitionMachineType(assortmentList);
        }

        /// <summary>
        /// Sätt sortimenten i en maskin
        /// </summary>
        /// <param name="machineIndex"></param>
        /// <param name="assortment"></param>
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
                machine.ProductDefinition = new ProductDefinitionMachineMachineHarvestedProductionType[1];
                machine.ProductDefinition[0] = NewProductDefinitionMachineMachineHarvestedProductionType(assortment);
                return;
            }
            // Builds a new array with the new product last. There is no duplicate check here, so
            // direct calls can add the same assortment twice.
            var newPdmmhpTypeList =
                new List<ProductDefinitionMachineMachineHarvestedProductionType>(machine.ProductDefinition)
                {
                    NewProductDefinitionMachineMachineHarvestedProductionType(assortment)
                };

            machine.ProductDefinition = newPdmmhpTypeList.ToArray();
        }

        public ProductDefinitionMachineMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            // Product key and user ID both come from AssortmentId. GetProductUserIdForKey maps a
            // log's product key to this user ID when building summaries.
            var newPdmmhpType = new ProductDefinitionMachineMachineHarvestedProductionType { ProductKey = assortment.AssortmentId.ToString()};

                // The assortment code is stored as ProductInfo. CreateProductionSummaries matches
                // that text against the timber and wood-fault code prefixes.
                ClassifiedProductDefinitionMachineHarvestedProductionType newCPDMType = new ClassifiedProductDefinitionMachineHarvestedProductionType()
                {
                ProductName = assortment.AssortmentName,
                ProductInfo = assortment.AssortmentCode,
                ProductVersion = assortment.AssortmentIdentity,
                ProductUserID = new UserIDType() { Value = assortment.AssortmentId.ToString() },
                ProductGroupName = assortment.ProductGroupName

            };
            // Same species lookup as for stems, so a product and its stems share a group key when
            // both are built after the species groups.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode.ToUpper()))
            {
                newCPDMType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpper()];
            }
            else
            {
                newCPDMType.SpeciesGroupKey = assortment.SpecieCode;
            }
            #region cuttingwidow
            // Cutting-window limits are copied as text. CreateProductionSummaries adds a negative
            // lower limit to each length-class bound.
            newCPDMType.CuttingWindowDefinition = new CuttingWindowDefinitionType()
            {
                UpperLengthLimit = assortment.CutWindowUpperLimit.ToString(),
                LowerLengthLimit = assortment.CutWindowLowerLimit.ToString()
            };
            #endregion

            #region DiameterDefinition
            newCPDMType.DiameterDefinition = new DiameterDefinitionType();

            newCPDMType.DiameterDefinition.modificationRestricted = false;

            // Zero means no butt-diameter limit and is written as 900.
            if (assortment.MaxRootDiameter == 0)
            {
                newCPDMType.DiameterDefinition.DiameterMAXButt = "900"; // En svårighet i hur man skal göra med obegränsat tillåten rotdiam
            }
            else
            {
                newCPDMType.DiameterDefinition.DiameterMAXButt = assortment.MaxRootDiameter.ToString();
            }

            newCPDMType.DiameterDefinition.DiameterMINTop = assortment.MinTopDiameter.ToString();

            // DiameterDefinition.DiameterClasses 
            newCPDMType.DiameterDefinition.DiameterClasses = new DiameterClassesType()
            {
                DiameterUnderBark = !assortment.PriceIncludingBark,
                DiameterClassMAX = assortment.MaxDiameter.ToString()
            };

            newCPDMType.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            // Diameter classes come from the price matrix columns, one lower limit per column.
            newCPDMType.DiameterDefinition.DiameterClasses.DiameterClass = GetDiameterClasses(assortment.PriceMatrix);

            // With Midpoint, CreateProductionSummaries classes logs by their top diameter.
            newCPDMType.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
            #endregion

            #region LengthDefinition
            // Length classes come from the price matrix rows, each with its oversize margin.
            newCPDMType.LengthDefinition = new LengthDefinitionType
            {
                modificationRestricted = false,
                LengthClass = GetLengthClasses(assortment.PriceMatrix),
                LengthClassMAX = assortment.MaxLength.ToString()
            };

            #endregion
            
            #region DistributionDefinition
            newCPDMType.LengthDistributionDefinition = new LengthDistributionDefinitionType();
            newCPDMType.LengthDistributionDefinition.modificationRestricted = false;

            var dType = assortment.DistributionType;
            // Distribution types 1, 3 and 4 are fixed and any other value is variable; for
            // example, 2 gives VARIABLE.
            if (dType == 1 || dType == 3 || dType == 4)
            {
                newCPDMType.LengthDistributionDefinition.DistributionCategory =
                    DistributionCategoryType.FIXED;
            }
            else
            {
                newCPDMType.LengthDistributionDefinition.DistributionCategory =
                    DistributionCategoryType.VARIABLE;
            }

            // The maximum deviation is cast to decimal for the schema field.
            newCPDMType.LengthDistributionDefinition.MAXDeviation = (decimal) assortment.DistributionMaxDeviation;

            newCPDMType.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;

            newCPDMType.LengthDistributionDefinition.DistributionWithinProduct = true;
            #endregion

            #region LimitationDefinition
            newCPDMType.LimitationDefinition = new LimitationDefinitionType();

            // Each limitation type maps to a volume or count variant, depending on
            // LimitationAsVolume. Unknown types mean no limitation.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    if (assortment.LimitationAsVolume)
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                    }
                    else
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                    }
                    break;
                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                    }
                    else
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                    }
                    break;
                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    }
                    else
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    }
                    break;
                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                    }
                    else
                    {
                        newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                    }
                    break;
                default:
                    newCPDMType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }

            // Unsupported and unknown actions both map to no action.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    newCPDMType.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed;
                    break;
                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    newCPDMType.LimitationDefinition.LimitationResult = LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs;
                    break;
                case LimitationActionEnum.VetNotSupported:
                default:
                    newCPDMType.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }
            
            // FreeCutType 1 enables manual free bucking and 2 enables top-log free bucking. Any
            // other value enables neither.
            newCPDMType.ManualFreeBuck = assortment.FreeCutType == 1;
            newCPDMType.TopLogFreeBuck = assortment.FreeCutType == 2;
            #endregion

            #region Mest info om sortimentet
            newCPDMType.ModificationDate = new ModificationDateType { Value = DateTime.Now };

            // Lägg till alla grades som används
            newCPDMType.PermittedGradesDefinition = new PermittedGradesDefinitionType
            {
                modificationRestricted = false,
                PermittedGradeNumber = GetPermittedGradesDefinitions(assortment),
                GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(),
                GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString()
            };

            // Hardcoded diam adjustment 
            newCPDMType.PriceDefinition = new PriceDefinitionType
            {
                modificationRestricted = false,
                VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.None
            };

            // Volume length category
            newCPDMType.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.REGISTERED; // default value

            // The volume diameter category follows the price type: estimated for m3sEST, measured
            // for the four listed measured types, and registered for everything else.
            newCPDMType.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();

            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    newCPDMType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.ESTIMATED;
                    break;
                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    newCPDMType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.MEASURED;
                    break;
                default:
                    newCPDMType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.REGISTERED; // default
                    break;
            }

            // This bark flag mirrors DiameterUnderBark above, since both come from
            // PriceIncludingBark.
            newCPDMType.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;

            // Bucking conditions not listed here leave ProductCondition at its default value.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    newCPDMType.ProductCondition = ProductConditionType.Buckalways;
                    break;
                case BuckingConditions.Only_on_butt_log:
                    newCPDMType.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;
                case BuckingConditions.Never_on_butt_log:
                    newCPDMType.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            // Matrix cells come from NewProductMatrixItem. CreateProductionSummaries later finds a
            // cell by its length and diameter lower-limit strings.
            newCPDMType.ProductMatrixes = new ProductMatrixType()
            {
                modificationRestricted = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            #endregion


            newPdmmhpType.Item = newCPDMType;

            // Records AssortmentId → ProductKey in the static product map for GetLogTypeList. The
            // first entry for an ID is kept, and here key and value are the same string.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
            {
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), newPdmmhpType.ProductKey);
            }

            return newPdmmhpType;
        }

        /// <summary>
        /// read a stem from the machine at the current machine index, if index >= stem count set by AddStem max, then a new machine is read (if any exist).
        /// </summary>
        /// <returns>a new stem or null if not stem data exist</returns>
        public Stem GetNextStem()
        {
            #region Försök läsa fram sampereingen

            // A missing machine array is reported, and the check below then ends reading with
            // null.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, mFileName);
            }

            // Past the last machine, or no machines: the cursors are reset so the next call starts
            // again at the first machine, and null marks the end.
            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                // lets start all over
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }
            

            // An empty machine is reported here but not skipped.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null ||
                m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex,
                    mFileName);
            }

            // if we are over the current stemlist count try and read from next machine
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem != null &&
                m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length <= m_CurrentStemIndex)
            {
                // The current machine is exhausted, so reading moves to the next one. Only one
                // machine step is taken per call.
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
            }

            // Stepped past the last machine, so the cursors reset and null is returned. Callers
            // loop until they get null.
            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                // lets start all over, we have read through all storage
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // Checked again because the cursor may now point at a different machine.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null ||
                m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex,
                    mFileName);
            }

            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null) return null;

            // Post-increment reads the current stem and moves the cursor on for the next call.
            var stem = m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++];
            // GetStem can return null for a stem it cannot convert, so a null from this method
            // does not always mean the end.
            return GetStem(stem, m_HarvestedProduction.Machine[m_CurrentMachineIndex]);

            #endregion
        }

        /// <summary>
        /// conversion fuction used by GetNextStem() and GetStemList()
        /// </summary>
        /// <param name="stemType"></param>
        /// <param name="machine"></param>
        /// <returns></returns>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            // Species indices start at 1 and follow the order of the machine's species groups.
            var currentSpecieIndex = 1;
            // Create temporary dictionary
            var speciesDictionary = new Dictionary<string, int>();

            #region controll species
            // Without species groups no stem can be converted; this is reported once per stem
            // requested.
            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, m_CurrentMachineIndex, mFileName);
                return null;
            }

            // Stems whose species key matches no group are dropped with null and no message.
            var currentSpecieGroup =
                    machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);

            if (currentSpecieGroup == null)
                return null;

            // A duplicate key keeps its first index, so groups keyed 1, 2, 2, 3 get indices 1, 2
            // and 3.
            foreach (var sp in machine.SpeciesGroupDefinition)
            {
                if (!speciesDictionary.ContainsKey(sp.SpeciesGroupKey))
                {
                    speciesDictionary.Add(sp.SpeciesGroupKey, currentSpecieIndex++);
                }
            }

            // The stem number is used up before the checks below, so stems that fail later still
            // consume a number.
            var stem = new Stem(m_StemCount++)
            {
                StemIsOK = true
            };

            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, m_StemCount, mFileName);
                return null;
            }

            // The species code is the group's user ID, which the builder methods set from the
            // assortment code.
            stem.SpecieCode = currentSpecieGroup.SpeciesGroupUserID.Value;
            stem.SpecieIndex = speciesDictionary[stemType.SpeciesGroupKey];

            stem.TradslagsNamn = currentSpecieGroup.SpeciesGroupName;
            #endregion

            // A stem without a payload is reported with its position and dropped.
            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, m_CurrentStemIndex,
                    m_CurrentMachineIndex, mFileName);
                stem.StemIsOK = false;
                return null;
            }

            #region SingleTreeProcessedStemType
            // Only single-tree stems are converted in detail. Other kinds return a Stem with only
            // species data set.
            if (stemType.Item is SingleTreeProcessedStemType)
            {
                var singleTreeProcessedStemType = (SingleTreeProcessedStemType) stemType.Item;

                // DBH must be an integer string, otherwise int.Parse throws.
                stem.DBH = int.Parse(singleTreeProcessedStemType.DBH);
                // A stem without a diameter profile is not returned.
                if (singleTreeProcessedStemType.StemDiameters == null) return null;

                if (singleTreeProcessedStemType.StemDiameters.DiameterValue.Any(x => Convert.ToInt32(x.Value) < 1))
                    // If 1 cm inside bark in stem list it will crash
                    return null;
                #region Barkfunction

                // Bark type, VMR and latitude are taken from the stem's own species only.
                foreach (var sp in machine.SpeciesGroupDefinition)
                {
                    if (sp?.BarkFunction?.Item != null && sp.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (sp.SpeciesGroupKey == stemType.SpeciesGroupKey)
                            stem.SetBarktype((int) sp.BarkFunction.barkFunctionCategory);

                        switch (sp.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:

                                // Reverses the scaling used when writing: ConstantA 2.5 becomes
                                // VMR1 250 and FactorB 0.15 becomes VMR2 1500. The int cast drops
                                // any fractional remainder.
                                stem.VMR1 = (int) (((SwedishZaccoType) sp.BarkFunction.Item).ConstantA*100);
                                stem.VMR2 = (int) (((SwedishZaccoType) sp.BarkFunction.Item).FactorB*10000);
                                break;
                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                if (((Skogforsk2004ScotsPineType) sp.BarkFunction.Item).LatitudeSpecified)
                                {
                                    // The latitude is truncated to an integer.
                                    stem.SetLatitude((int) ((Skogforsk2004ScotsPineType) sp.BarkFunction.Item).Latitude);
                                }
                                break;
                            default:
                                // Currently not support for skogsforsk 2004 norway spruce
                                break;
                        }
                    }
                }

                // Missing bark data is only reported, and the stem is still converted. These
                // checks run whatever the bark function, so a Zacco stem, which sets no latitude,
                // also reports a missing latitude.
                if (stem.VMR1 == 0 && stem.VMR2 == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, mFileName);
                if (stem.Barklat == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, mFileName);
                if (stem.Barktype == BarkFunctionCategory.None)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, mFileName);
                #endregion

                // Start and end heights must parse as decimals. decimal.Parse without a culture
                // argument uses the current culture.
                stem.DiameterMeasuredEndHeight = decimal.Parse(singleTreeProcessedStemType.StemDiameters.DiameterMeasuredEndHeight);
                stem.DiameterMeasuredStartHeight = decimal.Parse(singleTreeProcessedStemType.StemDiameters.DiameterMeasuredStartHeight);
                // Each diameter value stands for one 10-unit step, so 150 values give a stem
                // height of 1500.
                stem.StemHeight = singleTreeProcessedStemType.StemDiameters.DiameterValue.Length*10;

                // An empty profile marks the stem as not OK, but conversion goes on with empty
                // lists.
                if (singleTreeProcessedStemType.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, m_StemCount, mFileName);
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, m_StemCount, mFileName);
                    stem.StemIsOK = false;
                }

                foreach (var diam in singleTreeProcessedStemType.StemDiameters.DiameterValue)
                {
                    // Each value is parsed as an integer over-bark diameter, one per step.
                    stem.DiameterPerDmOb.Add(int.Parse(diam.Value));
                }

                // Under-bark profile with one entry per over-bark value.
                double[] stemProfil = new double[stem.DiameterPerDmOb.Count];

                for (int index = 0; index < stem.DiameterPerDmOb.Count; index++)
                {
                    // The reference diameter is the value at index 10 when more than ten values
                    // exist, otherwise the last value. For example, with 8 values index 7 is used.
                    // The same value serves every index.
                    int refImpDiam = stem.DiameterPerDmOb.Count > 10
                        ? stem.GetDiaPerDmOb(10)
                        : stem.GetDiaPerDmOb(stem.DiameterPerDmOb.Count - 1);

                    // Each over-bark value is converted with the stem's bark type, scaled
                    // parameters, latitude and height.
                    stemProfil[index] = (double) Stem.CalcDiaUnderBark(refImpDiam, stem.DiameterPerDmOb[index],
                        stem.VMR1, stem.VMR2, stem.Barklat, stem.StemHeight, stem.Barktype);

                }

                stem.SetStamProfilUb(stemProfil);

                #region StemQuality
                // A null StemGrade array gives no grades.
                for (int diamGrade = 0; diamGrade < (singleTreeProcessedStemType.StemGrade?.Length ?? 0); diamGrade++)
                {
                    var quality = new QualityRecord();
                    quality.start = int.Parse(singleTreeProcessedStemType.StemGrade[diamGrade].GradeValue.gradeStartPosition);

                    // Zero and negative grades are both stored as 0.
                    if (int.Parse(singleTreeProcessedStemType.StemGrade[diamGrade].GradeValue.Value) > 0)
                        quality.quality = int.Parse(singleTreeProcessedStemType.StemGrade[diamGrade].GradeValue.Value);
                    else
                        quality.quality = 0;

                    // Each grade ends where the next begins, and the last one ends at the stem
                    // height. For example, starts 0, 300 and 700 with height 1500 give 0–300,
                    // 300–700 and 700–1500.
                    quality.end = diamGrade < singleTreeProcessedStemType.StemGrade.Length - 1
                        ? int.Parse(
                            singleTreeProcessedStemType.StemGrade[diamGrade + 1].GradeValue
                                .gradeStartPosition)
                        : stem.StemHeight;

                    stem.QualityList.Add(quality);
                }
                #endregion

                #region Utfall
                // Logs go into a new outcome; a stem without logs keeps it empty.
                stem.UtfallMaskin1 = new Stockutfall();
                if (singleTreeProcessedStemType.Log != null)
                {
                    // Running butt position: logs are placed end to end in list order.
                    int startheight = 0;

                    foreach (var logType in singleTreeProcessedStemType.Log)
                    {
                        // ProductKey must parse as an integer, because it becomes the numeric
                        // assortment key.
                        var log = new Log
                        {
                            SortimentNyckel = int.Parse(logType.ProductKey),
                            SortimentKod = logType.ProductKey
                        };


                        // Only top diameters over and under bark are read; other diameter
                        // categories are ignored.
                        foreach (var diam in logType.LogMeasurement.LogDiameter)
                        {
                            switch (diam.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topob:
                                    log.TopDiaOb = int.Parse(diam.Value);
                                    break;
                                case LogDiameterCategoryType.Topub:
                                    log.TopDiaUb = int.Parse(diam.Value);
                                    break;
                            }
                        }

                        log.FysLangd = log.Length = int.Parse(logType.LogMeasurement.LogLength);

                        var tempStart = startheight;
                        startheight += log.Length;

                        // Over-bark and under-bark volumes are read; the price volume is not.
                        foreach (var vol in logType.LogVolume)
                        {
                            switch (vol.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    log.VolM3fpb = vol.Value;
                                    break;
                                case LogVolumeCategoryType.m3sub:
                                    log.VolM3fub = vol.Value;
                                    break;
                            }
                        }

                        // Cutting category is not mandatory
                        if (logType.CuttingCategory != null)
                        {
                            // Reverse of the mapping in GetLogTypeList. Any other reason,
                            // Othermanual included, becomes 9. A log without a cutting category
                            // does not have ForcedCut set here.
                            switch (logType.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Automatic:
                                    log.ForcedCut = 0;
                                    break;
                                case CuttingReasonType.Decay:
                                    log.ForcedCut = 1;
                                    break;
                                case CuttingReasonType.Damage:
                                    log.ForcedCut = 2;
                                    break;
                                case CuttingReasonType.Crook:
                                    log.ForcedCut = 3;
                                    break;
                                case CuttingReasonType.Sweep:
                                    log.ForcedCut = 4;
                                    break;
                                case CuttingReasonType.Gradebreak:
                                    log.ForcedCut = 5;
                                    break;
                                case CuttingReasonType.Pulpwoodgrade:
                                    log.ForcedCut = 6;
                                    break;
                                case CuttingReasonType.Topbreak:
                                    log.ForcedCut = 7;
                                    break;
                                default:
                                    log.ForcedCut = 9;
                                    break;
                            }
                        }

                        // Butt and top cut positions come from the running sum, and FysLangd is
                        // recomputed from them, so it equals Length. For example, lengths 430 and
                        // 370 give 0–430 and 430–800.
                        log.Baskap = tempStart;
                        log.Toppkap = startheight;
                        log.FysLangd = startheight - tempStart;
                        stem.UtfallMaskin1.AddLog(log);
                    }
                }
                #endregion
            }
            #endregion

            return stem;
        }

        /// <summary>
        /// gets a list of stems from the machine with the given index
        /// </summary>
        /// <param name="machineIndex">index for the machine to retrive stem information from</param>
        /// <returns></returns>
        public List<Stem> GetStemList(int machineIndex)
        {
            // Resets the GetNextStem cursor and clears earlier messages before converting.
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;
            m_MessageList.ClearMessages();

            var returnList = new List<Stem>();
            // With no machine array the result is null, not an empty list.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, mFileName);
                return null;
            }

            MachineHarvestedProductionType machine;
            // An index past the end throws.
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
                foreach (var stemType in machine.Stem)
                {
                    // Every stem is converted. Stems that GetStem rejects appear as null entries,
                    // so positions match the machine's stem array.
                    returnList.Add(GetStem(stemType, m_HarvestedProduction.Machine[machineIndex]));
                }
            }
            else
            {
                // A machine without stems is reported with the missing-machine message and gives
                // an empty list.
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, mFileName);
            }

            // init
            m_CurrentMachineIndex = 0;
            // Reset again because GetStem advanced the stem counter during conversion.
            m_CurrentStemIndex = 0;
            m_StemCount = 0;
            return returnList;
        }

        #region DTOLIST
        public KeyFigureDefinition KeyFigureDefinition
        {
            get { return m_KeyFigureDefinition; }
            set { m_KeyFigureDefinition = value; }
        }

        /// <summary>
        /// Builds the summaries on first use. If Machine[0] has no products or no stems, the list
        /// stays null and null is returned.
        /// </summary>
        public async Task<List<ProductionPerProductDto>> GetProductionPerProductDtos()
        {
            if (m_ListProductionPerProductDto == null)
            {
                await CreateProductionSummaries();
            }
            return m_ListProductionPerProductDto;
        }

        /// <summary>
        /// Requires the key-figure definition. Each extended entry is finalized into a plain DTO;
        /// when no summaries could be built, the result is an empty list.
        /// </summary>
        public async Task<List<KeyFigureDto>> GetKeyFigureDtos()
        {
            if (m_KeyFigureDefinition == null)
                throw new Exception("LoadKeyFigureDefinition must be called with proper settings");

            if (m_ListKeyFigureDto == null)
            {
                await CreateProductionSummaries();
            }

            var returnList = new List<KeyFigureDto>();

            foreach (var keyFigureDto in m_ListKeyFigureDto ?? new List<ExtendedKeyFigureDto>())
            {
                returnList.Add(await keyFigureDto.Finalize());
            }

            return returnList;
        }

        /// <summary>
        /// Same flow as GetKeyFigureDtos, but for the per-operator entries.
        /// </summary>
        public async Task<List<DriverKeyFigureDto>> GetDriverKeyFigureDtos()
        {
            if (m_KeyFigureDefinition == null)
                throw new Exception("LoadKeyFigureDefinition must be called with proper settings");
            if (m_ListDriverKeyFigureDto == null)
            {
                await CreateProductionSummaries();
            }

            var returnList = new List<DriverKeyFigureDto>();

            foreach (var keyFigureDto in m_ListDriverKeyFigureDto ?? new List<ExtendedDriverKeyFigureDto>())
            {
                returnList.Add(await keyFigureDto.Finalize());
            }

            return returnList;
        }

        /// <summary>
        /// Blank XML leaves any earlier definition in place.
        /// </summary>
        public void LoadKeyFigureDefinition(string xml)
        {
            if (!string.IsNullOrWhiteSpace(xml))
            {
                m_KeyFigureDefinition = XmlHelpers.Deserialize<KeyFigureDefinition>(xml);
            }
        }



        /// <summary>
        /// Static, so all instances share one map from upper-cased species code to group key, and
        /// the latest NewSpeciesGroupDefinitionMachineType call decides its contents.
        /// </summary>
        private static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Static map from assortment ID to product key. It is only ever added to:
        /// NewProductDefinitionMachineMachineHarvestedProductionType writes it and GetLogTypeList
        /// reads it.
        /// </summary>
        private static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();
        private async Task CreateProductionSummaries()
        {
            // Runs at most once per instance; finished summaries are never rebuilt.
            if (m_ListProductionPerProductDto != null) return; // vi är klar

            // With no product definitions or no stems, all result lists stay null.
            // GetKeyFigureDtos and GetDriverKeyFigureDtos then return empty lists.
            if (HarvestedProduction.Machine[0].ProductDefinition == null) return;
            if (HarvestedProduction.Machine[0].Stem == null) return;

            // The work runs inside Task.Run. The body also writes renumbered presentation orders
            // back into the document.
            await Task.Run(delegate
            {
                #region SpeciesDto
                if (m_ListSpeciesDto == null)
                {
                    m_ListSpeciesDto = new List<SpeciesDto>();
                }

                // Presentation orders are renumbered when the number of distinct orders differs
                // from the number of distinct species user IDs. For example, when no order is set
                // there is one distinct null against several IDs.
                if (HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupPresentationOrder)
                    .Distinct().Count() !=
                    HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(x => x.SpeciesGroupUserID.Value).Distinct()
                        .Count())
                {
                    // Fixa SpeciesGroupPresentationOrder om den är dålig
                    var previousSpecieUserId = HarvestedProduction.Machine[0].SpeciesGroupDefinition[0].SpeciesGroupUserID.Value;
                    // Numbering starts at 0 and goes up whenever the user ID differs from the
                    // previous group's, so neighbouring groups with the same ID share a number.
                    // For example, IDs GR, GR, TA, GR give 0, 0, 1, 2.
                    var seqNr = 0;
                    foreach (var spec in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                    {
                        if (spec.SpeciesGroupUserID.Value != previousSpecieUserId)
                        {
                            seqNr++;
                            previousSpecieUserId = spec.SpeciesGroupUserID.Value;
                        }
                        spec.SpeciesGroupPresentationOrder = seqNr.ToString();
                    }
                }


                
                // One key-figure entry per distinct species user ID, created together with its
                // species entry.
                m_ListKeyFigureDto = new List<ExtendedKeyFigureDto>();
                foreach (var specie in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    if (!m_ListSpeciesDto.Any(x => x.SpeciesGroupUserId == specie.SpeciesGroupUserID.Value))
                    {
                        m_ListSpeciesDto.Add(new SpeciesDto()
                        {
                            SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                            SpeciesName = specie.SpeciesGroupName
                        });

                        // Convert.ToInt32 turns a null presentation order into 0.
                        m_ListKeyFigureDto.Add(new ExtendedKeyFigureDto()
                        {
                            SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                            SpeciesName = specie.SpeciesGroupName,
                            SpeciesGroupPresentationOrder = Convert.ToInt32(specie.SpeciesGroupPresentationOrder),
                            TopDiameterLastCutList = new List<int>(),
                            TopDiameterLastTimberCutList = new List<int>()
                        });
                    }
                }
                #endregion

                #region ProductionPerProductDto
                // One row per pair of product user ID and species user ID. Several definitions
                // with the same pair share a row, and the later definition's names overwrite the
                // earlier ones.
                m_ListProductionPerProductDto = new List<ProductionPerProductDto>();
                foreach (var product in HarvestedProduction.Machine[0].ProductDefinition)
                {
                    var classifiedProductDefinitionItem = product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    if (classifiedProductDefinitionItem != null)
                    {
                        var specieGroupDef =
                            HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(
                                x => x.SpeciesGroupKey == classifiedProductDefinitionItem.SpeciesGroupKey);
                        // Products whose species key matches no group get no row, so their logs
                        // fall back to the Unclassified row.
                        if (specieGroupDef != null)
                        {

                            #region Förbered produktionspost per produkt
                            var productionPerProductDto = m_ListProductionPerProductDto.FirstOrDefault(
                                    x =>
                                        x.ProductUserId == classifiedProductDefinitionItem.ProductUserID.Value &&
                                        x.SpeciesGroupUserId == specieGroupDef.SpeciesGroupUserID.Value);

                            if (productionPerProductDto == null)
                            {
                                productionPerProductDto = new ProductionPerProductDto();
                                m_ListProductionPerProductDto.Add(productionPerProductDto);
                                productionPerProductDto.ProductUserId = classifiedProductDefinitionItem.ProductUserID.Value;
                                productionPerProductDto.MatrixData = new List<MatrixDataDto>();
                            }
                            productionPerProductDto.ProductName = classifiedProductDefinitionItem.ProductName;
                            productionPerProductDto.ProductCode = classifiedProductDefinitionItem?.ProductInfo;
                            productionPerProductDto.SpeciesGroupUserId = specieGroupDef.SpeciesGroupUserID.Value;
                            productionPerProductDto.SpeciesName = specieGroupDef.SpeciesGroupName;
                            // Destination number and name come from the first listed destination,
                            // if there is one.
                            productionPerProductDto.DestinationNumber = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessID;
                            productionPerProductDto.DestinationName = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessName;

                            // Pre-creates an empty matrix cell for every combination of length and
                            // diameter lower limits, so the matrix is complete even for unused
                            // cells. For example, 3 lengths and 4 diameters give 12 cells.
                            foreach (var length in classifiedProductDefinitionItem.LengthDefinition.LengthClass)
                            {
                                foreach (var diameter in classifiedProductDefinitionItem.DiameterDefinition.DiameterClasses
                                    .DiameterClass)
                                {
                                    if (
                                        !productionPerProductDto.MatrixData.Any(
                                            x => x.Diameter == diameter.DiameterClassLowerLimit && x.Length == length.LengthClassLowerLimit))
                                    {
                                        productionPerProductDto.MatrixData.Add(new MatrixDataDto()
                                        {
                                            Diameter = diameter.DiameterClassLowerLimit,
                                            Length = length.LengthClassLowerLimit
                                        });
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }

                // Each species group also gets an Unclassified row, which collects logs whose
                // product has no classified row of its own.
                foreach (var specieGroupDef in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    m_ListProductionPerProductDto.Add(new ProductionPerProductDto()
                    {

                        SpeciesName = specieGroupDef.SpeciesGroupName,
                        SpeciesGroupUserId = specieGroupDef.SpeciesGroupUserID.Value,
                        ProductName = "Unclassified",
                        ProductUserId = "Unclassified",
                    });
                }
                #endregion

                #region ExtendedKeyFigureDto
                // Stem pass: each stem adds to its species entry, to its species-and-operator
                // entry, and to product rows and matrix cells.
                m_ListDriverKeyFigureDto = new List<ExtendedDriverKeyFigureDto>();
                foreach (var stem in HarvestedProduction.Machine[0].Stem)
                {
                    // Only single-tree stems set producedRootBucked. Multi-tree stems add volume
                    // but no stem, log, timber or wood-fault figures.
                    List<LogHarvestedProductionType> logs = null;
                    bool producedRootBucked = false;
                    var multitree = stem.Item as MultiTreeProcessedStemType;
                    if (multitree != null)
                    {
                        logs = multitree.Log?.ToList();
                    }
                    else
                    {
                        var singletree = stem.Item as SingleTreeProcessedStemType;
                        if (singletree != null)
                        {
                            logs = singletree.Log?.ToList();
                            producedRootBucked = true;
                        }
                    }

                    // Stems without logs are skipped entirely.
                    if (logs != null && logs.Count > 0)
                    {
                        // The species is resolved through the group key; an unknown key gives "".
                        var specieGroupId = GetSpecieGroupIDForSpecieGroupKey(stem.SpeciesGroupKey);

                        // A stem whose species key matches a group finds an entry here, because
                        // the species pass created one for each distinct user ID.
                        var dto =
                            m_ListKeyFigureDto.First(x => x.SpeciesGroupUserId == specieGroupId);

                        // Operator entries are created the first time a species and operator pair
                        // appears.
                        var driverDto =
                            m_ListDriverKeyFigureDto.FirstOrDefault(
                                x => x.SpeciesGroupUserId == specieGroupId && x.OperatorKey == stem.OperatorKey);
                        if (driverDto == null)
                        {
                            var operatorDefinitionType =
                                HarvestedProduction.Machine[0].OperatorDefinition.FirstOrDefault(
                                    x => x.OperatorKey == stem.OperatorKey);

                            string operatorFirstName = "";
                            string operatorLastName = "";
                            // Names come from the contact information when it exists. Otherwise
                            // the operator user ID serves as first name, or the name stays blank
                            // when the operator key is unknown.
                            if (operatorDefinitionType?.ContactInformation != null)
                            {
                                if (!string.IsNullOrWhiteSpace(operatorDefinitionType.ContactInformation.FirstName))
                                {
                                    operatorFirstName = operatorDefinitionType.ContactInformation.FirstName;
                                }
                                if (!string.IsNullOrWhiteSpace(operatorDefinitionType.ContactInformation.LastName))
                                {
                                    operatorLastName = operatorDefinitionType.ContactInformation.LastName;
                                }
                            }
                            else
                            {
                                operatorFirstName = operatorDefinitionType != null ? operatorDefinitionType.OperatorUserID.Value : "";
                            }


                            driverDto = new ExtendedDriverKeyFigureDto()
                            {
                                SpeciesGroupUserId = dto.SpeciesGroupUserId,
                                SpeciesName = dto.SpeciesName,
                                SpeciesGroupPresentationOrder = dto.SpeciesGroupPresentationOrder,
                                TopDiameterLastCutList = new List<int>(),
                                TopDiameterLastTimberCutList = new List<int>(),
                                OperatorKey = stem.OperatorKey,
                                OperatorFirstName = operatorFirstName,
                                OperatorLastName = operatorLastName
                            };
                            m_ListDriverKeyFigureDto.Add(driverDto);
                        }

                        #region Öka stamantal

                        if (producedRootBucked)
                        {
                            dto.NumberOfStems++;
                            driverDto.NumberOfStems++;
                        }

                        #endregion

                        // Sentinels: 9999 means no log has been seen and -1 means no timber log
                        // has been seen. Below, they decide whether a top diameter is recorded for
                        // the stem.
                        int lastCutDia = 9999;
                        int lastTimberCutDia = -1;

                        // Key-figure settings for this species. Without them, timber and
                        // wood-fault classification is skipped for the stem.
                        var driverKeyFigureDefinition = m_KeyFigureDefinition?.SpeciesKeyFigureDefinition
                            .FirstOrDefault(x => x.SpeciesUserID == specieGroupId);
                        
                        // The comma-separated code lists become prefix lists, which are matched
                        // against ProductInfo below.
                        var WoodFaultCodes = driverKeyFigureDefinition?.WoodFaultProductCodes.Split(',').ToList();
                        var TimberCodes = driverKeyFigureDefinition?.TimberProductCodes.Split(',').ToList();

                        foreach (var log in logs)
                        {
                            // Log counts grow only for single-tree stems.
                            if (producedRootBucked)
                            {
                                dto.NumberOfLogs++;
                                driverDto.NumberOfLogs++;
                            }

                            // Finds the row by product user ID and species. A log whose product
                            // has no classified row falls back to the species' Unclassified row.
                            var productionPerProductDto = m_ListProductionPerProductDto
                        .FirstOrDefault(
                            x =>
                                x.ProductUserId == GetProductUserIdForKey(log.ProductKey) &&
                                x.SpeciesGroupUserId == specieGroupId);

                            if (productionPerProductDto == null)
                            {
                                productionPerProductDto = m_ListProductionPerProductDto
                           .FirstOrDefault(x => x.ProductUserId == "Unclassified" && x.SpeciesGroupUserId == specieGroupId);
                            }

                            // Processed stems leave both bark volumes at 0. Their logs then add
                            // nothing to species totals, timber figures or matrix-cell bark
                            // volumes, though product totals and price-type volume still grow.
                            decimal volumeUnbark = 0;
                            decimal volumeBark = 0;
                            decimal priceTypeVolume = 0;

                            if (stem.ProcessingCategory == ProcessingCategoryType.PROCESSED)
                            {
                                // Missing volume categories count as 0.
                                var pvUbark =
                                      log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sub)?
                                      .Value ?? 0;

                                var pvBark =
                                      log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sob)?
                                      .Value ?? 0;

                                var priceTypeV =
                                        log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3price)?.Value ??
                                        0;
                                priceTypeVolume = priceTypeV;
                                productionPerProductDto.M3SobVolume += pvBark;
                                productionPerProductDto.M3SubVolume += pvUbark;
                                productionPerProductDto.PriceTypeVolume += priceTypeV;
                                
                            }
                            else if (stem.ProcessingCategory == ProcessingCategoryType.UPROCESSED)
                            {
                                var pvOb =
                                     log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sob)?.Value ??
                                     0;
                                volumeBark = pvOb;

                                var pvUb =
                                  log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3sub)?.Value ??
                                  0;
                                volumeUnbark = pvUb;

                                var priceTypeV =
                                        log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.m3price)?
                                            .Value ??
                                        0;
                                priceTypeVolume = priceTypeV;

                                productionPerProductDto.M3SobVolume += pvOb;
                                productionPerProductDto.M3SubVolume += pvUb;
                                productionPerProductDto.PriceTypeVolume += priceTypeV;

                                dto.M3SobVolume += volumeBark;
                                dto.M3SubVolume += volumeUnbark;
                                driverDto.M3SobVolume += volumeBark;
                                driverDto.M3SubVolume += volumeUnbark;
                                // A log without a cutting category, which is optional, is not
                                // counted as a manual cut.
                                if (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Automatic)
                                {
                                    dto.NumberOfManualCuts++;
                                    driverDto.NumberOfManualCuts++;
                                }
                            }

                            // Top diameter under bark, or 0 when absent. lastCutDia ends as the
                            // smallest top diameter over all logs of the stem.
                            var logDia =
                              Convert.ToInt32(
                                  log.LogMeasurement.LogDiameter.FirstOrDefault(
                                      x => x.logDiameterCategory == LogDiameterCategoryType.Topub)?
                                      .Value ?? "0");
                            if (logDia < lastCutDia)
                                lastCutDia = logDia;

                            // Looks up the definition by the log's product key. With no match, the
                            // log gets no product count, price or matrix entry.
                            var productDefinitionItem =
                               HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(
                                   x => x.ProductKey == log.ProductKey);

                            if (productDefinitionItem != null)
                            {
                                var cpdmhPdItem =
                                   productDefinitionItem.Item
                                       as ClassifiedProductDefinitionMachineHarvestedProductionType;

                                if (cpdmhPdItem != null)
                                {
                                    if (producedRootBucked && driverKeyFigureDefinition != null)
                                    {
                                        // Bestämm om det är virke eller massaved
                                        bool isWoodFaultProduct = false;
                                        bool isTimberProduct = false;
                                        // A log counts as a forced cut when it has a cutting
                                        // category whose reason is not Automatic.
                                        bool isForcedCut = (log.CuttingCategory != null && log.CuttingCategory.CuttingReason !=
                                                            CuttingReasonType.Automatic);

                                        // Prefix test on the trimmed code, and one code can be
                                        // both timber and wood fault. For example, prefix "S"
                                        // makes code "SG2" a timber product.
                                        if (!string.IsNullOrEmpty(cpdmhPdItem?.ProductInfo))
                                        {
                                            // Alla prefix i listorna får matcha ProductInfo-koden
                                            isTimberProduct = TimberCodes.Any(x => cpdmhPdItem.ProductInfo.Trim().StartsWith(x));
                                            isWoodFaultProduct = WoodFaultCodes.Any(x => cpdmhPdItem.ProductInfo.Trim().StartsWith(x));
                                        }

                                        // Volume counts only above the wood-fault diameter limit.
                                        // With a limit of 150, a log of 150 adds nothing and a log
                                        // of 151 adds its volume.
                                        if (isWoodFaultProduct && logDia > driverKeyFigureDefinition.WoodFaultDiameterLimit)
                                        {
                                            dto.TotalWoodFaultVolumeSob += volumeBark;
                                            dto.TotalWoodFaultVolumeSub += volumeUnbark;
                                            driverDto.TotalWoodFaultVolumeSob += volumeBark;
                                            driverDto.TotalWoodFaultVolumeSub += volumeUnbark;

                                            // The first log of the list is the butt log,
                                            // recognised by reference.
                                            if (logs.First() == log)
                                            {
                                                dto.TotalWoodFaultTimberRootVolumeSob += volumeBark;
                                                dto.TotalWoodFaultTimberRootVolumeSub += volumeUnbark;
                                                driverDto.TotalWoodFaultTimberRootVolumeSob += volumeBark;
                                                driverDto.TotalWoodFaultTimberRootVolumeSub += volumeUnbark;
                                            }
                                        }
                                        
                                        // Timber volume uses the wood-fault diameter limit as its
                                        // threshold as well.
                                        if (isTimberProduct && logDia > driverKeyFigureDefinition.WoodFaultDiameterLimit)
                                        {
                                            dto.TotalTimberVolumeSob += volumeBark;
                                            dto.TotalTimberVolumeSub += volumeUnbark;
                                            driverDto.TotalTimberVolumeSob += volumeBark;
                                            driverDto.TotalTimberVolumeSub += volumeUnbark;
                                            if (logs.First() == log)
                                            {
                                                dto.TotalRootTimberVolumeSob += volumeBark;
                                                dto.TotalRootTimberVolumeSub += volumeUnbark;
                                                driverDto.TotalRootTimberVolumeSob += volumeBark;
                                                driverDto.TotalRootTimberVolumeSub += volumeUnbark;
                                            }
                                        }

                                        // Timber counts and timber product volume ignore the
                                        // limit. lastTimberCutDia ends as the top diameter of the
                                        // last timber log in list order.
                                        if (isTimberProduct)
                                        {
                                            lastTimberCutDia = logDia;

                                            dto.NumberOfTimberLogs++;
                                            dto.TotalTimberProductVolumeSob += volumeBark;
                                            dto.TotalTimberProductVolumeSub += volumeUnbark;

                                            driverDto.NumberOfTimberLogs++;
                                            driverDto.TotalTimberProductVolumeSob += volumeBark;
                                            driverDto.TotalTimberProductVolumeSub += volumeUnbark;

                                            if (isForcedCut)
                                            {
                                                dto.NumberOfManualCutsOnTimber++;
                                                driverDto.NumberOfManualCutsOnTimber++;
                                            }

                                            if (logs.First() == log)
                                            {
                                                dto.NumberOfRootTimberLogs++;
                                                driverDto.NumberOfRootTimberLogs++;

                                                if (isForcedCut)
                                                {
                                                    dto.NumberOfManualCutsOnRootTimber++;
                                                    driverDto.NumberOfManualCutsOnRootTimber++;
                                                }
                                            }
                                        }
                                    }

                                    // Every log with a classified definition is counted on its
                                    // product row, including logs from multi-tree and processed
                                    // stems.
                                    productionPerProductDto.NumberOfLogs++;

                                    // The diameter used for classing depends on the product's
                                    // diameter category: middle diameter for TOPFREE1, top
                                    // diameter for Midpoint, under or over bark according to
                                    // DiameterUnderBark.
                                    string diameter = "";
                                    
                                    if (cpdmhPdItem.DiameterDefinition.DiameterClasses.DiameterUnderBark)
                                    {
                                        foreach (var logDiameterType in log.LogMeasurement.LogDiameter)
                                        {
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.TOPFREE1 &&
                                                logDiameterType.logDiameterCategory ==
                                                LogDiameterCategoryType.Midub)
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.Midpoint && (logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topub ||
                                                logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topub))
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (var logDiameterType in log.LogMeasurement.LogDiameter)
                                        {
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.TOPFREE1 &&
                                                logDiameterType.logDiameterCategory ==
                                                LogDiameterCategoryType.Midob)
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.Midpoint && logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topob)
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                        }
                                    }
                                    // Under-bark products fall back to over-bark values when no
                                    // under-bark diameter is found. Other categories leave the
                                    // diameter empty, which parses as 0 below.
                                    if (string.IsNullOrWhiteSpace(diameter))
                                    {
                                        foreach (var logDiameterType in log.LogMeasurement.LogDiameter)
                                        {
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.TOPFREE1 &&
                                                logDiameterType.logDiameterCategory ==
                                                LogDiameterCategoryType.Midob)
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                            if (cpdmhPdItem.DiameterDefinition.DiameterClasses.diameterClassCategory ==
                                                DiameterClassCategoryType.Midpoint && logDiameterType.logDiameterCategory == LogDiameterCategoryType.Topob)
                                            {
                                                diameter = logDiameterType.Value;
                                                break;
                                            }
                                        }
                                    }

                                    #region StanForD 1.8 längd- och diameterklasser
                                    var price = 0m;

                                    // Lengdklass
                                    string lengthClassLength = "0";
                                    // Picks the largest length class whose bound the log reaches;
                                    // the bound is the lower limit plus its margin plus any
                                    // negative cutting-window lower limit. For example, with
                                    // classes 340, 370 and 400, margin 10 and a 385 log: 385 ≥
                                    // 350, 385 ≥ 380, 385 < 410, so 370 is chosen. A log below the
                                    // first bound gets "0".
                                    for (int i = 0; i < cpdmhPdItem.LengthDefinition.LengthClass.Count(); i++)
                                    {
                                        int minLengthClass = Convert.ToInt32(cpdmhPdItem.LengthDefinition.LengthClass[i].LengthClassLowerLimit);

                                        // Add margin if applicable
                                        if (cpdmhPdItem.LengthDefinition.LengthClass[i].LengthClassMargin !=
                                            null)
                                        {
                                            minLengthClass += Convert.ToInt32(cpdmhPdItem.LengthDefinition.LengthClass[i].LengthClassMargin);
                                        }

                                        // Take away the negative overcut
                                        if (cpdmhPdItem.CuttingWindowDefinition != null &&
                                            cpdmhPdItem.CuttingWindowDefinition.LowerLengthLimit != null &&
                                            Convert.ToInt32(cpdmhPdItem.CuttingWindowDefinition.LowerLengthLimit) < 0)
                                        {
                                            // Only a negative lower cutting-window limit changes
                                            // the bound; for example, -5 lowers 350 to 345.
                                            minLengthClass += Convert.ToInt32(cpdmhPdItem.CuttingWindowDefinition.LowerLengthLimit);
                                        }

                                        if (Convert.ToInt32(log.LogMeasurement.LogLength) < minLengthClass)
                                        {
                                            // The previous one was the right one
                                            if (i - 1 < 0)
                                            {
                                                lengthClassLength = "0";
                                                break;
                                            }
                                            lengthClassLength = cpdmhPdItem.LengthDefinition.LengthClass[i - 1]
                                                .LengthClassLowerLimit;
                                            break;
                                        }
                                        lengthClassLength = cpdmhPdItem.LengthDefinition.LengthClass[i].LengthClassLowerLimit;

                                        // On breaks for example 3-3.5-4 we will use 4 (last item if reached, not break occured)
                                    }

                                    // Diameterklass
                                    string diameterClassdiameter = "0";
                                    // Same search over diameter classes, without margins. For
                                    // example, classes 100, 150 and 200 with a diameter of 180
                                    // pick 150. A diameter that does not parse counts as 0 and
                                    // gives "0".
                                    for (int i = 0; i < cpdmhPdItem.DiameterDefinition.DiameterClasses.DiameterClass.Count(); i++)
                                    {
                                        int minDiameterClass = Convert.ToInt32(cpdmhPdItem.DiameterDefinition.DiameterClasses.DiameterClass[i]
                                            .DiameterClassLowerLimit);
                                        int logDiameterAsInt; int.TryParse(diameter, out logDiameterAsInt);
                                        if (logDiameterAsInt < minDiameterClass)
                                        {
                                            // The previous one was the right one
                                            if (i - 1 < 0)
                                            {
                                                diameterClassdiameter = "0";
                                                break;
                                            }
                                            diameterClassdiameter = cpdmhPdItem.DiameterDefinition.DiameterClasses.DiameterClass[i - 1]
                                                .DiameterClassLowerLimit;
                                            break;
                                        }
                                        diameterClassdiameter = cpdmhPdItem.DiameterDefinition.DiameterClasses.DiameterClass[i]
                                            .DiameterClassLowerLimit;

                                        // On breaks for example 3-3.5-4 we will use 4 (last item if reached, not break occured)
                                    }

                                    // Ta ut priset från matrisen
                                    var matrixItem =
                                        cpdmhPdItem.ProductMatrixes.ProductMatrixItem.FirstOrDefault(
                                            x =>
                                                x.lengthClassLowerLimit == lengthClassLength &&
                                                x.diameterClassLowerLimit == diameterClassdiameter);
                                    // Cells are matched by their lower-limit strings. A class of
                                    // "0" finds no cell unless the matrix has a zero lower limit,
                                    // and then the log earns no value.
                                    if (matrixItem != null)
                                    {
                                        var itemPrice =
                                            Convert.ToDecimal(matrixItem.Price);

                                        // The value is the matrix price times the log's price-type
                                        // volume; for example, 450 × 0.312 = 140.4.
                                        price = itemPrice*priceTypeVolume;
                                        productionPerProductDto.Value += price;
                                    } // Inget pris beräknas om inte dim och längd finns med i matrisen

                                    #endregion
                                    // Förs även till volymmatrisen
                                    var matrixData =
                                        productionPerProductDto.MatrixData.FirstOrDefault(
                                            x =>
                                                x.Length == lengthClassLength &&
                                                x.Diameter == diameterClassdiameter);

                                    // Cells outside the pre-created grid, such as the "0" class,
                                    // are added when first needed.
                                    if (matrixData == null)
                                    {
                                        matrixData = new MatrixDataDto()
                                        {
                                            Diameter = diameterClassdiameter,
                                            Length = lengthClassLength,
                                        };
                                        productionPerProductDto.MatrixData.Add(matrixData);
                                    }

                                    matrixData.M3SobVolume += volumeBark;
                                    matrixData.M3SubVolume += volumeUnbark;
                                    matrixData.PriceTypeVolume += priceTypeVolume;
                                    matrixData.NumberOfLogs++;
                                }
                                else if (producedRootBucked && driverKeyFigureDefinition != null)
                                {
                                    // Enbart vkfallsdiam
                                    if (logDia > driverKeyFigureDefinition.WoodFaultDiameterLimit)
                                    {
                                        // Logs whose product definition is not classified count as
                                        // wood fault as a whole when above the diameter limit.
                                        dto.TotalWoodFaultVolumeSub += volumeUnbark;
                                        dto.TotalWoodFaultVolumeSob += volumeBark;
                                        driverDto.TotalWoodFaultVolumeSub += volumeUnbark;
                                        driverDto.TotalWoodFaultVolumeSob += volumeBark;

                                        if (logs.First() == log)
                                        {
                                            dto.TotalWoodFaultTimberRootVolumeSob += volumeBark;
                                            dto.TotalWoodFaultTimberRootVolumeSub += volumeUnbark;
                                            driverDto.TotalWoodFaultTimberRootVolumeSob += volumeBark;
                                            driverDto.TotalWoodFaultTimberRootVolumeSub += volumeUnbark;
                                        }
                                    }
                                }

                            }
                        }

                        // Top diameters per stem are recorded only for single-tree stems with
                        // key-figure settings. The sentinels keep stems without any log or timber
                        // log out of the lists.
                        if (driverKeyFigureDefinition != null && producedRootBucked)
                        {
                            if (lastCutDia != 9999)
                            {
                                dto.TopDiameterLastCutList.Add(lastCutDia);
                                driverDto.TopDiameterLastCutList.Add(lastCutDia);
                            }
                            if (lastTimberCutDia != -1)
                            {
                                dto.TopDiameterLastTimberCutList.Add(lastTimberCutDia);
                                // A stem counts as a timber stem when any of its logs is timber.
                                dto.NumberOfTimberStems++;

                                driverDto.TopDiameterLastTimberCutList.Add(lastTimberCutDia);
                                driverDto.NumberOfTimberStems++;
                            }
                        }
                    }
                }
                
                

                
                // if SpeciesGroupDefinition exist, but no Product exist, remove the ProductionProductDto
                if (m_ListProductionPerProductDto.Any(x => x.M3SubVolume == 0))
                {
                    // Rows with zero under-bark volume are removed, which drops unused
                    // Unclassified rows and products without production.
                    m_ListProductionPerProductDto.RemoveAll(x => x.M3SubVolume == 0);
                }
                
                if ( m_ListKeyFigureDto.Any(x => x.M3SubVolume == 0))
                {
                    // Species entries fed only by processed or multi-tree-free stems with no
                    // unprocessed volume end at zero and are removed here.
                    m_ListKeyFigureDto.RemoveAll(x => x.M3SubVolume == 0);
                }
                if (m_ListDriverKeyFigureDto.Any(x => x.M3SubVolume == 0))
                {
                    m_ListDriverKeyFigureDto.RemoveAll(x => x.M3SubVolume == 0);
                }
                
                // Keeps only the species that still have a production row.
                m_ListSpeciesDto.RemoveAll(x => !m_ListProductionPerProductDto.Select(y => y.SpeciesGroupUserId).Contains(x.SpeciesGroupUserId));

                #endregion
            });
        }

        /// <summary>
        /// Maps a group key on Machine[0] to its user ID; an unknown key gives an empty string.
        /// </summary>
        private string GetSpecieGroupIDForSpecieGroupKey(string specieGroupKey)
        {
            var specieGroup =
                 HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(
                     x => x.SpeciesGroupKey == specieGroupKey);

            if (specieGroup != null)
            {
                return specieGroup.SpeciesGroupUserID.Value;
            }

            return "";
        }

        /// <summary>
        /// Maps a log's product key to the user ID its row is filed under. The result is the
        /// classified user ID, "Unclassified" for an unclassified definition, or null when the key
        /// is unknown.
        /// </summary>
        private string GetProductUserIdForKey(string productKey)
        {
            var productDefinitionItem =
               HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(
                   x => x.ProductKey == productKey);

            if (productDefinitionItem != null)
            {
                var productType = productDefinitionItem.Item;
                var cpdmhPType =
                    productType as ClassifiedProductDefinitionMachineHarvestedProductionType;
                if (cpdmhPType != null)
                {
                    return cpdmhPType.ProductUserID.Value;
                }
                if (productType as UnclassifiedProductDefinitionMachineType != null)
                {
                    return "Unclassified";
                }
            }

            return null;
        }
                #endregion


        /// <summary>
        /// Add productdefinition to the machine in the current instance
        /// </summary>
        /// <param name="hprFilePath">must be a valid file</param>
        public void AddHpr(string hprFilePath)
        {
            // Requires a loaded document. The other file is read into a temporary instance.
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }
            if (!File.Exists(hprFilePath))
            {
                throw new Exception($"Felaktig sökväg: \"{hprFilePath}\"");
            }

            var returnHpr = new HarvestedProductionInterface_v2p1();
            returnHpr.LoadHarvestedProductionFile_v2p1(hprFilePath);

            // With the same machine key, definitions and stems are merged with their keys
            // unchanged. With a different key, the other file's keys get its machine key as
            // prefix, so its objects, species, products, operators and stems stay apart from this
            // machine's.
            if (HarvestedProduction.Machine[0].MachineKey ==
                returnHpr.HarvestedProduction.Machine[0].MachineKey)
            {
                AddHpr(HarvestedProduction, returnHpr.HarvestedProduction);
            }
            else
            {
                AddHprFromOtherMachine(returnHpr.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction,
                    returnHpr.HarvestedProduction);
            }
        }

        /// <summary>
        /// Add productdefinition to the machine in the current instance
        /// </summary>
        /// <param name="hpr">A valid stream</param>
        /// <param name="filename">filename is used to determine format</param>
        public void AddHpr(Stream hpr, string filename)
        {
            // Same as the path overload but reads from a stream; the name only decides hprz
            // compression.
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }

            var returnHpr = new HarvestedProductionInterface_v2p1();
            returnHpr.LoadHarvestedProductionFile_v2p1(hpr, filename);

            if (HarvestedProduction.Machine[0].MachineKey ==
                returnHpr.HarvestedProduction.Machine[0].MachineKey)
            {
                AddHpr(HarvestedProduction, returnHpr.HarvestedProduction);
            }
            else
            {
                AddHprFromOtherMachine(returnHpr.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction,
                    returnHpr.HarvestedProduction);
            }
        }

        /// <summary>
        /// Flattens the price matrix row by row. Each length i and diameter j gives one cell
        /// holding price, limitation, distribution and both lower limits as text. For example, 3
        /// lengths × 4 diameters give 12 cells in the order (L0,D0), (L0,D1) and so on.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            var returnList = new List<ProductMatrixItemType>();

            
            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                for (int j = 0; j < priceMatrix.NoDiameters; j++)
                {
                    var data = priceMatrix.GetMatrixData(i, j);
                    var matrixItem = new ProductMatrixItemType
                    {
                        Price = data.Value.ToString(), 
                    };
                    // A limitation of 0 or more is an accumulated limit. The values -1, -2 and -3
                    // flag no volume, prohibited cell and override cut, and are written with
                    // limitation 0. Any other negative leaves BuckingCriteria at its default.
                    if (data.Limitation > -1)
                    {
                        matrixItem.Limitation = data.Limitation.ToString();
                        matrixItem.BuckingCriteria = BuckingCriteriaType.ACCUMULATED;
                    }
                    else
                    {
                        matrixItem.Limitation = "0";
                        switch (data.Limitation)
                        {
                            case -1:
                                matrixItem.BuckingCriteria = BuckingCriteriaType.NO_VOLUME;
                                break;
                            case -2:
                                matrixItem.BuckingCriteria = BuckingCriteriaType.PROHIBITED_CELL;
                                break;
                            case -3:
                                matrixItem.BuckingCriteria = BuckingCriteriaType.OVERRIDE_CUT;
                                break;
                        }
                    }


                    matrixItem.Distribution = data.Distribution.ToString();
                    // Limits use the same ToString formatting as GetDiameterClasses and
                    // GetLengthClasses, so summary lookups by string find these cells.
                    matrixItem.diameterClassLowerLimit = priceMatrix.GetDiameter(j).ToString();
                    matrixItem.lengthClassLowerLimit = priceMatrix.GetLength(i).ToString();


                    returnList.Add(matrixItem);
                }
            }

            return returnList.ToArray();
        }

        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // Quality is a bitmask. Grade 1 is always permitted, and bit k (counting from 0 at the
            // lowest bit) adds grade k + 1, bit 0 adding no second 1. For example, 13 = 1101₂ gives
            // grades 1, 3 and 4.
            char[] charArray = Convert.ToString(assortment.Quality, 2).ToCharArray();

            var returnList = new List<string>();
            returnList.Add("1");
            int arrayLength = charArray.Length;
            int gradeCount = 0;

            // Bits are read from least to most significant, the leading 1 included.
            for (int i = arrayLength - 1; i >= 0; i--)
            {
                gradeCount++;
                // gradeCount > 1 skips bit 0, so grade 1 is not listed twice. With Quality 0 the
                // binary string is "0", and only grade 1 is returned.
                if (charArray[i] == '1' && gradeCount > 1)
                {
                    returnList.Add(gradeCount.ToString());
                }
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// One diameter class per matrix column, carrying only a lower limit.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            var returnList = new DiameterClassType[priceMatrix.NoDiameters];
            
            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                returnList[i] = new DiameterClassType();
                returnList[i].DiameterClassLowerLimit = priceMatrix.GetDiameter(i).ToString();
            }

            return returnList;
        }

        /// <summary>
        /// One length class per matrix row, with lower limit and oversize margin. The margin feeds
        /// the length-class search in CreateProductionSummaries.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            var returnList = new LengthClassType[priceMatrix.NoLengths];

            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                returnList[i] = new LengthClassType();
                returnList[i].LengthClassLowerLimit = priceMatrix.GetLength(i).ToString();
                returnList[i].LengthClassMargin = priceMatrix.GetLengthOversize(i).ToString();
            }

            return returnList;
        }

        /// <summary>
        /// Converts outcome logs into schema logs keyed 1, 2, 3 and so on in list order. Each gets
        /// two top diameters, a length, three volumes and a cutting category.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            var returnList = new List<LogHarvestedProductionType>();

            for (var i = 0; i < logList.Count; i++)
            {
                // Lista var alla loggar producerats
                var log = logList[i];

                var outPut = new LogHarvestedProductionType();
                outPut.LogKey = (i + 1).ToString();
                // The assortment key is translated through the static product map; keys never
                // registered are written unchanged.
                if (m_ProductKeyDictionary.ContainsKey(log.SortimentNyckel.ToString()))
                {
                    outPut.ProductKey = m_ProductKeyDictionary[log.SortimentNyckel.ToString()];
                }
                else
                {
                    outPut.ProductKey = log.SortimentNyckel.ToString();
                }
                
                // Mätt längd och diam
                var logMeasurement = new LogMeasurementType();

                var logDiameterList = new List<LogDiameterType>();
                // Toppdiam ob
                var item200 = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topob,
                    Value = log.TopDiaOb.ToString()
                };
                logDiameterList.Add(item200);

                //Toppdiam ub
                var item201 = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topub,
                    Value = log.TopDiaUb.ToString()
                };

                logDiameterList.Add(item201);

                logMeasurement.LogDiameter = logDiameterList.ToArray();
                // Writes the physical length; GetStem reads it back into both Length and FysLangd.
                logMeasurement.LogLength = log.FysLangd.ToString();
                logMeasurement.logMeasurementCategory = LogMeasurementCategoryType.Machine;

                outPut.LogMeasurement = logMeasurement;

                // Volymer
                var logVolumeList = new List<LogVolumeType>();
                // Volumes are rounded to three decimals, so 0.31249 becomes 0.312.
                var logVolume = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sob,
                    logMeasurementCategory = LogMeasurementCategoryType.Machine,
                    Value = Math.Round(log.VolM3fpb,3)
                };
                logVolumeList.Add(logVolume);

                logVolume = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sub,
                    logMeasurementCategory = LogMeasurementCategoryType.Machine,
                    Value = Math.Round(log.VolM3fub,3)
                };
                logVolumeList.Add(logVolume);

                // The price volume comes from BokVol. CreateProductionSummaries multiplies it by
                // matrix prices.
                logVolume = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3price,
                    logMeasurementCategory = LogMeasurementCategoryType.Machine,
                    Value = Math.Round(log.BokVol,3)
                };
                logVolumeList.Add(logVolume);

                // Meddela hur sortimentet producerats
                outPut.LogVolume = logVolumeList.ToArray();
                // ForcedCut -1 and any value outside 0–7 are both written as Othermanual. On reading,
                // Othermanual maps to 9, not -1.
                if (log.ForcedCut != -1)
                {
                    var cuttingCategory = new CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case 0:
                            cuttingCategory.CuttingReason = CuttingReasonType.Automatic;
                            break;
                        case 1:
                            cuttingCategory.CuttingReason = CuttingReasonType.Decay;
                            break;
                        case 2:
                            cuttingCategory.CuttingReason = CuttingReasonType.Damage;
                            break;
                        case 3:
                            cuttingCategory.CuttingReason = CuttingReasonType.Crook;
                            break;
                        case 4:
                            cuttingCategory.CuttingReason = CuttingReasonType.Sweep;
                            break;
                        case 5:
                            cuttingCategory.CuttingReason = CuttingReasonType.Gradebreak;
                            break;
                        case 6:
                            cuttingCategory.CuttingReason = CuttingReasonType.Pulpwoodgrade;
                            break;
                        case 7:
                            cuttingCategory.CuttingReason = CuttingReasonType.Topbreak;
                            break;
                        default:
                            cuttingCategory.CuttingReason = CuttingReasonType.Othermanual;
                            break;
                    }

                    outPut.CuttingCategory = cuttingCategory;
                }
                else
                {
                    outPut.CuttingCategory = new CuttingCategoryType { CuttingReason = CuttingReasonType.Othermanual };
                }

                returnList.Add(outPut);
            }


            return returnList.ToArray();
        }

        /// <summary>
        /// adds productdefinition from hpr to the resulthrp
        /// </summary>
        /// <param name="resultHpr"></param>
        /// <param name="hprToAdd"></param>
        private static void AddHpr(HarvestedProductionType resultHpr, HarvestedProductionType hprToAdd)
        {
            // Merges the second document's first machine into the first's. Objects, species
            // groups, products, operators and stems are appended when their key is new, and on a
            // key clash the first document's entry is kept. For example, objects 1, 3 plus 1, 2
            // give 1, 3, 2. These arrays must exist on both documents, except the stems.
            var currentObjectList = resultHpr.Machine[0].ObjectDefinition.ToList();
            foreach (var obj in hprToAdd.Machine[0].ObjectDefinition)
            {
                if (!currentObjectList.Any(x => x.ObjectKey == obj.ObjectKey))
                {
                    currentObjectList.Add(obj);
                }
            }
            resultHpr.Machine[0].ObjectDefinition = currentObjectList.ToArray();

            var currentSpeciesGroupDefinitionList = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var species in hprToAdd.Machine[0].SpeciesGroupDefinition)
            {
                if (!currentSpeciesGroupDefinitionList.Any(x => x.SpeciesGroupKey == species.SpeciesGroupKey))
                {
                    currentSpeciesGroupDefinitionList.Add(species);
                }
            }
            resultHpr.Machine[0].SpeciesGroupDefinition = currentSpeciesGroupDefinitionList.ToArray();

            var currentProductDefinitionList = resultHpr.Machine[0].ProductDefinition.ToList();

            foreach (var product in hprToAdd.Machine[0].ProductDefinition)
            {
                if (!currentProductDefinitionList.Any(x => x.ProductKey == product.ProductKey))
                {
                    currentProductDefinitionList.Add(product);
                }
            }
            resultHpr.Machine[0].ProductDefinition = currentProductDefinitionList.ToArray();
            
            var currentOperatorDefinitionList = resultHpr.Machine[0].OperatorDefinition.ToList();

            foreach (var op in hprToAdd.Machine[0].OperatorDefinition)
            {
                if (!currentOperatorDefinitionList.Any(x => x.OperatorKey == op.OperatorKey))
                {
                    currentOperatorDefinitionList.Add(op);
                }
            }
            resultHpr.Machine[0].OperatorDefinition = currentOperatorDefinitionList.ToArray();

            if (hprToAdd.Machine[0].Stem == null || !hprToAdd.Machine[0].Stem.Any())
                // Don't destory stems when we have no stems
            {
                return;
            }
            // The result starts from the existing stems, which may be null, and adds incoming
            // stems whose StemKey is new.
            var currentStemDefinitionList = new List<StemHarvestedProductionType>();
            if (resultHpr.Machine[0].Stem != null)
            {
                currentStemDefinitionList.AddRange(resultHpr.Machine[0].Stem.ToList());
            }
            
            foreach (var stem in hprToAdd.Machine[0].Stem)
            {
                if (!currentStemDefinitionList.Any(x => x.StemKey == stem.StemKey))
                {
                    currentStemDefinitionList.Add(stem);
                }
            }
            resultHpr.Machine[0].Stem = currentStemDefinitionList.ToArray();
        }

        private static void AddHprFromOtherMachine(string machineKey, HarvestedProductionType resultHpr,
            HarvestedProductionType hprToAdd)
        {
            // Every key from the other machine gets the machineKey_ prefix, so object 1 from
            // machine M7 becomes M7_1, and stems that point to it are rewritten to match. The
            // incoming objects are changed in place.
            var currentObjectList = resultHpr.Machine[0].ObjectDefinition.ToList();
            foreach (var obj in hprToAdd.Machine[0].ObjectDefinition)
            {
                var objKey = obj.ObjectKey;
                var objTempKey = machineKey + "_" + obj.ObjectKey;
                // Prefixed keys already present are not added again, so merging the same file
                // twice adds nothing.
                if (!currentObjectList.Any(x => x.ObjectKey == objTempKey))
                {
                    obj.ObjectKey = objTempKey;
                    currentObjectList.Add(obj);
                }

                // Stem object references are renamed even when the object itself was a duplicate,
                // so they still point at the existing prefixed object.
                if (hprToAdd.Machine[0].Stem != null)
                {
                    foreach (var stem in hprToAdd.Machine[0].Stem)
                    {
                        if (stem.ObjectKey == objKey)
                        {
                            stem.ObjectKey = objTempKey;
                        }
                    }
                }
            }
            resultHpr.Machine[0].ObjectDefinition = currentObjectList.ToArray();


            var currentSpeciesGroupDefinitionList = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var species in hprToAdd.Machine[0].SpeciesGroupDefinition)
            {
                // Species keys get the same prefix; products and stems get their species
                // references prefixed separately below.
                var speciesGroupKey = machineKey + "_" + species.SpeciesGroupKey;
                if (!currentSpeciesGroupDefinitionList.Any(x => x.SpeciesGroupKey == speciesGroupKey))
                {
                    species.SpeciesGroupKey = speciesGroupKey;
                    currentSpeciesGroupDefinitionList.Add(species);
                }
            }
            resultHpr.Machine[0].SpeciesGroupDefinition = currentSpeciesGroupDefinitionList.ToArray();

            var currentProductDefinitionList = resultHpr.Machine[0].ProductDefinition.ToList();

            foreach (var product in hprToAdd.Machine[0].ProductDefinition)
            {

                var productKey = machineKey + "_" + product.ProductKey;
                if (!currentProductDefinitionList.Any(x => x.ProductKey == productKey))
                {
                    product.ProductKey = productKey;

                    // New classified products also get their species reference prefixed, to match
                    // the renamed groups.
                    if (product.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                        (product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey = machineKey + "_" + (product.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey;

                    currentProductDefinitionList.Add(product);
                }
            }
            resultHpr.Machine[0].ProductDefinition = currentProductDefinitionList.ToArray();


            var currentOperatorDefinitionList = resultHpr.Machine[0].OperatorDefinition.ToList();

            foreach (var op in hprToAdd.Machine[0].OperatorDefinition)
            {
                // Operator keys are prefixed in the same way.
                var operatorKey = machineKey + "_" + op.OperatorKey;
                if (!currentOperatorDefinitionList.Any(x => x.OperatorKey == operatorKey))
                {
                    op.OperatorKey = operatorKey;
                    currentOperatorDefinitionList.Add(op);
                }
            }
            resultHpr.Machine[0].OperatorDefinition = currentOperatorDefinitionList.ToArray();

            // Hantera Stocklist 
            if (hprToAdd.Machine[0].Stem == null || !hprToAdd.Machine[0].Stem.Any())
                // Don't destory stems when we have no stems
            {
                return;
            }
            var currentStemDefinitionList = new List<StemHarvestedProductionType>();
            if (resultHpr.Machine[0].Stem != null)
            {
                currentStemDefinitionList.AddRange(resultHpr.Machine[0].Stem.ToList());
            }

            foreach (var stem in hprToAdd.Machine[0].Stem)
            {
                var stemKey = machineKey + "_" + stem.StemKey;
                if (!currentStemDefinitionList.Any(x => x.StemKey == stemKey))
                {
                    // The stem key gets the prefix too, so merging the same file again finds it.
                    stem.StemKey = stemKey;
                    // Species and operator references are prefixed to point at the renamed
                    // definitions.
                    stem.SpeciesGroupKey = machineKey + "_" + stem.SpeciesGroupKey;
                    stem.OperatorKey = machineKey + "_" + stem.OperatorKey;
                    

                    if (stem.Item is SingleTreeProcessedStemType)
                    {

                        // Log product keys are prefixed to match the renamed products; a missing
                        // log array is treated as empty.
                        foreach (var lo in (stem.Item as SingleTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                        {
                            lo.ProductKey = machineKey + "_" + lo.ProductKey;
                        }
                    }
                    else if (stem.Item is MultiTreeProcessedStemType)
                    {
                        foreach (var lo in (stem.Item as MultiTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                        {
                            lo.ProductKey = machineKey + "_" + lo.ProductKey;
                        }
                    }

                    currentStemDefinitionList.Add(stem);
                }
            }

            resultHpr.Machine[0].Stem = currentStemDefinitionList.ToArray();
        }



    }
}
