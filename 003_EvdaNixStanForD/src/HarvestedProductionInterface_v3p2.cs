/*
 * Builds, reads and writes StanForD 2010 harvested-production (hpr) documents held in one
 * HarvestedProductionType. To write, a caller starts from an empty header and sets up machines. It
 * then adds assortments, which define species groups and products, adds stems built from Stem and
 * Stockutfall objects, and saves the document as XML. To read, a file or stream is loaded and
 * stems become Stem objects again, either one at a time through a cursor kept in instance fields
 * or a whole machine at once, with problems recorded in a message list. Two static dictionaries
 * map species codes and assortment ids to document keys and are shared by every instance, so
 * species and products must be defined before stems and logs are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.StanForD
{
    public class HarvestedProductionInterface_v3p2
    {
        /// <summary>
        /// The whole document that every member reads or changes. Loading and
        /// InitHarvestedProductionHeader replace it with a new object, so references taken earlier
        /// keep pointing at the old one.
        /// </summary>
        private HarvestedProductionType m_HarvestedProduction;
        /// <summary>
        /// Kept only to be passed into messages; the loaders set it even when the extension leads
        /// to no load.
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// Cursor for GetNextStem, naming the machine being walked. Together with
        /// m_CurrentStemIndex and m_StemCount it is reset to 0 when the walk runs past the last
        /// machine and at both ends of GetStemList, so mixing the two ways of reading restarts the
        /// walk.
        /// </summary>
        private int m_CurrentMachineIndex;
        private int m_CurrentStemIndex;
        /// <summary>
        /// Running number given to each Stem that GetStem builds; it counts from 0 across all
        /// machines of one walk and also supplies the stem number in some messages.
        /// </summary>
        private int m_StemCount;
        /// <summary>
        /// Stems gathered for writing; they stay outside the document until FinalizeStems copies
        /// them into machine 0.
        /// </summary>
        private List<StemHarvestedProductionType> m_StemList;

        public HarvestedProductionInterface_v3p2()
        {
            // A new document starts from a header with default units and no machines, so
            // NumberOfMachines or AddMachine must run before assortments or stems are added.
            InitHarvestedProductionHeader();
        }

        public HarvestedProductionInterface_v3p2(string filename)
        {
            // Only loads; the header is not initialised here. A name whose extension does not
            // start with .hpr therefore leaves the document null, and later members throw
            // NullReferenceException.
            LoadHarvestedProductionFile_v3p2(filename);
        }

        public HarvestedProductionType HarvestedProduction
        {
            get
            {
                return m_HarvestedProduction;
            }
        }

        public int NumberOfMachines
        {
            get
            {
                // A document with no Machine array reports 0 rather than throwing.
                return m_HarvestedProduction.Machine?.Length ?? 0;
            }
            // Grows by appending default machines and shrinks by cutting off the last ones,
            // keeping the first value machines and their stems. Example: 3 machines set to 1 keeps
            // machine 0, and 1 set to 3 appends two new ones through AddMachine. A negative value
            // throws when the array is created, on either branch.
            set
            {
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int i = 0; i < m_HarvestedProduction.Machine.Length; i++)
                    {
                        m_HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                    }
                }
                else
                {
                    // Each AddMachine call reallocates the array, so growing by n machines copies
                    // it n times.
                    while (m_HarvestedProduction.Machine.Length < value)
                    {
                        AddMachine();
                    }

                    if (m_HarvestedProduction.Machine.Length > value)
                    {
                        MachineHarvestedProductionType[] newMachineArray = new MachineHarvestedProductionType[value];
                        // Array.Copy takes the first value entries; the dropped machines, with
                        // their stems and products, are no longer part of the document.
                        Array.Copy(m_HarvestedProduction.Machine, newMachineArray, value);
                        m_HarvestedProduction.Machine = newMachineArray;
                    }
                }
            }
        }

        public List<StandForDNETMessage> Messages
        {
            get
            {
                // Returns the live list, so messages gathered by GetNextStem and GetStemList show
                // up here without another call. GetStemList clears it first; GetNextStem does not,
                // so its messages build up over a walk.
                return m_MessageList.Messages;
            }
        }

        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Only the extension is checked, by prefix, so .hpr and .hprz both reach the path-based
        /// loader. Any other extension leaves the previous document untouched, which is null after
        /// the filename constructor.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p2(string filename)
        {
            m_FileName = filename;
            try
            {
                if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                {
                    m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(filename);
                }

            }
            catch
            {
                // Any exception from the loader is replaced by a plain Exception with no message
                // and no inner exception.
                throw new Exception();
            }
        }

        /// <summary>
        /// Stream overload: filename only chooses the format and is used in messages; the data
        /// itself comes from the stream.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p2(Stream data, string filename)
        {
            m_FileName = filename;

            // .hprz must be tested before .hpr because ".hprz" also starts with ".hpr"; in the
            // other order a .hprz stream would be loaded with false. The boolean passed is true
            // only for .hprz, and any other extension loads nothing.
            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
            {
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, true);

            }
            else if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
            {
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, false);

            }
        }

        /// <summary>
        /// Returns a status string in each handled case: a fixed message for a blank name, the
        /// exception text if serialising fails, or the final file name followed by a suffix on
        /// success. Callers must inspect the text to know which happened.
        /// </summary>
        public string SaveHarvestedProduction_v3p2(string filename)
        {
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }

            // Creates a missing directory before writing; a bare file name has an empty directory
            // part and skips this.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Any other extension is replaced in the same directory, so report.xml becomes
            // report.hpr and report becomes report.hpr. ToLower makes the comparison
            // case-insensitive, so REPORT.HPR is kept as it is.
            if (Path.GetExtension(filename).ToLower() != ".hpr")
            {
                filename = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename) + ".hpr");
            }

            // The version fields are set again here and override whatever a loaded file carried,
            // so every saved document is labelled 3.2.
            m_HarvestedProduction.versionDate = new DateTime(2016, 2, 4);
            m_HarvestedProduction.version = "3.2";
          

            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(m_HarvestedProduction.GetType());

            // The writer is opened before the try, so a failure to open the file throws to the
            // caller instead of being returned as text; the false argument overwrites an existing
            // file.
            System.IO.StreamWriter streamWriter = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Only the xsi prefix is supplied to the serializer for the namespace declarations of
            // the root element.
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            try
            {
                xmlSerializer.Serialize(streamWriter, m_HarvestedProduction, namespaces);
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                // Close runs whether serialising succeeded or not, so the file handle is released
                // even when the returned text is an exception.
                streamWriter.Close();
            }
            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }
        
        /// <summary>
        /// Returns a new list on each call with six machine categories in a fixed order, each
        /// paired with a display name.
        /// </summary>
        public List<MachineTypeObject_v3p2> GetMachineTypeObject()
        {
            List<MachineTypeObject_v3p2> MachineTypeList = new List<MachineTypeObject_v3p2>();
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Skördare", value = MachineCategoryType.Harvester });
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Skotare", value = MachineCategoryType.Forwarder });
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Buntare", value = MachineCategoryType.Bundler });
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Drivare", value = MachineCategoryType.Traveller });
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Markberedare", value = MachineCategoryType.Site });
            MachineTypeList.Add(new MachineTypeObject_v3p2 { Name = "Annan", value = MachineCategoryType.Other });
            return MachineTypeList;

        }

        /// <summary>
        /// Appends one default machine and returns it so the caller can fill it in. The array is
        /// rebuilt, so a reference to the earlier Machine array does not see the new entry.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            MachineHarvestedProductionType newMachineBoundHarvestedProductionType = NewMachineHarvestedProductionType();
            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = newMachineBoundHarvestedProductionType;
            }
            else
            {
                List<MachineHarvestedProductionType> machineList = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                machineList.Add(newMachineBoundHarvestedProductionType);
                m_HarvestedProduction.Machine = machineList.ToArray();
            }
            return newMachineBoundHarvestedProductionType;
        }



        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            MachineHarvestedProductionType machine = new MachineHarvestedProductionType();
            // The key ends in the current time to the second, with hh giving a 12-hour hour.
            // Machines created within the same second, such as those made together by
            // NumberOfMachines, therefore share a MachineKey.
            machine.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");
            machine.MachineUserID = new UserIDType { Value = "SimulationMachine" };
            machine.MachineOwnerID = "SimulationMachineOwner";
            machine.MachineApplicationVersion = "1";
            machine.MachineBaseManufacturer = "1";
            machine.MachineBaseModel = new MachineBaseModelType { Value = "1" };
            machine.MachineOwner = new ContactInformationType();
            machine.LoggingContractor = new ContactInformationType();
            // One object definition and one operator definition are created with key 1, matching
            // the ObjectKey and OperatorKey that NewSingleTreeProcessedStemType gives every stem.
            machine.ObjectDefinition = new ObjectDefinitionMachineType[1];
            machine.ObjectDefinition[0] = NewObjectDefinitionMachineType();
            machine.OperatorDefinition = new OperatorDefinitionType[1];
            machine.OperatorDefinition[0] = NewOperatorDefinitionType();
            return machine;
        }

        /// <summary>
        /// Returns coordinates whose latitude and longitude objects are created but not yet filled
        /// in.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            CoordinatesType coordinates = new CoordinatesType();
            coordinates.Latitude = new LatitudeType();
            coordinates.Longitude = new LongitudeType();
            return coordinates;
        }

        /// <summary>
        /// Maps a species code to the species group key written in the document. It is static, so
        /// one map is shared by every instance, and each call to
        /// NewSpeciesGroupDefinitionMachineType replaces it. Product definitions and stems written
        /// afterwards look codes up here.
        /// </summary>
        static private Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Builds one species group definition per distinct SpecieCode in the list and numbers the
        /// keys from 1 in order of first appearance. As a side effect it replaces the shared key
        /// map. Example: codes 5, 3, 5 and 8 give the keys 5→1, 3→2 and 8→3, and three definitions.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<SpeciesGroupDefinitionWithDetailsAndKeyType> speciesList = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            int index = 1;
            foreach (Assortment assortment in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
                {
                    m_SpecieGroupKeyDictionary.Add(assortment.SpecieCode, index.ToString());
                    index += 1;
                }
            }
            // Only the first assortment per key adds a definition; later ones with the same code
            // are skipped.
            index = 0;
            foreach (Assortment assortment in assortmentList)
            {
                if (speciesList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode]) == null)
                {
                    SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroupDefinitionMachineType = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                    speciesGroupDefinitionMachineType.SpeciesGroupModificationDate = new ModificationDateType { Value = DateTime.Now };
                    // An empty code also takes its key from the map, as its products do.
                    speciesGroupDefinitionMachineType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
                    speciesGroupDefinitionMachineType.SpeciesGroupName = assortment.SpecieName;
                    speciesGroupDefinitionMachineType.SpeciesGroupUserID = new UserIDType();
                    // GetStem later copies this user id into Stem.SpecieCode when reading, so it
                    // carries the code when one is given and falls back to the name otherwise.
                    if (assortment.SpecieCode != "")
                    {
                        speciesGroupDefinitionMachineType.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    }
                    else
                    {
                        speciesGroupDefinitionMachineType.SpeciesGroupUserID.Value = assortment.SpecieName;
                    }
                    // The DBH height is written as the fixed string 120 for every species.
                    speciesGroupDefinitionMachineType.DBHHeight = new DBHHeightType { Value = 120.ToString() };
                    speciesGroupDefinitionMachineType.BarkFunction = new BarkFunctionType();

                    // German, None and Norway spruce set only the category, while Scots pine adds
                    // its latitude and Zacco adds its two parameters as an Item. GetStem reads
                    // bark settings only from groups that have an Item, so the first three come
                    // back without a bark type.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                            break;
                        case BarkFunctionCategory.None:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;
                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            speciesGroupDefinitionMachineType.BarkFunction.Item = new Skogforsk2004ScotsPineType { Latitude = assortment.Barklat, LatitudeSpecified = true };
                            break;
                        case BarkFunctionCategory.SwedishZacco:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                            // The parameters are scaled down into decimals, and GetStem multiplies
                            // them back. Example: par1 35 and par2 120 give ConstantA 0.35 and
                            // FactorB 0.012, which read back as VMR1 35 and VMR2 120. Both come
                            // from BarkPar at the assortment's SpeciesIndex.
                            speciesGroupDefinitionMachineType.BarkFunction.Item = new SwedishZaccoType { ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100, FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000 };
                            break;
                        // Any bark category without a case above is written as None.
                        default:
                            speciesGroupDefinitionMachineType.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                    }

                    speciesList.Add(speciesGroupDefinitionMachineType);
                }
            }

            return speciesList.ToArray();
        }

        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            // The operator key 1 and the user id are fixed, and key 1 matches the OperatorKey
            // every written stem gets.
            OperatorDefinitionType operatorDefinitionType = new OperatorDefinitionType();
            operatorDefinitionType.ContactInformation = new ContactInformationType();
            operatorDefinitionType.OperatorUserID = new UserIDType();
            operatorDefinitionType.OperatorKey = "1";
            operatorDefinitionType.OperatorUserID.Value = "SimOperator";
            return operatorDefinitionType;
        }

        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            ObjectDefinitionMachineType objectDefinitionMachineType = new ObjectDefinitionMachineType();
            objectDefinitionMachineType.ContractNumber = new ContractNumberType();
            // ForestCertification gets one slot that stays null.
            objectDefinitionMachineType.ForestCertification = new ForestCertificationType[1];
            objectDefinitionMachineType.LoggingForm = new LoggingFormType();
            objectDefinitionMachineType.ObjectUserID = new UserIDType();
            objectDefinitionMachineType.RealEstateIDObject = new RealEstateIDObjectType();
            // The start date is the time the definition is created, not a value taken from any
            // input.
            objectDefinitionMachineType.StartDate = DateTime.Now;
            objectDefinitionMachineType.ObjectKey = "1";
            return objectDefinitionMachineType;
        }

        public ExtensionType NewExtensionType()
        {
            ExtensionType extensionType = new ExtensionType();
            // The single Any slot stays null until a caller puts an element in it.
            extensionType.Any = new XmlElement[1];
            return extensionType;
        }


        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            SubObjectDefinitionMachineType subObjectDefinitionMachineType = new SubObjectDefinitionMachineType();
            subObjectDefinitionMachineType.LoggingForm = new LoggingFormType();
            subObjectDefinitionMachineType.RealEstateIDSubObject = new RealEstateIDObjectType();
            subObjectDefinitionMachineType.SubObjectUserID = new UserIDType();
            return subObjectDefinitionMachineType;
        }






        /// <summary>
        /// Replaces the whole document and drops any machines and stems already present. The unit
        /// enums take their default values, and the header records the current time as both
        /// creation and modification time.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new HarvestedProductionType();
            m_HarvestedProduction.messageType = MessageCategoryType.hpr;
            m_HarvestedProduction.areaUnit = default(AreaUnitType);
            m_HarvestedProduction.diameterUnit = default(DiameterUnitType);
            m_HarvestedProduction.lengthUnit = default(LengthUnitType);
            m_HarvestedProduction.weightUnit = default(WeightUnitType);
            m_HarvestedProduction.volumeUnit = default(VolumeUnitType);
            m_HarvestedProduction.version = "3.2";
            m_HarvestedProduction.versionDate = new DateTime(2016, 2, 4);

            MessageHeaderType messageHeaderType = new MessageHeaderType();
            messageHeaderType.CreationDate = DateTime.Now;
            messageHeaderType.ModificationDate = new ModificationDateType { Value = DateTime.Now };
            messageHeaderType.ApplicationVersionCreated = "StanForDNET";
            messageHeaderType.ApplicationVersionModified = "";
            messageHeaderType.CountryCode = 752.ToString();
            m_HarvestedProduction.HarvestedProductionHeader = messageHeaderType;
        }

        /// <summary>
        /// Builds the document form of one single-tree processed stem from the in-memory stem and
        /// its Stockutfall. It is static and reads the static species and product maps, so
        /// assortments should be added first; otherwise the raw specieId and product ids are
        /// written as keys. The result is not attached to any machine: pass it to AddStem or add it
        /// to StemList.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall, int specieId)
        {
            StemHarvestedProductionType singleTreeProcessedStemType = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };



            // With the map filled from codes 5, 3 and 8, specieId 3 becomes group key 2. An id
            // that is not in the map is written unchanged and may then match no group when the
            // file is read back.
            if (m_SpecieGroupKeyDictionary.ContainsKey(specieId.ToString()))
            {
                singleTreeProcessedStemType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[specieId.ToString()];
            }
            else
            {
                singleTreeProcessedStemType.SpeciesGroupKey = specieId.ToString();
            }

            singleTreeProcessedStemType.ObjectKey = "1";
            singleTreeProcessedStemType.OperatorKey = "1";
            // StemKey and StemNumber both come from Stamnummer.
            singleTreeProcessedStemType.StemNumber = stem.Stamnummer.ToString();
            singleTreeProcessedStemType.ProcessingCategory = ProcessingCategoryType.SingleTreeProcessing;
            SingleTreeProcessedStemType singleTreeProcessedStem = new SingleTreeProcessedStemType { DBH = stem.DBH.ToString(), ReferenceDiameter = new ReferenceDiameterType { referenceDiameterHeight = stem.DBH.ToString(), Value = stem.DBH.ToString() } };

           

            List<StemGradeType> stemGradeTypeList = new List<StemGradeType>();
            foreach (QualityRecord qualityRecord in stem.QualityList)
            {
                // Negative grade start positions are clamped to 0, and the quality is written as
                // its integer text.
                StemGradeType stemGrade = new StemGradeType { GradeValue = new GradeValueType { gradeStartPosition = Math.Max(qualityRecord.start, 0).ToString(), Value = qualityRecord.quality.ToString() } };
                stemGradeTypeList.Add(stemGrade);
            }
            singleTreeProcessedStem.StemGrade = stemGradeTypeList.ToArray();
            // Diameters are written only when the stem has some. GetStem returns null for a
            // single-tree stem without StemDiameters, so a stem written without them is not read
            // back.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                StemDiametersType stemDiametersType = new StemDiametersType { DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString(), DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString(), diameterCategory = DiameterCategoryType.Outside, DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count] };

                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // Positions step by 10 per value. GetStem takes the stem height as the number
                    // of values times 10, so 45 values are written at positions 0 to 440 and read
                    // back with height 450.
                    stemDiametersType.DiameterValue[i] = new DiameterValueType
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (10 * i).ToString(),
                        diameterMeasurementCategory = DiameterMeasurementCategory.Undefined
                    };
                }
                singleTreeProcessedStem.StemDiameters = stemDiametersType;

            }

          

            List<Log> logs = new List<Log>();
            
            // Logs are taken in Stockutfall order, and GetLogTypeList turns each one's place in
            // the list into its LogKey.
            for (int i = 0; i < utfall.NrOfLogs; i++)
            {
                logs.Add(utfall.GetLog(i));
            }

            singleTreeProcessedStem.Log = GetLogTypeList(logs);

            singleTreeProcessedStemType.Item = singleTreeProcessedStem;

            return singleTreeProcessedStemType;
        }
        private static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Appends one stem to the given machine by rebuilding its Stem array. An index at or past
        /// the machine count throws, and a document with no Machine array throws
        /// NullReferenceException at the length check.
        /// </summary>
        public void AddStem(int machineIndex, StemHarvestedProductionType stemType)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machine = m_HarvestedProduction.Machine[machineIndex];

                if (machine.Stem == null)
                {
                    machine.Stem = new StemHarvestedProductionType[1];
                    machine.Stem[0] = stemType;
                }
                else
                {
                    var stemList = new List<StemHarvestedProductionType>(machine.Stem) { stemType };
                    machine.Stem = stemList.ToArray();
                }
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }
        }


        /// <summary>
        /// Never returns null: a null set through the setter is replaced by a new empty list on the
        /// next read.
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
            set { m_StemList = value; }
        }

        /// <summary>
        /// Copies StemList into machine 0 and replaces any stems there, including ones added with
        /// AddStem; other machines are untouched. It needs at least one machine, and it must run
        /// after the last stem is added and before saving.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }
        /// <summary>
        /// Replaces the machine's species groups from the whole list first, so that the shared key
        /// map is ready before any product looks up its SpecieCode. It then adds a product for each
        /// assortment id that is not yet present.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            if (machineIndex >= m_HarvestedProduction.Machine.Length)
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            foreach (Assortment assortment in assortmentList)
            {
                // Duplicate assortments are detected by ProductUserID among the products of
                // the target machine.
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                {
                    // Each new product lands in ProductDefinition at once, so a second assortment
                    // with the same id later in the same list is also skipped.
                    AddAssortment(machineIndex, assortment);
                }
                else if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition.FirstOrDefault(x => (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductUserID.Value == assortment.AssortmentId.ToString()) == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
            }
        }

        /// <summary>
        /// Overwrites the machine's species groups instead of merging them, and resets the shared
        /// key map. Products defined earlier, on any machine, may therefore hold keys numbered
        /// under an older map.
        /// </summary>
        public void SetSpeciesGroupDefinition(int machineIndex, List<Assortment> assortmentList)
        {
            MachineHarvestedProductionType machineHarvestedProductionType;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
            {
                machineHarvestedProductionType = m_HarvestedProduction.Machine[machineIndex];
            }
            else
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            machineHarvestedProductionType.SpeciesGroupDefinition = NewSpeciesGroupDefinitionMachineType(assortmentList);
        }
        /// <summary>
        /// Adds the product without checking for an existing one with the same id; AddAssortments
        /// makes that check.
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
                List<ProductDefinitionMachineHarvestedProductionType> productList = new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                productList.Add(NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = productList.ToArray();
            }
        }
        /// <summary>
        /// Turns one assortment into a classified product definition: cutting window, diameter and
        /// length classes from its price matrix, distribution, limitation, permitted grades, price
        /// and volume settings, and the product matrix. ProductKey and ProductUserID both hold the
        /// assortment id, which lets AddAssortments detect duplicates and lets log ProductKeys find
        /// their product.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            ProductDefinitionMachineHarvestedProductionType productDefinitionMachineHarvestedProductionType = new ProductDefinitionMachineHarvestedProductionType { ProductKey = assortment.AssortmentId.ToString() };

            ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinitionMachineHarvestedProductionType = new ClassifiedProductDefinitionMachineHarvestedProductionType { ProductName = assortment.AssortmentName, ProductInfo = new InfoType { Value = assortment.AssortmentCode }, ProductGroupName = assortment.ProductGroupName, ProductUserID = new UserIDType { Value = assortment.AssortmentId.ToString() }, ProductClass = assortment.ProductClass };

            // Looks up the key from the last NewSpeciesGroupDefinitionMachineType call; an unknown
            // code is written unchanged as the key.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
            {
                classifiedProductDefinitionMachineHarvestedProductionType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
            }
            else
            {
                classifiedProductDefinitionMachineHarvestedProductionType.SpeciesGroupKey = assortment.SpecieCode;
            }

            classifiedProductDefinitionMachineHarvestedProductionType.CuttingWindowDefinition = new CuttingWindowDefinitionType { LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(), UpperLengthLimit = assortment.CutWindowUpperLimit.ToString() };

            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition = new DiameterDefinitionType { modificationRestricted = false };
            // A MaxRootDiameter of 0 is written as 900, and any other value is written as given.
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterMAXButt = assortment.MaxRootDiameter == 0 ? "900" : assortment.MaxRootDiameter.ToString();
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterMINTop = assortment.MinTopDiameter.ToString();
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterClasses = new DiameterClassesType();
            // Under bark is the opposite of PriceIncludingBark, here and for VolumeUnderBark
            // further down.
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterClasses.DiameterUnderBark = !assortment.PriceIncludingBark;
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterClasses.DiameterClassMAX = assortment.MaxDiameter.ToString();
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();

            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterClasses.DiameterClass = GetDiameterClasses(assortment.PriceMatrix);
            classifiedProductDefinitionMachineHarvestedProductionType.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.MEASURED;
            classifiedProductDefinitionMachineHarvestedProductionType.LengthDefinition = new LengthDefinitionType { modificationRestricted = false, LengthClass = GetLengthClasses(assortment.PriceMatrix), LengthClassMAX = assortment.MaxLength.ToString() };

            classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition = new LengthDistributionDefinitionType { modificationRestricted = false };

            // DistributionType 1, 3 and 4 map to standard; every other value, including 0 and 2,
            // maps to known.
            switch (assortment.DistributionType)
            {

                case 1:
                case 3:
                case 4:
                    classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.standard;
                    break;
                default:
                    classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.known;
                    break;
            }


            classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            classifiedProductDefinitionMachineHarvestedProductionType.LengthDistributionDefinition.DistributionWithinProduct = assortment.DistributionWithinProduct;
            classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition = new LimitationDefinitionType { };
            // LimitationAsVolume chooses between the volume and number form of each limitation
            // type; any other type gives Nolimitation whatever the flag.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                    else
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                    break;
                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                    else
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                    break;
                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    else
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    break;
                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                    else
                        classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                    break;
                default:
                    classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }

            // Only the two stop actions are mapped; every other action becomes Noaction.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationResult = LimitationResultType.STOPPRODUCTION;
                    break;
                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationResult = LimitationResultType.STOP_PRODUCTION_AND_SET_ZERO;
                    break;
                default:
                    classifiedProductDefinitionMachineHarvestedProductionType.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }

            // FreeCutType 1 sets only the manual flag and 2 sets only the top-log flag; any other
            // value leaves both false.
            classifiedProductDefinitionMachineHarvestedProductionType.ManualFreeBuck = (assortment.FreeCutType == 1);
            classifiedProductDefinitionMachineHarvestedProductionType.TopLogFreeBuck = (assortment.FreeCutType == 2);
            classifiedProductDefinitionMachineHarvestedProductionType.ModificationDate = new ModificationDateType { Value = DateTime.Now };
            classifiedProductDefinitionMachineHarvestedProductionType.PermittedGradesDefinition = new PermittedGradesDefinitionType { modificationRestricted = false, PermittedGradeNumber = GetPermittedGradesDefinitions(assortment), GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(), GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString() };
            // Every product gets the Shigaki volume diameter adjustment.
            classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition = new PriceDefinitionType { modificationRestricted = false, VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Shigaki };
            int i = (int)assortment.VolumeType;

            classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Undefined;

            classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();
            // m3sEST gives Estonian and the four listed price types give Swedish; every other
            // price type falls to Finnish.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.EstonianVolumeFunction;
                    break;
                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Swedish;
                    break;
                default:
                    classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Finnish;
                    break;
            }



            classifiedProductDefinitionMachineHarvestedProductionType.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;
            // A BuckingCondition without a case here leaves ProductCondition at its default enum
            // value.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    classifiedProductDefinitionMachineHarvestedProductionType.ProductCondition = ProductConditionType.Buckalways;
                    break;
                case BuckingConditions.Only_on_butt_log:
                    classifiedProductDefinitionMachineHarvestedProductionType.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;
                case BuckingConditions.Never_on_butt_log:
                    classifiedProductDefinitionMachineHarvestedProductionType.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            // The matrix items come from NewProductMatrixItem in length-major order, one per price
            // matrix cell.
            classifiedProductDefinitionMachineHarvestedProductionType.ProductMatrixes = new ProductMatrixType
            {
                modificationRestrictedBuckingCriteria = false,

                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            productDefinitionMachineHarvestedProductionType.Item = classifiedProductDefinitionMachineHarvestedProductionType;

            // Records the assortment id the first time it is seen. The stored value is the
            // ProductKey, which holds the same id string.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
            {
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), productDefinitionMachineHarvestedProductionType.ProductKey);
            }

            return productDefinitionMachineHarvestedProductionType;
        }

        /// <summary>
        /// Collects the messages of the reading methods; it is readonly, so Messages always returns
        /// this one list.
        /// </summary>
        private readonly StandForDNETMessageList m_MessageList = new StandForDNETMessageList();



        /// <summary>
        /// Returns the next stem of a walk over all machines in order, or null at the end, after
        /// which the cursor is back at machine 0 and the next call starts again. Each call uses up
        /// at most one stem. A null that GetStem returns for a rejected stem is passed on as is, so
        /// a null alone does not prove the walk is over.
        /// </summary>
        public Stem GetNextStem()
        {
            if (m_HarvestedProduction.Machine == null)
            {
                // With no machines this error is added again on every call.
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, new object[] { m_FileName });
            }

            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }
            else
            {
                // A missing or empty stem array on the current machine is reported here, and the
                // check below then moves past it.
                if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
                }

                // When a machine's stems are used up or missing, the walk moves to the next machine.
                // Further machines without stems are skipped below.
                if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_CurrentStemIndex >= m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length)
                {
                    // Example with two machines holding 2 and 3 stems: calls 1 and 2 read machine
                    // 0, and call 3 finds index 2 past its end, moves here to machine 1 and reads
                    // its first stem. Call 6 runs past machine 1 and returns null.
                    m_CurrentMachineIndex++;
                    m_CurrentStemIndex = 0;
                }

                // Past the last machine the cursor is reset, and null ends the walk.
                if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
                {
                    m_CurrentMachineIndex = 0;
                    m_CurrentStemIndex = 0;
                    m_StemCount = 0;
                    return null;
                }
                // Recursion goes one level deeper for each empty machine in a row, and the reset
                // at the end still applies.
                if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
                    m_CurrentMachineIndex++;
                    m_CurrentStemIndex = 0;
                    return GetNextStem();
                }
                // The stem index is advanced before GetStem runs, so the cursor already points at
                // the next stem even if this one comes back null.
                return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
            }
        }

        /// <summary>
        /// Turns one document stem into a Stem using its machine's species groups. It returns null
        /// when the machine has no species groups, no group matches the stem's key, the key is
        /// null, the stem has no Item, or the stem has no StemDiameters. A stem whose Item is of
        /// another type passes these checks and comes back with its species set but without
        /// diameters or logs.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            int machineSpecieIndex = 0;
            Dictionary<string, int> specieIndexesDictionary = new Dictionary<string, int>();
            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, new object[] { m_CurrentMachineIndex, m_FileName });
                return null;
            }

            SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroupDefinitionMachineType = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);
            if (speciesGroupDefinitionMachineType == null)
            {
                return null;
            }

            // Species indexes follow the order of the machine's definitions and count each key
            // once. Example: keys 1, 2, 1 and 3 give indexes 0, 1 and 2, with the repeated 1
            // ignored.
            foreach (var specie in machine.SpeciesGroupDefinition)
            {
                if (!specieIndexesDictionary.ContainsKey(specie.SpeciesGroupKey))
                {
                    specieIndexesDictionary.Add(specie.SpeciesGroupKey, machineSpecieIndex++);
                }
            }

            // The running number is taken before the remaining checks, so a stem rejected below
            // still uses up a number.
            Stem stem = new Stem(m_StemCount++) { StemIsOK = true };
            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, new object[] { m_StemCount, m_FileName });
                return null;
            }
            stem.SpecieCode = speciesGroupDefinitionMachineType.SpeciesGroupUserID.Value;
            stem.SpecieIndex = specieIndexesDictionary[stemType.SpeciesGroupKey];

            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, new object[] { m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName });
                stem.StemIsOK = false;
                return null;
            }

            if (stemType.Item is SingleTreeProcessedStemType)
            {

                SingleTreeProcessedStemType singleTree = (SingleTreeProcessedStemType)stemType.Item;
                // int.Parse throws FormatException on a DBH that is not an integer, and nothing
                // here catches it.
                stem.DBH = int.Parse(singleTree.DBH);

                if (singleTree.StemDiameters == null)
                {
                    return null;
                }

                // The bark type, VMR1, VMR2 and latitude all come only from the stem's own group.
                foreach (SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroupDefinitionMachineTypeItem in machine.SpeciesGroupDefinition)
                {
                    if (speciesGroupDefinitionMachineTypeItem.BarkFunction?.Item != null && speciesGroupDefinitionMachineTypeItem.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (speciesGroupDefinitionMachineTypeItem.SpeciesGroupKey == stemType.SpeciesGroupKey)
                        {
                            stem.SetBarktype((int)speciesGroupDefinitionMachineTypeItem.BarkFunction.barkFunctionCategory);
                        }

                        switch (speciesGroupDefinitionMachineTypeItem.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:
                                // The scaling reverses NewSpeciesGroupDefinitionMachineType, and
                                // the int cast truncates: a ConstantA of 0.355 gives VMR1 35.
                                stem.VMR1 = (int)(((SwedishZaccoType)speciesGroupDefinitionMachineTypeItem.BarkFunction.Item).ConstantA * 100);
                                stem.VMR2 = (int)(((SwedishZaccoType)speciesGroupDefinitionMachineTypeItem.BarkFunction.Item).FactorB * 10000);
                                break;
                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                if (((Skogforsk2004ScotsPineType)speciesGroupDefinitionMachineTypeItem.BarkFunction.Item).LatitudeSpecified)
                                {
                                    // The latitude is truncated to an int before it is set.
                                    stem.SetLatitude((int)((Skogforsk2004ScotsPineType)speciesGroupDefinitionMachineTypeItem.BarkFunction.Item).Latitude);
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }

                // These checks only add messages: the stem is still built with zero bark values,
                // and the messages repeat for every stem read.
                if (stem.VMR1 == 0 && stem.VMR2 == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, new object[] { m_FileName });
                }
                if (stem.Barklat == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, new object[] { m_FileName });
                }

                if (stem.Barktype == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, new object[] { m_FileName });
                }

                stem.DiameterMeasuredEndHeight = decimal.Parse(singleTree.StemDiameters.DiameterMeasuredEndHeight);
                stem.DiameterMeasuredStartHeight = decimal.Parse(singleTree.StemDiameters.DiameterMeasuredStartHeight);
                // The height is 10 per diameter value, the step used when positions are written,
                // so 0 values give height 0.
                stem.StemHeight = singleTree.StemDiameters.DiameterValue.Length * 10;

                // An empty diameter list marks the stem as not OK, but the stem is still returned,
                // with an empty profile.
                if (singleTree.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, new object[] { m_StemCount, m_FileName });
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, new object[] { m_StemCount, m_FileName });
                    stem.StemIsOK = false;
                }
                foreach (DiameterValueType diameter in singleTree.StemDiameters.DiameterValue)
                {
                    stem.DiameterPerDmOb.Add(int.Parse(diameter.Value));
                }

                double[] sd = new double[stem.DiameterPerDmOb.Count];
                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // The reference diameter is the value at index 10 when there are more than 10
                    // values, otherwise the last one, and it does not depend on i. Example: 8
                    // values use index 7, and 30 values use index 10.
                    int refDia = stem.DiameterPerDmOb.Count > 10 ? stem.GetDiaPerDmOb(10) : stem.GetDiaPerDmOb(stem.DiameterPerDmOb.Count - 1);

                    // Each diameter goes with the reference diameter, VMR1, VMR2, latitude, height
                    // and bark type into Stem.CalcDiaUnderBark, and the results become the profile
                    // passed to SetStamProfilUb.
                    sd[i] = (double)Stem.CalcDiaUnderBark(refDia, stem.DiameterPerDmOb[i], stem.VMR1, stem.VMR2, (decimal)stem.Barklat, stem.StemHeight, stem.Barktype);
                }
                stem.SetStamProfilUb(sd);

                for (int i = 0; i < (singleTree.StemGrade?.Length ?? 0); i++)
                {
                    QualityRecord qualityItem = new QualityRecord { start = int.Parse(singleTree.StemGrade[i].GradeValue.gradeStartPosition) };
                    // Grade values of 0 or below are stored as 0.
                    if (int.Parse(singleTree.StemGrade[i].GradeValue.Value) > 0)
                    {
                        qualityItem.quality = int.Parse(singleTree.StemGrade[i].GradeValue.Value);
                    }
                    else
                    {
                        qualityItem.quality = 0;
                    }

                    // Each grade ends where the next one starts, and the last ends at the stem
                    // height. Example: starts 0, 120 and 300 on a stem of height 450 give the
                    // ranges 0–120, 120–300 and 300–450.
                    qualityItem.end = i < singleTree.StemGrade.Length - 1 ? int.Parse(singleTree.StemGrade[i + 1].GradeValue.gradeStartPosition) : stem.StemHeight;

                    stem.QualityList.Add(qualityItem);
                }

                // A fresh Stockutfall is attached even when the stem has no logs.
                stem.UtfallMaskin1 = new Stockutfall();

                if (singleTree.Log != null)
                {
                    int from = 0;
                    foreach (LogHarvestedProductionType log in singleTree.Log)
                    {
                        // ProductKey must be an integer string, because int.Parse throws
                        // otherwise.
                        Log newLog = new Log
                        {
                            SortimentNyckel = int.Parse(log.ProductKey),
                            SortimentKod = log.ProductKey
                        };

                        foreach (LogDiameterType diameter in log.LogMeasurement.LogDiameter)
                        {
                            // The two diameter categories read here are the ones GetLogTypeList
                            // writes, so both values come back into the same Log fields; other
                            // categories are ignored.
                            switch (diameter.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.RootEnd_Overbark:
                                    newLog.TopDiaOb = int.Parse(diameter.Value);
                                    break;
                                case LogDiameterCategoryType.Topub:
                                    newLog.TopDiaUb = int.Parse(diameter.Value);
                                    break;
                                default:
                                    break;
                            }
                        }

                        newLog.FysLangd = newLog.Length = int.Parse(log.LogMeasurement.LogLength);

                        // Positions build up from the butt: lengths 430 and 370 give 0–430 and
                        // 430–800.
                        int to = from + newLog.Length;

                        foreach (LogVolumeType logVolume in log.LogVolume)
                        {
                            switch (logVolume.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    newLog.VolM3fpb = logVolume.Value;
                                    break;
                                case LogVolumeCategoryType.m3sub:
                                    newLog.VolM3fub = logVolume.Value;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Without a CuttingCategory the Log keeps its own default ForcedCut. Any
                        // reason without a case below becomes Mmtigt, including the Undefined that
                        // GetLogTypeList writes for logs without a forced cut.
                        if (log.CuttingCategory != null)
                        {
                            switch (log.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Butt_log_grade_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ButtlogGradeCut;
                                    break;
                                case CuttingReasonType.Top_log_grade_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogGradeCut;
                                    break;
                                case CuttingReasonType.Top_log_diameter_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogDiaCut;
                                    break;
                                case CuttingReasonType.Top_log_length_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogLengthCut;
                                    break;
                                case CuttingReasonType.Length_class:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.LengthClass;
                                    break;
                                case CuttingReasonType.Top_log_tolerance_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogToleranceCut;
                                    break;
                                case CuttingReasonType.Top_log_short_residual_inside_tolerance_cut:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogShortRestToleranceCut;
                                    break;
                                case CuttingReasonType.Top_log_dead_cell:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.ToplogDeadCell;
                                    break;
                                default:
                                    newLog.ForcedCut = (int)ForcedCutTypeEnum.Mmtigt;
                                    break;
                            }
                        }
                        
                        newLog.Baskap = from;
                        newLog.Toppkap = to;

                        // FysLangd ends as to minus from, which equals the parsed length.
                        newLog.FysLangd = to - from;

                        stem.UtfallMaskin1.AddLog(newLog);
                        from = to;
                    }
                }
            }

            return stem;
        }
        /// <summary>
        /// Reads every stem of one machine into a list with GetStem, after resetting the cursor and
        /// clearing messages. Stems that GetStem rejects appear as null entries, so the list length
        /// equals the machine's stem count. A missing Machine array returns null, and an index past
        /// the end throws.
        /// </summary>
        public List<Stem> GetStemList(int machineIndex)
        {
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;
            m_MessageList.ClearMessages();
            List<Stem> stemList = new List<Stem>();

            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, new object[] { m_FileName });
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
                foreach (StemHarvestedProductionType stemType in machine.Stem)
                {
                    stemList.Add(GetStem(stemType, m_HarvestedProduction.Machine[machineIndex]));
                }
            }
            else
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, new object[] { m_FileName });
            }

            // The cursor is reset again, so a GetNextStem walk started before this call begins
            // anew.
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return stemList;
        }

        /// <summary>
        /// Produces one matrix item per cell in length-major order: with 2 lengths and 3 diameters
        /// the items run (L0,D0), (L0,D1), (L0,D2), (L1,D0) and so on. Each item carries the lower
        /// limits of its classes.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<ProductMatrixItemType> productMatrixItems = new List<ProductMatrixItemType>();
            for (int lengthIndex = 0; lengthIndex < priceMatrix.NoLengths; lengthIndex++)
            {
                for (int diameterIndex = 0; diameterIndex < priceMatrix.NoDiameters; diameterIndex++)
                {
                    var data = priceMatrix.GetMatrixData(lengthIndex, diameterIndex);
                    ProductMatrixItemType productMatrixItemType = new ProductMatrixItemType { Price = data.Value.ToString() };

                    // A limitation of 0 or more is written as a count with Nolimit as the
                    // criterion. The values -1, -2 and -3 select a criterion and write 0, and any
                    // lower value writes 0 and leaves the criterion at its enum default.
                    if (data.Limitation > -1)
                    {
                        productMatrixItemType.Limitation = data.Limitation.ToString();
                        productMatrixItemType.BuckingCriteria = BuckingCriteriaType.Nolimit;
                    }
                    else
                    {
                        productMatrixItemType.Limitation = "0";
                        switch (data.Limitation)
                        {
                            case -1:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.limitation_current_log;
                                break;
                            case -2:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.limitation_next_log;
                                break;
                            case -3:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.limitation_other_log;
                                break;
                        }
                    }
                    productMatrixItemType.Distribution = data.Distribution.ToString();
                    productMatrixItemType.diameterClassLowerLimit = priceMatrix.GetDiameter(diameterIndex).ToString();
                    productMatrixItemType.lengthClassLowerLimit = priceMatrix.GetLength(lengthIndex).ToString();
                    productMatrixItems.Add(productMatrixItemType);
                }
            }
            return productMatrixItems.ToArray();
        }

        /// <summary>
        /// Reads Quality as a bit mask, from the lowest bit up to the highest set bit. Grade "1" is
        /// always allowed, and the lowest bit adds no second "1". For example, 10 ("1010") gives
        /// "1", "2" and "4".
        /// </summary>
        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            char[] bitPattern = Convert.ToString(assortment.Quality, 2).ToCharArray();

            List<string> permittedGradeList = new List<string>() { "1" };

            int q = 0;

            for (int i = bitPattern.Length - 1; i >= 0; i--)
            {
                q++;

                // q is the 1-based bit position counted from the lowest bit. Example: 5 (binary
                // 101) gives 1 and 3, while 0 or 1 give only 1.
                if (bitPattern[i] == '1' && q > 1)
                {
                    permittedGradeList.Add(q.ToString());
                }
            }

            return permittedGradeList.ToArray();
        }

        /// <summary>
        /// One class per diameter column of the price matrix, holding only its lower limit.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            DiameterClassType[] diameterClassTypes = new DiameterClassType[priceMatrix.NoDiameters];
            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                diameterClassTypes[i] = new DiameterClassType();
                diameterClassTypes[i].DiameterClassLowerLimit = priceMatrix.GetDiameter(i).ToString();

            }
            return diameterClassTypes;
        }

        /// <summary>
        /// One class per length row, holding the lower limit and the oversize margin from the price
        /// matrix.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            LengthClassType[] lengthClassTypes = new LengthClassType[priceMatrix.NoLengths];
            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                lengthClassTypes[i] = new LengthClassType();
                lengthClassTypes[i].LengthClassLowerLimit = priceMatrix.GetLength(i).ToString();
                lengthClassTypes[i].LengthClassMargin = priceMatrix.GetLengthOversize(i).ToString();

            }
            return lengthClassTypes;

        }

        /// <summary>
        /// Turns logs into document logs with 1-based LogKeys in list order. It is static and reads
        /// the static product map that NewProductDefinitionMachineMachineHarvestedProductionType
        /// fills; an id that is not in the map is written unchanged.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<LogHarvestedProductionType> logTypeHarvestedProductionList = new List<LogHarvestedProductionType>();

            for (int i = 0; i < logList.Count; i++)
            {
                Log log = logList[i];
                LogHarvestedProductionType logTypeHarvestedProduction = new LogHarvestedProductionType
                {
                    LogKey = (i + 1).ToString()
                };
                if (m_ProductKeyDictionary.ContainsKey(log.SortimentNyckel.ToString()))
                {
                    logTypeHarvestedProduction.ProductKey = m_ProductKeyDictionary[log.SortimentNyckel.ToString()];
                }
                else
                {
                    logTypeHarvestedProduction.ProductKey = log.SortimentNyckel.ToString();
                }

                LogMeasurementType logMeasurementType = new LogMeasurementType();
                List<LogDiameterType> toplogDiakType = new List<LogDiameterType>();

                // TopDiaOb is written under the RootEnd_Overbark category and TopDiaUb under
                // Topub, and GetStem reads them back from these same categories.
                LogDiameterType oBTop = new LogDiameterType { logDiameterCategory = LogDiameterCategoryType.RootEnd_Overbark, Value = log.TopDiaOb.ToString() };
                toplogDiakType.Add(oBTop);
                LogDiameterType uBTop = new LogDiameterType { logDiameterCategory = LogDiameterCategoryType.Topub, Value = log.TopDiaUb.ToString() };
                toplogDiakType.Add(uBTop);
                logMeasurementType.LogDiameter = toplogDiakType.ToArray();
                // The length is FysLangd; GetStem later sets both Length and FysLangd from it.
                logMeasurementType.LogLength = log.FysLangd.ToString();
                logMeasurementType.logMeasurementCategory = LogMeasurementCategoryType.Measured;

                logTypeHarvestedProduction.LogMeasurement = logMeasurementType;

                List<LogVolumeType> logVolumeTypeList = new List<LogVolumeType>();
                // Volumes are rounded to three decimals. GetStem does not read back the third
                // entry, BokVol.
                LogVolumeType logVolumeType = new LogVolumeType { logVolumeCategory = LogVolumeCategoryType.m3sob, logMeasurementCategory = LogMeasurementCategoryType.Measured, Value = Math.Round(log.VolM3fpb, 3) };
                logVolumeTypeList.Add(logVolumeType);
                logVolumeType = new LogVolumeType { logVolumeCategory = LogVolumeCategoryType.m3sub, logMeasurementCategory = LogMeasurementCategoryType.Measured, Value = Math.Round(log.VolM3fub, 3) };
                logVolumeTypeList.Add(logVolumeType);
                logVolumeType = new LogVolumeType { logVolumeCategory = LogVolumeCategoryType.DbEstimatedVolume_Overbark, logMeasurementCategory = LogMeasurementCategoryType.Measured, Value = Math.Round(log.BokVol, 3) };
                logVolumeTypeList.Add(logVolumeType);
                logTypeHarvestedProduction.LogVolume = logVolumeTypeList.ToArray();
                // Every log gets a CuttingCategory: a mapped reason for known forced cuts, and
                // Undefined for an unknown code or no forced cut.
                if (log.ForcedCut != (int)ForcedCutTypeEnum.Undefined)
                {
                    CuttingCategoryType cuttingCategoryType = new CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case (int)ForcedCutTypeEnum.ButtlogGradeCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Butt_log_grade_cut;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogGradeCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_grade_cut;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogDiaCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_diameter_cut;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogLengthCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_length_cut;
                            break;
                        case (int)ForcedCutTypeEnum.LengthClass:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Length_class;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogToleranceCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_tolerance_cut;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogShortRestToleranceCut:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_short_residual_inside_tolerance_cut;
                            break;
                        case (int)ForcedCutTypeEnum.ToplogDeadCell:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Top_log_dead_cell;
                            break;
                        default:
                            cuttingCategoryType.CuttingReason = CuttingReasonType.Undefined;
                            break;

                    }
                    logTypeHarvestedProduction.CuttingCategory = cuttingCategoryType;
                }
                else
                {
                    logTypeHarvestedProduction.CuttingCategory = new CuttingCategoryType { CuttingReason = CuttingReasonType.Undefined };
                }

                logTypeHarvestedProductionList.Add(logTypeHarvestedProduction);
            }


            return logTypeHarvestedProductionList.ToArray();
        }

    }


}
