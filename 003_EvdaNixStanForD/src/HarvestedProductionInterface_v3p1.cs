/*
 * Converts between an in-memory StanForD 2010 harvested-production message and the program's own
 * Stem, Log and Assortment objects, and loads and saves that message as XML. Writing goes machine
 * by machine. Machines are created first, then assortments become species groups and product
 * definitions, then stems built from Stem and Stockutfall data are appended. Two static
 * dictionaries carry species-group keys and product keys from the species and product step into
 * the static stem and log builders. Because of this, species groups must be set before products
 * and stems are built, and every instance shares these dictionaries. Reading walks the stems with
 * a cursor kept in three fields, or reads all stems of one machine at once, and reports missing
 * data through a message list rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.IO.Compression;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD
{

    public class HarvestedProductionInterface_v3p1
    {
        /// <summary>
        /// Maps an assortment's SpecieCode to the SpeciesGroupKey written for it. The whole map is
        /// replaced each time NewSpeciesGroupDefinitionMachineType runs. Product definitions read
        /// it, and so does the static stem builder, which has no instance to read from.
        /// </summary>
        static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Maps an AssortmentId string to the ProductKey of the product built for it. Entries are
        /// only ever added, and GetLogTypeList falls back to the raw key when one is absent. Since
        /// ProductKey is taken from the same id, each stored value equals its key.
        /// </summary>
        static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// The message being built or read. It stays null after the file constructor if the file's
        /// extension did not match.
        /// </summary>
        HarvestedProductionType m_HarvestedProduction;
        string m_FileName;
        /// <summary>
        /// Cursor for GetNextStem: the machine index, the stem index within that machine, and the
        /// running count used to number Stem objects. All three are reset to zero together whenever
        /// a walk ends and when GetStemList runs.
        /// </summary>
        int m_CurrentMachineIndex;
        int m_CurrentStemIndex;
        int m_StemCount;

        /// <summary>
        /// Starts an empty message with its header and units set, ready for machines to be added.
        /// </summary>
        public HarvestedProductionInterface_v3p1()
        {
            this.InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads from a file and does not call InitHarvestedProductionHeader, so the header comes
        /// only from the file.
        /// </summary>
        public HarvestedProductionInterface_v3p1(string filename)
        {
            this.LoadHarvestedProductionFile_v3p1(filename);
        }

        public HarvestedProductionType HarvestedProduction
        {
            get
            {
                return m_HarvestedProduction;
            }
        }

        /// <summary>
        /// Get returns zero when no machine array exists. Set resizes the array. From null it
        /// creates value fresh machines. To a smaller size it keeps the first value machines and
        /// drops the rest. To a larger size it appends through AddMachine. Example: 3 machines set
        /// to 1 keeps index 0, and then setting 4 appends three new machines.
        /// </summary>
        public int NumberOfMachines
        {
            get
            {
                if (m_HarvestedProduction.Machine != null)
                    return m_HarvestedProduction.Machine.Length;
                else
                    return 0;
            }
            set
            {
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int i = 0; i < m_HarvestedProduction.Machine.Length; i++)
                        m_HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                }
                else
                {
                    if (m_HarvestedProduction.Machine.Length > value)
                    {
                        MachineHarvestedProductionType[] newMachineList = new MachineHarvestedProductionType[value];

                        // Dropped machines take their stems, products and species groups with
                        // them; the kept ones are the same objects, not copies.
                        Array.Copy(m_HarvestedProduction.Machine, newMachineList, value);
                        m_HarvestedProduction.Machine = newMachineList;
                    }
                    else
                        while (m_HarvestedProduction.Machine.Length < value)
                            this.AddMachine();
                }
            }
        }

        /// <summary>
        /// Collects warnings and errors found while reading. Entries accumulate across GetNextStem
        /// calls until ClearMessages is called or GetStemList clears them.
        /// </summary>
        StandForDNETMessageList m_MessageList = new StandForDNETMessageList();

        public List<StandForDNETMessage> Messages
        {
            get 
            {
                return m_MessageList.Messages; 
            }
        }

        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Loads only when the extension starts with ".hpr", compared case-insensitively; any other
        /// extension leaves the current message untouched. Any failure during loading is rethrown
        /// as a bare Exception, so the original type and message do not reach the caller.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p1(string filename)
        {
            m_FileName = filename;

            try
            {
                if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                    m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(filename);
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Picks compression from the name alone. ".hprz" is checked first because it also starts
        /// with ".hpr" and would otherwise be read as uncompressed. Other extensions leave the
        /// message unchanged and the stream unread.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p1(Stream data, string filename)
        {
            m_FileName = filename;
            
            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, true);

            else if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, false);
        }

        /// <summary>
        /// Reports the outcome as a returned string. It returns a fixed text for a blank name, the
        /// exception text if serialization fails, and the file name followed by a fixed suffix on
        /// success. Any extension other than ".hpr" is replaced, so "out.xml" is written as
        /// "out.hpr". Errors from creating the directory or opening the file are not caught and
        /// reach the caller.
        /// </summary>
        public string SaveHarvestedProduction_v3p1(string filename)
        {
            if (filename.Trim() == "")
                return ("Inget filnamn angivet. Operationen avbryts");

            if (Path.GetExtension(filename).ToLower() != ".hpr")
                filename = Path.ChangeExtension(filename, ".hpr");

            string directory = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            //**************Generate and serialize the harvested production message
            m_HarvestedProduction.versionDate = new DateTime(2015, 2, 6);
            // The version stamp is applied on every save. The "2.0" set by
            // InitHarvestedProductionHeader and any version read from a loaded file are replaced
            // here.
            m_HarvestedProduction.version = "3.1";
            XmlSerializer serializer = new XmlSerializer(this.m_HarvestedProduction.GetType());

            //** Register the xsi namespace
            StreamWriter writer = new StreamWriter(filename, false, Encoding.GetEncoding("UTF-8"));
            // Passing an explicit namespace set makes the serializer declare only the xsi prefix
            // instead of its default pair of prefixes.
            XmlSerializerNamespaces xns = new XmlSerializerNamespaces();
            xns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            try
            {
                serializer.Serialize(writer, this.m_HarvestedProduction, xns);
            }
            catch(Exception E)
            {
                return E.ToString();
            }
            finally
            {
                // Closing in finally flushes and releases the file whether serialization succeeded
                // or returned its error text.
                writer.Close();
            }

            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }

        /// <summary>
        /// Pairs a display name with each of six MachineCategoryType values. A new list is built on
        /// every call.
        /// </summary>
        public List<MachineTypeObject_v3p1> GetMachineTypeObject()
        {
            return new List<MachineTypeObject_v3p1>
            {
                new MachineTypeObject_v3p1{Name ="Skördare", value = MachineCategoryType.Harvester},
                new MachineTypeObject_v3p1{Name ="Skotare", value = MachineCategoryType.Forwarder},
                new MachineTypeObject_v3p1{Name ="Buntare", value = MachineCategoryType.Baler},
                new MachineTypeObject_v3p1{Name ="Drivare", value = MachineCategoryType.Feller},
                new MachineTypeObject_v3p1{Name ="Markberedare", value = MachineCategoryType.Scarifier},
                new MachineTypeObject_v3p1{Name ="Annan", value = MachineCategoryType.Other}
            };
        }

        /// <summary>
        /// Arrays cannot grow, so a machine is appended by copying into a list and back, which
        /// costs one full copy per call. The returned machine is the same object stored in the
        /// array, so edits to it show in the message.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            MachineHarvestedProductionType newMachine = this.NewMachineHarvestedProductionType();
            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = newMachine;
            }
            else
            {
                // The existing machine objects are carried over as they are; only the array
                // holding them is new.
                List<MachineHarvestedProductionType> machineList = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                machineList.Add(newMachine);
                m_HarvestedProduction.Machine = machineList.ToArray();
            }
            return newMachine;
        }

        /// <summary>
        /// Fills the fields a machine needs with placeholder values. It adds one object definition
        /// and one operator definition, whose keys "1" match the ObjectKey and OperatorKey that
        /// NewSingleTreeProcessedStemType writes on every stem. MachineKey adds the current time to
        /// the second.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            MachineHarvestedProductionType newMachine = new MachineHarvestedProductionType();
            newMachine.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");

            newMachine.MachineUserID = new UserIDType();
            newMachine.MachineUserID.Value = "SimulationMachine";

            newMachine.MachineOwnerID = "SimulationMachineOwner";

            newMachine.MachineApplicationVersion = "1";
            newMachine.MachineBaseManufacturer = "1";
            newMachine.MachineBaseModel = new MachineBaseModelType() { Value = "1" };
            newMachine.MachineOwner = new ContactInformationType();
            newMachine.LoggingContractor = new ContactInformationType();

            newMachine.ObjectDefinition = new ObjectDefinitionMachineType[1];
            newMachine.ObjectDefinition[0] = this.NewObjectDefinitionMachineType();

            newMachine.OperatorDefinition = new OperatorDefinitionType[1];
            newMachine.OperatorDefinition[0] = this.NewOperatorDefinitionType();

            return newMachine;
        }

        /// <summary>
        /// Creates coordinates with empty latitude and longitude objects already attached, so
        /// callers set their values directly.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            return new CoordinatesType()
            {
                Latitude = new LatitudeType(),
                Longitude = new LongitudeType()
            };
        }

        /// <summary>
        /// Builds one species group per distinct species key. As a side effect it rebuilds the
        /// static key map, which product definitions and stems read afterwards.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<SpeciesGroupDefinitionWithDetailsAndKeyType> specieGroupDefinitionList = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            // The first pass assigns keys in order of first appearance. keyIndex advances for
            // every new code, including the empty one, which is mapped to "0". Example: codes "",
            // "10", "20", "10" give "" to "0", "10" to "2" and "20" to "3".
            int keyIndex = 1;

            foreach (Assortment assortment in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
                {
                    // Repeated codes keep the key from their first appearance and do not advance
                    // keyIndex.
                    m_SpecieGroupKeyDictionary.Add(assortment.SpecieCode, assortment.SpecieCode != "" ? keyIndex.ToString() : "0");
                    keyIndex++;
                }
            }
            // In the second pass keyIndex serves only the empty code, which gets key "0". That is
            // the same value the map holds for it, so the duplicate check below still matches.
            keyIndex = 0;

            foreach (Assortment assortment in assortmentList)
            {
                // One group per key: a later assortment with an already seen code is skipped. The
                // name and bark settings therefore come from the first assortment of each species.
                if (specieGroupDefinitionList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode]) == null)
                {
                    SpeciesGroupDefinitionWithDetailsAndKeyType newSpecieGroup = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                    newSpecieGroup.SpeciesGroupModificationDate = new ModificationDateType();
                    newSpecieGroup.SpeciesGroupModificationDate.Value = DateTime.Now;
                    if (assortment.SpecieCode != "")
                        newSpecieGroup.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
                    else
                        newSpecieGroup.SpeciesGroupKey = keyIndex.ToString();
                    // The group name comes from the assortment's SpecieName even when a code is
                    // present.
                    newSpecieGroup.SpeciesGroupName = assortment.SpecieName;
                    newSpecieGroup.SpeciesGroupUserID = new UserIDType();
                    // A group without a code is identified by its species name instead.
                    if (assortment.SpecieCode != "")
                        newSpecieGroup.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    else
                        newSpecieGroup.SpeciesGroupUserID.Value = assortment.SpecieName;

                    newSpecieGroup.DBHHeight = new DBHHeightType();
                    newSpecieGroup.DBHHeight.Value = (120).ToString();

                    newSpecieGroup.BarkFunction = new BarkFunctionType();
                    // Only SwedishZacco and Skogforsk2004ScotsPine carry parameters in Item; the
                    // other categories leave Item null. GetStem skips groups whose Item is null
                    // when it reads bark data.
                    switch (assortment.BarkCalcType)
                    {
                        case (BarkFunctionCategory.German):
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                            break;

                        case BarkFunctionCategory.None:
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;

                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;

                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // LatitudeSpecified must be true for the serializer to write Latitude,
                            // and GetStem reads the latitude only when this flag is set.
                            newSpecieGroup.BarkFunction.Item = new Skogforsk2004ScotsPineType() { Latitude = assortment.Barklat, LatitudeSpecified = true };
                            break;

                        case (BarkFunctionCategory.SwedishZacco):
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                            // The parameters are scaled down here and scaled back in GetStem. par1
                            // 125 gives ConstantA 1.25, and par2 350 gives FactorB 0.035. GetStem
                            // multiplies by 100 and 10000 to recover 125 and 350. BarkPar is
                            // indexed by the assortment's SpeciesIndex.
                            newSpecieGroup.BarkFunction.Item = new SwedishZaccoType() { ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100, FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000 };
                            break;

                        default:
                            newSpecieGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                    }

                    specieGroupDefinitionList.Add(newSpecieGroup);
                }
            }
            return specieGroupDefinitionList.ToArray();
        }

        /// <summary>
        /// The operator key "1" is the value NewSingleTreeProcessedStemType writes as OperatorKey
        /// on each stem.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            OperatorDefinitionType operatorDefinition = new OperatorDefinitionType();
            operatorDefinition.ContactInformation = new ContactInformationType();

            operatorDefinition.OperatorUserID = new UserIDType();
            operatorDefinition.OperatorKey = "1";
            operatorDefinition.OperatorUserID.Value = "SimOperator";
            return operatorDefinition;
        }

        /// <summary>
        /// ForestCertification gets one slot, left null. ObjectKey "1" matches the ObjectKey set on
        /// each stem, and StartDate is the time of creation.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            ObjectDefinitionMachineType objectDefinitionMachine = new ObjectDefinitionMachineType();
            objectDefinitionMachine.ContractNumber = new ContractNumberType();
            objectDefinitionMachine.ForestCertification = new ForestCertificationType[1];
            objectDefinitionMachine.LoggingForm = new LoggingFormType();
            objectDefinitionMachine.ObjectUserID = new UserIDType();
            objectDefinitionMachine.RealEstateIDObject = new RealEstateIDObjectType();

            objectDefinitionMachine.StartDate = DateTime.Now;
            objectDefinitionMachine.ObjectKey = "1";
            return objectDefinitionMachine;
        }

        /// <summary>
        /// The Any array has a single slot, left null for the caller to fill.
        /// </summary>
        public ExtensionType NewExtensionType()
        {
            return new ExtensionType
            {
                Any = new System.Xml.XmlElement[1]
            };
        }

        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            return new SubObjectDefinitionMachineType
            {
                LoggingForm = new LoggingFormType(),
                RealEstateIDSubObject = new RealEstateIDObjectType(),
                SubObjectUserID = new UserIDType()
            };
        }

        /// <summary>
        /// Replaces any current message with a new one, so calling it after machines were added
        /// discards them. The units declared here (mm diameters, dm lengths, m3 volumes) are the
        /// units under which every bare number written later is read.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new HarvestedProductionType();
            m_HarvestedProduction.messageType = MessageCategoryType.HarvestedProductionMessage;
            m_HarvestedProduction.areaUnit = AreaUnitType.ha;
            m_HarvestedProduction.diameterUnit = DiameterUnitType.mm;
            m_HarvestedProduction.lengthUnit = LengthUnitType.dm;
            m_HarvestedProduction.weightUnit = WeightUnitType.kg;
            m_HarvestedProduction.volumeUnit = VolumeUnitType.m3;

            m_HarvestedProduction.version = "2.0";

            MessageHeaderType messageHeader = new MessageHeaderType();
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new ModificationDateType();
            messageHeader.ModificationDate.Value = DateTime.Now;
            messageHeader.ApplicationVersionCreated = "StanForDNET";
            messageHeader.ApplicationVersionModified = "";
            messageHeader.CountryCode = 752.ToString();

            m_HarvestedProduction.HarvestedProductionHeader = messageHeader;
        }

        /// <summary>
        /// Static, so it reads the species map left by the last
        /// NewSpeciesGroupDefinitionMachineType call of any instance. When the species id, as a
        /// string, is a code in that map, the stem gets its assigned group key; otherwise the id
        /// itself becomes the key.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall,  int specieId)
        {
            StemHarvestedProductionType stemType = new StemHarvestedProductionType();

            //required attributes
            stemType.StemKey = stem.Stamnummer.ToString();
            stemType.ObjectKey = "1";

            if (m_SpecieGroupKeyDictionary.ContainsKey(specieId.ToString()))
                stemType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[specieId.ToString()];
            else
                stemType.SpeciesGroupKey = specieId.ToString();

            stemType.ObjectKey = "1";
            stemType.OperatorKey = "1";
            stemType.StemNumber = stem.Stamnummer.ToString();

            stemType.ProcessingCategory = ProcessingCategoryType.Normal;

            SingleTreeProcessedStemType singleTreeStemType = new SingleTreeProcessedStemType();
            // DBH is written both as the reference diameter value and as its height field.
            singleTreeStemType.DBH = (stem.DBH).ToString();
            singleTreeStemType.ReferenceDiameter = new ReferenceDiameterType();
            singleTreeStemType.ReferenceDiameter.referenceDiameterHeight = stem.DBH.ToString();
            singleTreeStemType.ReferenceDiameter.Value = stem.DBH.ToString();

            List<StemGradeType> stemQualityList = new List<StemGradeType>();
            foreach (QualityRecord qR in stem.QualityList)
            {
                StemGradeType stemGradeType = new StemGradeType();
                GradeValueType gradeValueType = new GradeValueType();
                // Grade positions below zero are written as zero, so a start of -5 becomes "0".
                gradeValueType.gradeStartPosition = Math.Max(qR.start, 0).ToString();
                gradeValueType.Value = qR.quality.ToString();
                stemGradeType.GradeValue = gradeValueType;
                stemQualityList.Add(stemGradeType);
            }
            singleTreeStemType.StemGrade = stemQualityList.ToArray();

            //The diameters
            if (stem.DiameterPerDmOb.Count > 0)
            {
                // Diameters are written only when the stem has over-bark values. GetStem returns
                // null for a stem read without StemDiameters.
                StemDiametersType stemDiameters = new StemDiametersType();
                stemDiameters.DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString();
                stemDiameters.DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString();
                stemDiameters.diameterCategory = DiameterCategoryType.Overbark;
                stemDiameters.DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count];

                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    stemDiameters.DiameterValue[i] = new DiameterValueType();
                    stemDiameters.DiameterValue[i].Value = stem.DiameterPerDmOb[i].ToString();
                    // Places one diameter per step of 10, starting at 0, so 25 values sit at 0,
                    // 10, and so on up to 240. GetStem relies on this spacing when it derives
                    // StemHeight as the count times 10.
                    stemDiameters.DiameterValue[i].diameterPosition = (i * 10).ToString();
                    stemDiameters.DiameterValue[i].diameterMeasurementCategory = DiameterMeasurementCategory.SingleMeasurement;
                }

                singleTreeStemType.StemDiameters = stemDiameters;
            }

            // Logs are taken from the given Stockutfall in index order, and GetLogTypeList numbers
            // them from 1 in that order.
            List<Log> loglist = new List<Log>();
            for (int i = 0; i < utfall.NrOfLogs; i++)
                loglist.Add(utfall.GetLog(i));

            singleTreeStemType.Log = GetLogTypeList(loglist);

            stemType.Item = singleTreeStemType;

            return stemType;
        }

        /// <summary>
        /// Appends by copying the stem array. An index past the end throws with a fixed text. With
        /// no machine array at all, the Length access throws NullReferenceException first.
        /// </summary>
        public void AddStem(int machineIndex, StemHarvestedProductionType stemType)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw new System.Exception("Angiven maskin finns inte.");

            if (machine.Stem == null)
            {
                machine.Stem = new StemHarvestedProductionType[1];
                machine.Stem[0] = stemType;
            }
            else
            {
                List<StemHarvestedProductionType> stemList = new List<StemHarvestedProductionType>(machine.Stem);
                stemList.Add(stemType);
                machine.Stem = stemList.ToArray();
            }
        }

        List<StemHarvestedProductionType> mStemList;
        /// <summary>
        /// Created on first read so callers can add stems without assigning a list; FinalizeStems
        /// copies it into the message.
        /// </summary>
        public List<StemHarvestedProductionType> StemList 
        {
            get
            {
                if (mStemList == null)
                    mStemList = new List<StemHarvestedProductionType>();
                return mStemList;
            }
            set
            {
                mStemList = value; 
            }
        }

        /// <summary>
        /// Replaces machine 0's stems with the list, discarding any stems added there by AddStem,
        /// and leaves the other machines untouched. Needs at least one machine.
        /// </summary>
        public void FinalizeStems() 
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// Species groups are rebuilt first because each product definition looks up its species
        /// key in the map that step fills.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw new System.Exception("Angiven maskin finns inte.");

            this.SetSpeciesGroupDefinition(machineIndex, assortmentList);

            // add assortments to Machine
            foreach (Assortment assortment in assortmentList)
            {
                // Existing products are looked up in the target machine and matched on
                // ProductUserID against the assortment id.
                if (machine.ProductDefinition == null)
                    AddAssortment(machineIndex, assortment);
                else
                {
                    // A product counts as existing when its ProductUserID equals the assortment
                    // id, so an id repeated in the list or seen in earlier calls is added once. If
                    // a product's Item is not the classified type, the as-cast gives null and the
                    // property access throws.
                    ProductDefinitionMachineHarvestedProductionType existingProductDefinition =
                        machine.ProductDefinition.FirstOrDefault(x => (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).ProductUserID.Value == assortment.AssortmentId.ToString());
                    if (existingProductDefinition == null)
                        AddAssortment(machineIndex, assortment);
                }
            }
        }

        /// <summary>
        /// Overwrites the machine's species groups and the shared static key map. Products added
        /// earlier to any machine keep the keys from the old map.
        /// </summary>
        public void SetSpeciesGroupDefinition(int machineIndex, List<Assortment> assortmentList)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw new Exception("Angiven maskin finns inte.");

            machine.SpeciesGroupDefinition = this.NewSpeciesGroupDefinitionMachineType(assortmentList);
        }

        /// <summary>
        /// Adds without checking for duplicates; AddAssortments performs that check before calling
        /// here.
        /// </summary>
        public void AddAssortment(int machineIndex, Assortment assortment)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw new Exception("Angiven maskin finns inte.");
            if (machine.ProductDefinition == null)
            {
                machine.ProductDefinition = new ProductDefinitionMachineHarvestedProductionType[1];
                machine.ProductDefinition[0] = this.NewProductDefinitionMachineMachineHarvestedProductionType(assortment);
            }
            else
            {
                List<ProductDefinitionMachineHarvestedProductionType> productDefinitionList =
                    new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                productDefinitionList.Add(this.NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = productDefinitionList.ToArray();
            }
        }

        /// <summary>
        /// Builds a classified product from an assortment and its price matrix. It also records the
        /// id-to-key pair in the static product map that GetLogTypeList uses.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            ProductDefinitionMachineHarvestedProductionType productDefinition = new ProductDefinitionMachineHarvestedProductionType { ProductKey = assortment.AssortmentId.ToString() };

            ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProductDefinition = new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = assortment.AssortmentName,
                ProductInfo = new InfoType { Value = assortment.AssortmentCode },
                ProductGroupName = assortment.ProductGroupName,
                ProductUserID = new UserIDType { Value = assortment.AssortmentId.ToString() },
                ProductClass = assortment.ProductClass            
            };

            // Falls back to the raw code when the species map has no entry, as happens when groups
            // were last set from a list without this assortment.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
                classifiedProductDefinition.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
            else
                classifiedProductDefinition.SpeciesGroupKey = assortment.SpecieCode;

            // The cutting window limits are copied as plain numbers in the header's length unit.
            classifiedProductDefinition.CuttingWindowDefinition = new CuttingWindowDefinitionType { LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(), UpperLengthLimit = assortment.CutWindowUpperLimit.ToString() };
            classifiedProductDefinition.DiameterDefinition = new DiameterDefinitionType();
            classifiedProductDefinition.DiameterDefinition.modificationRestricted = false;
            
            // Zero means no root limit was given, and it is written as 900 instead.
            if (assortment.MaxRootDiameter == 0)
                classifiedProductDefinition.DiameterDefinition.DiameterMAXButt = 900.ToString();
            else
                classifiedProductDefinition.DiameterDefinition.DiameterMAXButt = assortment.MaxRootDiameter.ToString();

            classifiedProductDefinition.DiameterDefinition.DiameterMINTop = assortment.MinTopDiameter.ToString();
            classifiedProductDefinition.DiameterDefinition.DiameterClasses = new DiameterClassesType();
            // The under-bark flag is the inverse of PriceIncludingBark, and the same flag drives
            // VolumeUnderBark below.
            classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterUnderBark = !assortment.PriceIncludingBark;
            classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterClassMAX = assortment.MaxDiameter.ToString();
            classifiedProductDefinition.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            classifiedProductDefinition.DiameterDefinition.DiameterClasses.DiameterClass = this.GetDiameterClasses(assortment.PriceMatrix);
            classifiedProductDefinition.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Extended;

            classifiedProductDefinition.LengthDefinition = new LengthDefinitionType();
            classifiedProductDefinition.LengthDefinition.modificationRestricted = false;
            classifiedProductDefinition.LengthDefinition.LengthClass = this.GetLengthClasses(assortment.PriceMatrix);
            classifiedProductDefinition.LengthDefinition.LengthClassMAX = assortment.MaxLength.ToString();
            classifiedProductDefinition.LengthDistributionDefinition = new LengthDistributionDefinitionType();
            classifiedProductDefinition.LengthDistributionDefinition.modificationRestricted = false;
            
            // DistributionType 1, 3 and 4 map to Prior; every other value, including 0 and 2, maps
            // to Consumed.
            switch (assortment.DistributionType)
            {
                case (1):
                case (3):
                case (4):
                    classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Prior;
                    break;
                default:                    
                    classifiedProductDefinition.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Consumed;
                    break;
            }
            classifiedProductDefinition.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            classifiedProductDefinition.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            classifiedProductDefinition.LengthDistributionDefinition.DistributionWithinProduct = assortment.DistributionWithinProduct;
            classifiedProductDefinition.LimitationDefinition = new LimitationDefinitionType();

            // Each limitation type has a volume form and a count form, chosen by
            // LimitationAsVolume. Any other type means no limitation.
            switch (assortment.LimitationType)
            {
                case (LimitationType.InDiameterClass):
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;
                    else
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                    break;

                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                    else
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                    break;

                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    else
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    break;

                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                    else
                        classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                    break;

                default:
                    classifiedProductDefinition.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }


            // Only the two stop actions are mapped; every other action becomes Noaction.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    classifiedProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.StopProduction;
                    break;

                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    classifiedProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.StopProductionAndZeroPrice;
                    break;

                default:
                    classifiedProductDefinition.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }


            // FreeCutType 1 sets manual free buck, 2 sets top-log free buck, and any other value
            // leaves both false.
            classifiedProductDefinition.ManualFreeBuck = (assortment.FreeCutType == 1);
            classifiedProductDefinition.TopLogFreeBuck = (assortment.FreeCutType == 2);

            classifiedProductDefinition.ModificationDate = new ModificationDateType();
            classifiedProductDefinition.ModificationDate.Value = DateTime.Now;

            classifiedProductDefinition.PermittedGradesDefinition = new PermittedGradesDefinitionType();
            classifiedProductDefinition.PermittedGradesDefinition.modificationRestricted = false;
            // Permitted grades come from the Quality bit mask, decoded by
            // GetPermittedGradesDefinitions.
            classifiedProductDefinition.PermittedGradesDefinition.PermittedGradeNumber = this.GetPermittedGradesDefinitions(assortment);
            classifiedProductDefinition.PermittedGradesDefinition.GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString();
            classifiedProductDefinition.PermittedGradesDefinition.GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString();

            classifiedProductDefinition.PriceDefinition = new PriceDefinitionType();
            classifiedProductDefinition.PriceDefinition.modificationRestricted = false;
            classifiedProductDefinition.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.NearestCentimetre;
            VolumeTypes volumeTypes = assortment.VolumeType;

            classifiedProductDefinition.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.MetricStock;
            classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();

            // m3sEST maps to Quader, the four listed types to Huber, and all others to
            // NearestCentimetre.
            switch (assortment.PriceType)
            {
                case (PriceTypes.m3sEST):
                    classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Quader;
                    break;

                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Huber;
                    break;

                default:
                    classifiedProductDefinition.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.NearestCentimetre;
                    break;
            }

            classifiedProductDefinition.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;

            // Only three bucking conditions are mapped; any other value leaves ProductCondition at
            // the type's default.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    classifiedProductDefinition.ProductCondition = ProductConditionType.Buckalways;
                    break;

                case BuckingConditions.Only_on_butt_log:
                    classifiedProductDefinition.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;

                case BuckingConditions.Never_on_butt_log:
                    classifiedProductDefinition.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }
            // All five matrix modification flags are cleared, matching the other definitions of
            // this product.
            classifiedProductDefinition.ProductMatrixes = new ProductMatrixType();
            classifiedProductDefinition.ProductMatrixes.modificationRestrictedBuckingCriteria = false;
            classifiedProductDefinition.ProductMatrixes.modificationRestrictedDistribution = false;
            classifiedProductDefinition.ProductMatrixes.modificationRestrictedLimitation = false;
            classifiedProductDefinition.ProductMatrixes.modificationRestrictedLogColorMarking = false;
            classifiedProductDefinition.ProductMatrixes.modificationRestrictedPrice = false;

            classifiedProductDefinition.ProductMatrixes.ProductMatrixItem = this.NewProductMatrixItem(assortment.PriceMatrix);

            productDefinition.Item = classifiedProductDefinition;

            // The first product for an id wins; later products for the same id do not replace the
            // entry.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString())) 
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), productDefinition.ProductKey);

            return productDefinition;
        }

        /// <summary>
        /// Returns the next stem across all machines in order, advancing the cursor fields. Once
        /// every machine is done it returns null and resets the cursor, so the next call starts
        /// again at machine 0. GetStem can also return null for a single stem, so a null alone does
        /// not mark the end. Example with machines holding 2 stems, none, and 1 stem: calls return
        /// stems 0 and 1 of machine 0, then stem 0 of machine 2 after a missing-data message for
        /// machine 1, then null.
        /// </summary>
        public Stem GetNextStem()
        {
            // The missing-machine message is recorded on every call while no machine array exists.
            if (m_HarvestedProduction.Machine == null)
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);

            // Also catches a cursor left out of range; the reset puts it back at the start.
            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // Recorded when the machine under the cursor has no stems, before the loop moves past
            // it.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);

            // When the current machine is exhausted or has no stems, the cursor moves on past
            // every following machine that has no stems.
            while (m_CurrentMachineIndex < m_HarvestedProduction.Machine.Length && (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_CurrentStemIndex >= m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length))
            {
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
                // Each machine the loop enters with no stems gets its own message, so every empty
                // machine is reported once per pass.
                if (m_CurrentMachineIndex < m_HarvestedProduction.Machine.Length && (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0))
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
            }

            // Running past the last machine ends the walk the same way as above.
            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);

            // The stem index is post-incremented, so the next call reads the following stem of the
            // same machine.
            return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
        }

        /// <summary>
        /// Converts one stem record into a Stem, using the machine's species groups for species and
        /// bark data. It returns null when the machine has no groups, the stem's key matches no
        /// group, the stem has no Item, or a single-tree stem has no diameters. A stem whose Item
        /// is of another type is returned with only its species set.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            Dictionary<string, int> speciesGroupDefinitionDic = new Dictionary<string, int>();

            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, m_CurrentMachineIndex, m_FileName);
                return null;
            }

            var speciesgroup = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);

            if (speciesgroup == null) return null;

            // SpecieIndex is the position of the stem's key among the distinct keys in definition
            // order. Groups keyed "1", "2", "0" give indexes 0, 1 and 2.
            int speciesIndex = 0;

            foreach (var item in machine.SpeciesGroupDefinition)
            {
                if (!speciesGroupDefinitionDic.ContainsKey(item.SpeciesGroupKey))
                    speciesGroupDefinitionDic.Add(item.SpeciesGroupKey, speciesIndex++);
            }

            // m_StemCount advances here, before the checks below, so a rejected stem still uses up
            // a number.
            Stem stem = new Stem(m_StemCount++);
            stem.StemIsOK = true;

            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, m_StemCount, m_FileName);
                return null;                
            }
            
            // SpecieCode comes from the group's user id, which holds the assortment code or, for
            // groups without one, the species name.
            stem.SpecieCode = speciesgroup.SpeciesGroupUserID.Value;  
            stem.SpecieIndex = speciesGroupDefinitionDic[stemType.SpeciesGroupKey];

            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName);
                stem.StemIsOK = false;
                return null;
            }

            if (stemType.Item is SingleTreeProcessedStemType)
            {

                SingleTreeProcessedStemType singleTreeStemType = (SingleTreeProcessedStemType)stemType.Item;

                // int.Parse throws on a missing or non-numeric DBH, and nothing here catches it.
                stem.DBH = int.Parse(singleTreeStemType.DBH);

                if (singleTreeStemType.StemDiameters == null) return null;

                // The bark type and bark parameters are taken only from the stem's own group.
                foreach (SpeciesGroupDefinitionWithDetailsAndKeyType specieGroup in machine.SpeciesGroupDefinition)
                {
                    // Groups without a bark Item are skipped, so German and None groups never set
                    // a bark type on the stem.
                    if (specieGroup.BarkFunction != null && specieGroup.BarkFunction.Item != null && specieGroup.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (specieGroup.SpeciesGroupKey == stemType.SpeciesGroupKey)
                            stem.SetBarktype((int)specieGroup.BarkFunction.barkFunctionCategory);

                        switch (specieGroup.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:
                                // Casting to int truncates, which reverses the scaling applied in
                                // NewSpeciesGroupDefinitionMachineType.
                                stem.VMR1 = (int)(((SwedishZaccoType)specieGroup.BarkFunction.Item).ConstantA * 100);
                                stem.VMR2 = (int)(((SwedishZaccoType)specieGroup.BarkFunction.Item).FactorB * 10000);
                                break;

                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                if (((Skogforsk2004ScotsPineType)specieGroup.BarkFunction.Item).LatitudeSpecified)
                                    stem.SetLatitude((int)((Skogforsk2004ScotsPineType)specieGroup.BarkFunction.Item).Latitude);
                                break;

                        }
                    }
                }

                // These checks only add messages; the stem is still built and returned.
                if (stem.VMR1 == 0 && stem.VMR2 == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, m_FileName);

                if (stem.Barklat == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, m_FileName);

                if (stem.Barktype == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, m_FileName);


                // decimal.Parse throws if either height is missing or not a number.
                stem.DiameterMeasuredEndHeight = decimal.Parse(singleTreeStemType.StemDiameters.DiameterMeasuredEndHeight);
                stem.DiameterMeasuredStartHeight = decimal.Parse(singleTreeStemType.StemDiameters.DiameterMeasuredStartHeight);
                // Height is derived from the number of diameters, assuming the spacing of 10 used
                // by NewSingleTreeProcessedStemType: 25 diameters give 250.
                stem.StemHeight = singleTreeStemType.StemDiameters.DiameterValue.Length * 10;

                // An empty diameter list marks the stem not OK, but processing continues and the
                // stem is returned.
                if (singleTreeStemType.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, m_StemCount, m_FileName);
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, m_StemCount, m_FileName);
                    stem.StemIsOK = false;
                }

                int index = 0;

                foreach (DiameterValueType diameterValue in singleTreeStemType.StemDiameters.DiameterValue)
                {
                    stem.DiameterPerDmOb.Add(int.Parse(diameterValue.Value));
                    index++;
                }

                double[] stamProfilUb = new double[stem.DiameterPerDmOb.Count]; 

                for(int i=0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // The reference diameter is the value at index 10 when there are more than 10
                    // diameters, otherwise the last one; with 8 diameters, index 7 is used. It is
                    // the same for every i.
                    int diaMeasurement = (stem.DiameterPerDmOb.Count > 10) ? stem.GetDiaPerDmOb(10) : stem.GetDiaPerDmOb(stem.DiameterPerDmOb.Count - 1);
                    
                    stamProfilUb[i] = (double)Stem.CalcDiaUnderBark(diaMeasurement, stem.DiameterPerDmOb[i], stem.VMR1, stem.VMR2, (decimal)stem.Barklat, stem.StemHeight, stem.Barktype);
                }

                // The under-bark profile has one entry per over-bark diameter, in the same order.
                stem.SetStamProfilUb(stamProfilUb);

                // The loop condition also covers a stem with no grades, which then gets an empty
                // quality list.
                for (int i = 0; singleTreeStemType.StemGrade != null && i < singleTreeStemType.StemGrade.Length; i++)
                {
                    QualityRecord qR = new QualityRecord();

                    qR.start = int.Parse(singleTreeStemType.StemGrade[i].GradeValue.gradeStartPosition);
                    if (int.Parse(singleTreeStemType.StemGrade[i].GradeValue.Value) > 0)
                        qR.quality = int.Parse(singleTreeStemType.StemGrade[i].GradeValue.Value);
                    else
                        qR.quality = 0;

                    // Each grade runs to the next grade's start, and the last one runs to
                    // StemHeight. Starts 0 and 120 on a stem of height 250 give spans 0 to 120 and
                    // 120 to 250. Grade values below 1 are stored as 0.
                    qR.end = (i < singleTreeStemType.StemGrade.Length - 1) ? int.Parse(singleTreeStemType.StemGrade[i + 1].GradeValue.gradeStartPosition) : stem.StemHeight;
                    stem.QualityList.Add(qR);
                }

                // Logs read from the file go into UtfallMaskin1, replacing any earlier value.
                stem.UtfallMaskin1 = new Stockutfall();

                if (singleTreeStemType.Log != null)
                {
                    int len = 0;
                    int mtLPosition = 0;

                    foreach (LogHarvestedProductionType logCrossing in singleTreeStemType.Log)
                    {
                        Log log = new Log();

                        // int.Parse requires the product key to be numeric; the same key is also
                        // kept as text in SortimentKod.
                        log.SortimentNyckel = int.Parse(logCrossing.ProductKey);
                        log.SortimentKod = logCrossing.ProductKey;

                        // Diameter categories other than top over and under bark are ignored.
                        LogDiameterType[] diameterType = logCrossing.LogMeasurement.LogDiameter;
                        for (int i = 0; i < diameterType.Length; i++)
                        {
                            switch (diameterType[i].logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topob:
                                    log.TopDiaOb = int.Parse(diameterType[i].Value);
                                    break;

                                case LogDiameterCategoryType.Topub:
                                    log.TopDiaUb = int.Parse(diameterType[i].Value);
                                    break;
                            }
                        }

                        // mtLPosition accumulates the log lengths so each log gets its start and
                        // end along the stem.
                        log.Length = log.FysLangd = len = int.Parse(logCrossing.LogMeasurement.LogLength);
                        mtLPosition = mtLPosition + log.Length;
                        LogVolumeType[] logVolumeType = logCrossing.LogVolume;
                        for (int i = 0; i < logVolumeType.Length; i++)
                        {
                            switch (logVolumeType[i].logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    log.VolM3fpb = logVolumeType[i].Value;
                                    break;

                                case LogVolumeCategoryType.m3sub:
                                    log.VolM3fub = logVolumeType[i].Value;
                                    break;
                            }
                        }
                        // Without a cutting category, ForcedCut keeps the Log default.
                        // CuttingReason Unknown and any unlisted reason are read as 9.
                        if (logCrossing.CuttingCategory != null)
                        {
                            switch (logCrossing.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Dimension:
                                    log.ForcedCut = 0;
                                    break;

                                case CuttingReasonType.Undiscolourable:
                                    log.ForcedCut = 1;
                                    break;

                                case CuttingReasonType.NoResonableOption:
                                    log.ForcedCut = 2;
                                    break;

                                case CuttingReasonType.MaximumLogcount:
                                    log.ForcedCut = 3;
                                    break;

                                case CuttingReasonType.ProcessingFault:
                                    log.ForcedCut = 4;
                                    break;

                                case CuttingReasonType.OperatorChoice:
                                    log.ForcedCut = 5;
                                    break;

                                case CuttingReasonType.PriceAdvantage:
                                    log.ForcedCut = 6;
                                    break;

                                case CuttingReasonType.MachineFault:
                                    log.ForcedCut = 7;
                                    break;

                                default:
                                    log.ForcedCut = 9;
                                    break;
                            }
                        }
                        // Baskap and Toppkap are the running start and end positions: lengths 43
                        // then 37 give 0 to 43 and 43 to 80. FysLangd is reassigned to that same
                        // length.
                        log.Baskap = mtLPosition - len;
                        log.Toppkap = mtLPosition;
                        log.FysLangd = mtLPosition - log.Baskap;
                        stem.UtfallMaskin1.AddLog(log);
                    }
                }

            }

            return stem;
        }

        /// <summary>
        /// Reads every stem of one machine in order. It clears the message list and resets the
        /// GetNextStem cursor before and after, so a GetNextStem walk in progress starts over. Null
        /// results from GetStem stay in the list at their positions. Returns null with a message
        /// when there is no machine array, and throws for an index past the end.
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
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
                return null;
            }

            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw new System.Exception("Angiven maskin finns inte.");


            // A machine without stems yields an empty list plus the missing-machine message.
            if (machine.Stem != null)
                foreach (StemHarvestedProductionType item in machine.Stem)
                    stemList.Add(GetStem(item, m_HarvestedProduction.Machine[machineIndex]));

            else
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);

            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return stemList;
        }

        /// <summary>
        /// Builds one item per matrix cell, with lengths outer and diameters inner. 3 lengths by 4
        /// diameters give 12 items, ordered as length 0 with diameters 0 to 3, then length 1, and
        /// so on. Each item carries the lower limits of its two classes.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<ProductMatrixItemType> productMatrixItemList = new List<ProductMatrixItemType>();

            for (int l = 0; l < priceMatrix.NoLengths; l++)
            {
                for (int d = 0; d < priceMatrix.NoDiameters; d++)
                {
                    PriceMatrix.MatrixData matrixData = priceMatrix.GetMatrixData(l,d);
                    ProductMatrixItemType newProductMatrixItem = new ProductMatrixItemType();
                    newProductMatrixItem.Price = matrixData.Value.ToString();

                    // Limitation values of zero or more are real limits with bucking allowed. -1,
                    // -2 and -3 are codes for Long, Short and Reject, each written with a limit of
                    // "0". Values below -3 leave BuckingCriteria at the type's default.
                    if (matrixData.Limitation > -1)
                    {
                        newProductMatrixItem.Limitation = matrixData.Limitation.ToString();
                        newProductMatrixItem.BuckingCriteria = BuckingCriteriaType.Buck;
                    }
                    else
                    {
                        newProductMatrixItem.Limitation = "0";

                        switch (matrixData.Limitation)
                        {
                            case -1:
                                newProductMatrixItem.BuckingCriteria = BuckingCriteriaType.Long;
                                break;

                            case -2:
                                newProductMatrixItem.BuckingCriteria = BuckingCriteriaType.Short;
                                break;

                            case -3:
                                newProductMatrixItem.BuckingCriteria = BuckingCriteriaType.Reject;
                                break;

                        }
                    }

                    newProductMatrixItem.Distribution = matrixData.Distribution.ToString();
                    newProductMatrixItem.diameterClassLowerLimit = priceMatrix.GetDiameter(d).ToString();
                    newProductMatrixItem.lengthClassLowerLimit = priceMatrix.GetLength(l).ToString();
                    productMatrixItemList.Add(newProductMatrixItem);
                }                
            }
            return productMatrixItemList.ToArray();
        }

        /// <summary>
        /// Reads Quality as a bit mask. Grade "1" is always permitted, then grades are numbered
        /// from the least significant bit upward, the most significant bit included; the lowest
        /// bit adds no second "1". For example, Quality 6 ("110") gives grades "1", "2" and "3".
        /// </summary>
        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            char[] gradeInHex = System.Convert.ToString(assortment.Quality, 2).ToCharArray();
            List<string> permittedGrades = new List<string>();

            permittedGrades.Add("1");
            int len = gradeInHex.Length - 1;
            int index = 0;

            // Quality 0 gives "0" and Quality 1 gives "1"; both yield only grade "1", since the
            // lowest bit adds nothing.
            for (int i = len; i >= 0; i--)
            {
                index++;
                if (gradeInHex[i] == '1' && index > 1)
                    permittedGrades.Add(index.ToString());
            }
            return permittedGrades.ToArray();
        }

        /// <summary>
        /// One class per matrix diameter, with the same lower limits NewProductMatrixItem writes on
        /// each item.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            DiameterClassType[] diameterClassTypeList = new DiameterClassType[priceMatrix.NoDiameters];
            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                diameterClassTypeList[i] = new DiameterClassType();
                diameterClassTypeList[i].DiameterClassLowerLimit = priceMatrix.GetDiameter(i).ToString();
            }

            return diameterClassTypeList;
        }

        /// <summary>
        /// One class per matrix length, with its lower limit and the margin from GetLengthOversize.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            LengthClassType[] lengthClassTypeList = new LengthClassType[priceMatrix.NoLengths];
            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                lengthClassTypeList[i] = new LengthClassType();
                lengthClassTypeList[i].LengthClassLowerLimit = priceMatrix.GetLength(i).ToString();
                lengthClassTypeList[i].LengthClassMargin = priceMatrix.GetLengthOversize(i).ToString();
            }

            return lengthClassTypeList;
        }
        /// <summary>
        /// Static so that NewSingleTreeProcessedStemType can call it. It reads the shared product
        /// map to turn each SortimentNyckel into a product key, using the number itself when no
        /// entry exists.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<LogHarvestedProductionType> logTypeList = new List<LogHarvestedProductionType>();
            for (int logIndex = 0; logIndex < logList.Count; logIndex++)
            {
                Log log = logList[logIndex];
                LogHarvestedProductionType logType = new LogHarvestedProductionType();
                // LogKey counts from 1 within each stem.
                logType.LogKey = (logIndex + 1).ToString();
                if (m_ProductKeyDictionary.ContainsKey(log.SortimentNyckel.ToString()))
                    logType.ProductKey = m_ProductKeyDictionary[log.SortimentNyckel.ToString()];
                else
                    logType.ProductKey = log.SortimentNyckel.ToString();
                LogMeasurementType logMeasurementType = new LogMeasurementType();
                List<LogDiameterType> logDiameterTypeList = new List<LogDiameterType>();
                LogDiameterType logDiameterType = new LogDiameterType();
                // Exactly two diameters are written per log, top over bark and then top under
                // bark; GetStem reads back only these two categories.
                logDiameterType.logDiameterCategory = LogDiameterCategoryType.Topob;
                logDiameterType.Value = log.TopDiaOb.ToString();
                logDiameterTypeList.Add(logDiameterType);
                logDiameterType = new LogDiameterType();
                logDiameterType.logDiameterCategory = LogDiameterCategoryType.Topub;
                logDiameterType.Value = log.TopDiaUb.ToString();
                logDiameterTypeList.Add(logDiameterType);
                logMeasurementType.LogDiameter = logDiameterTypeList.ToArray();
                // The length comes from FysLangd. GetStem reads it back as the log length and uses
                // it to rebuild Baskap and Toppkap.
                logMeasurementType.LogLength = log.FysLangd.ToString();
                logMeasurementType.logMeasurementCategory = LogMeasurementCategoryType.Crossing;
                logType.LogMeasurement = logMeasurementType;

                List<LogVolumeType> log_volType_list = new List<LogVolumeType>();
                LogVolumeType logVolumeType = new LogVolumeType();

                logVolumeType.logVolumeCategory = LogVolumeCategoryType.m3sob;
                logVolumeType.logMeasurementCategory = LogMeasurementCategoryType.Crossing;
                // Volumes are rounded to three decimals, so 0.12345 becomes 0.123.
                logVolumeType.Value = Math.Round(log.VolM3fpb, 3);
                log_volType_list.Add(logVolumeType);

                logVolumeType = new LogVolumeType();
                logVolumeType.logVolumeCategory = LogVolumeCategoryType.m3sub;
                logVolumeType.logMeasurementCategory = LogMeasurementCategoryType.Crossing;
                logVolumeType.Value = Math.Round(log.VolM3fub, 3);
                log_volType_list.Add(logVolumeType);

                logVolumeType = new LogVolumeType();
                // The third volume is BokVol under the m3price category; GetStem does not read
                // this category back.
                logVolumeType.logVolumeCategory = LogVolumeCategoryType.m3price;
                logVolumeType.logMeasurementCategory = LogMeasurementCategoryType.Crossing;
                logVolumeType.Value = Math.Round(log.BokVol, 3);
                log_volType_list.Add(logVolumeType);

                logType.LogVolume = log_volType_list.ToArray();

                // ForcedCut -1 and any value outside 0 to 7 are both written as Unknown. GetStem
                // reads Unknown back as 9, so such values do not survive a round trip.
                if (log.ForcedCut != -1)
                {
                    CuttingCategoryType cutType = new CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case 0:
                            cutType.CuttingReason = CuttingReasonType.Dimension;
                            break;
                        case 1:
                            cutType.CuttingReason = CuttingReasonType.Undiscolourable;
                            break;
                        case 2:
                            cutType.CuttingReason = CuttingReasonType.NoResonableOption;
                            break;
                        case 3:
                            cutType.CuttingReason = CuttingReasonType.MaximumLogcount;
                            break;
                        case 4:
                            cutType.CuttingReason = CuttingReasonType.ProcessingFault;
                            break;
                        case 5:
                            cutType.CuttingReason = CuttingReasonType.OperatorChoice;
                            break;
                        case 6:
                            cutType.CuttingReason = CuttingReasonType.PriceAdvantage;
                            break;
                        case 7:
                            cutType.CuttingReason = CuttingReasonType.MachineFault;
                            break;
                        default:
                            cutType.CuttingReason = CuttingReasonType.Unknown;
                            break;
                    }
                    logType.CuttingCategory = cutType;
                }
                else
                    logType.CuttingCategory = new CuttingCategoryType() { CuttingReason = CuttingReasonType.Unknown };

                logTypeList.Add(logType);
            }

            return logTypeList.ToArray();
        }

    }
}
