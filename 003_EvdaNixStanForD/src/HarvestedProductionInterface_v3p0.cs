/*
 * Builds, reads and writes StanForD 2010 harvested production documents held in one
 * XmlSchema.HarvestedProductionType. Writing starts from InitHarvestedProductionHeader and then
 * adds machines. Species groups and product definitions come next, built from Assortment lists.
 * Building them fills two static key dictionaries that the static stem and log builders read
 * later, so assortments must be added before stems are built. Stems are then appended per machine,
 * and SaveHarvestedProduction_v3p0 serializes the whole tree. Reading loads a file or stream, then
 * either walks all machines stem by stem through GetNextStem's cursor fields or converts one
 * machine with GetStemList. Both paths turn schema stems into Stem objects; reading problems go to
 * m_MessageList, while an out-of-range machine index throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using XmlSchema = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    public class HarvestedProductionInterface_v3p0
    {
        /// <summary>
        /// The document being built or read. It stays null after the file constructor if the
        /// extension was not recognised, and stays so until InitHarvestedProductionHeader runs.
        /// </summary>
        private XmlSchema.HarvestedProductionType m_HarvestedProduction;
        private string m_FileName;

        /// <summary>
        /// Cursor for GetNextStem: the current machine and the next stem index within it. Both,
        /// together with m_StemCount, go back to 0 when a walk ends, and GetStemList resets them
        /// before and after it runs.
        /// </summary>
        private int m_CurrentMachineIndex;
        private int m_CurrentStemIndex;
        /// <summary>
        /// Number given to the next Stem built by GetStem. It advances once a stem's species group
        /// is found, even if that stem is rejected afterwards.
        /// </summary>
        private int m_StemCount;

        /// <summary>
        /// Collects reading problems with their arguments. GetStemList clears it at the start, but
        /// GetNextStem never does, so messages pile up over a whole walk until ClearMessages is
        /// called.
        /// </summary>
        private StandForDNETMessageList m_MessageList = new StandForDNETMessageList();

        /// <summary>
        /// Gives an empty document with header and units but no machines. Add machines through
        /// AddMachine or NumberOfMachines before adding stems or assortments.
        /// </summary>
        public HarvestedProductionInterface_v3p0()
        {
            InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads instead of initializing. With an unrecognised extension m_HarvestedProduction
        /// stays null, and members that read it throw NullReferenceException.
        /// </summary>
        public HarvestedProductionInterface_v3p0(string filename)
        {
            LoadHarvestedProductionFile_v3p0(filename);
        }

        /// <summary>
        /// Returns the document object the class works on, so changes made through it show up in
        /// later saves and reads.
        /// </summary>
        public XmlSchema.HarvestedProductionType HarvestedProduction
        { 
            get { return m_HarvestedProduction; }
        }

        public int NumberOfMachines
        {
            get
            {
                // A document with no Machine array reports 0.
                return m_HarvestedProduction.Machine == null ? 0 : m_HarvestedProduction.Machine.Length;
            }
            set
            {
                // On a document with no machines this creates exactly value placeholder machines.
                // A value of 0 leaves an empty array rather than null, and a negative value throws
                // OverflowException.
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new XmlSchema.MachineHarvestedProductionType[value];

                    for (int i = 0; i < m_HarvestedProduction.Machine.Length; i++)
                    {
                        m_HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                    }
                }
                else
                {
                    // Growing reuses AddMachine, which copies the array once per added machine.
                    // For example, going from 2 to 5 appends three placeholders.
                    while (m_HarvestedProduction.Machine.Length < value)
                    {
                        AddMachine();
                    }

                    // Shrinking keeps the first value machines and drops the rest together with
                    // their stems and definitions. An equal length leaves the array as it is.
                    if (m_HarvestedProduction.Machine.Length > value)
                    {
                        XmlSchema.MachineHarvestedProductionType[] arr = new XmlSchema.MachineHarvestedProductionType[value];
                        Array.Copy(m_HarvestedProduction.Machine, arr, value);
                        m_HarvestedProduction.Machine = arr;
                    }
                }
            }
        }

        public List<StandForDNETMessage> Messages { get { return m_MessageList.Messages; } }

        /// <summary>
        /// Lets a caller reset messages between GetNextStem walks, since the walk does not clear
        /// them itself.
        /// </summary>
        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Keeps the name for messages even when nothing is loaded. The extension test ignores case
        /// and only checks the start of the extension. Any other extension leaves the current
        /// document unchanged, which is null when called from the file constructor.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p0(string filename)
        {
            m_FileName = filename;

            if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<XmlSchema.HarvestedProductionType>(filename);
        }

        /// <summary>
        /// The name only picks the format and labels messages. .hprz is tested first because it
        /// also starts with .hpr; in the other order .hprz names would reach the false branch.
        /// Other extensions leave the document unchanged.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p0(Stream data, string filename)
        {
            m_FileName = filename;

            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<XmlSchema.HarvestedProductionType>(data, true);

            else if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<XmlSchema.HarvestedProductionType>(data, false);
        }

        /// <summary>
        /// Returns a status string in every handled case instead of throwing: a message for a blank
        /// name, the exception text if serialization fails, or the name plus a success note.
        /// Opening the file happens before the try block, so an error there reaches the caller as
        /// an exception.
        /// </summary>
        public string SaveHarvestedProduction_v3p0(string filename)
        {
            // Whitespace-only names count as blank, while a null name throws on Trim.
            if (filename.Trim() == "")
                return "Inget filnamn angivet. Operationen avbryts";

            // Any extension other than .hpr, compared without case, is replaced. For example,
            // "out.xml" becomes "out.hpr", while "OUT.HPR" is kept as it is.
            if (Path.GetExtension(filename).ToLower() != ".hpr")
                filename = Path.ChangeExtension(filename, ".hpr");

            // Kolla så att vi har en katalog att spara i:
            if (Path.GetDirectoryName(filename) != "" && !Directory.Exists(Path.GetDirectoryName(filename)))
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(filename));

            // The version fields are stamped on every save. They overwrite the values set by
            // InitHarvestedProductionHeader or read from a loaded file.
            m_HarvestedProduction.versionDate = new DateTime(2014, 2, 6);
            m_HarvestedProduction.version = "3.0";

            // The serializer is built from the runtime type of the document.
            System.Xml.Serialization.XmlSerializer ser = new XmlSerializer(m_HarvestedProduction.GetType());
            StreamWriter sw = new StreamWriter(filename, false, Encoding.GetEncoding("UTF-8"));

            // Passing this namespace set replaces the serializer's default root declarations, so
            // only the xsi prefix is declared.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            try
            {
                ser.Serialize(sw, m_HarvestedProduction, ns);
            }
            catch (Exception e)
            {
                return e.ToString();
            }
            finally
            {
                // Closing in finally releases the file even when serialization failed, which can
                // leave a partly written file on disk.
                sw.Close();
            }

            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }

        /// <summary>
        /// Static, so it is shared by all instances. It maps a species code to a species group key.
        /// NewSpeciesGroupDefinitionMachineType fills it, and it is read when products and stems
        /// are built.
        /// </summary>
        static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Static map from assortment id text to product key. Product definitions fill it and
        /// GetLogTypeList reads it; entries are never removed.
        /// </summary>
        static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Builds a new list on each call, so callers may change it freely. It pairs one display
        /// name with each of six machine categories.
        /// </summary>
        public List<MachineTypeObject_v3p0> GetMachineTypeObject()
        {
            return new List<MachineTypeObject_v3p0>() { new MachineTypeObject_v3p0() { Name = "Skördare", value = XmlSchema.MachineCategoryType.Harvester },
                                                        new MachineTypeObject_v3p0() { Name = "Skotare", value = XmlSchema.MachineCategoryType.Forwarder},
                                                        new MachineTypeObject_v3p0() { Name = "Buntare", value = XmlSchema.MachineCategoryType.Bundler},
                                                        new MachineTypeObject_v3p0() { Name = "Drivare", value = XmlSchema.MachineCategoryType.Harwarder},
                                                        new MachineTypeObject_v3p0() { Name = "Markberedare", value = XmlSchema.MachineCategoryType.Scarifier},
                                                        new MachineTypeObject_v3p0() { Name = "Annan", value = XmlSchema.MachineCategoryType.Other}
                                                      };
        }

        /// <summary>
        /// Appends by copying into a new array, so references held to the old Machine array do not
        /// see the addition. Returns the new machine so the caller can fill it.
        /// </summary>
        public XmlSchema.MachineHarvestedProductionType AddMachine()
        {
            XmlSchema.MachineHarvestedProductionType newMachine = NewMachineHarvestedProductionType();

            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new XmlSchema.MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = newMachine;
            }
            else
            {
                List<XmlSchema.MachineHarvestedProductionType> tmpList = new List<XmlSchema.MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                tmpList.Add(newMachine);
                m_HarvestedProduction.Machine = tmpList.ToArray();
            }
            return newMachine;
        }

        /// <summary>
        /// Builds a machine with placeholder identity values, one object definition and one
        /// operator definition. Both definitions carry key "1", which matches the ObjectKey and
        /// OperatorKey that NewSingleTreeProcessedStemType writes, so generated stems refer to
        /// them.
        /// </summary>
        public XmlSchema.MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            XmlSchema.MachineHarvestedProductionType tmp = new XmlSchema.MachineHarvestedProductionType();
            // The key is built from the current local time, down to the second.
            tmp.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");
            tmp.MachineUserID = new XmlSchema.UserIDType();
            tmp.MachineUserID.Value = "SimulationMachine";
            tmp.MachineOwnerID = "SimulationMachineOwner";
            tmp.MachineApplicationVersion = "1";
            tmp.MachineBaseManufacturer = "1";
            tmp.MachineBaseModel = new XmlSchema.MachineBaseModelType() { Value = "1" };
            tmp.MachineOwner = new XmlSchema.ContactInformationType();
            tmp.LoggingContractor = new XmlSchema.ContactInformationType();
            tmp.ObjectDefinition = new XmlSchema.ObjectDefinitionMachineType[1];
            tmp.ObjectDefinition[0] = NewObjectDefinitionMachineType();
            tmp.OperatorDefinition = new XmlSchema.OperatorDefinitionType[1];
            tmp.OperatorDefinition[0] = NewOperatorDefinitionType();
            return tmp;
        }

        /// <summary>
        /// Latitude and longitude objects are created empty, for the caller to fill.
        /// </summary>
        public XmlSchema.CoordinatesType NewCoordinatesType()
        {
            return new XmlSchema.CoordinatesType() { Latitude = new XmlSchema.LatitudeType(), Longitude = new XmlSchema.LongitudeType() };
        }

        /// <summary>
        /// Rebuilds the static species key dictionary from the assortments and returns one species
        /// group per distinct key. Calling it replaces the dictionary for every instance, which
        /// changes the keys later looked up by NewSingleTreeProcessedStemType and by product
        /// definitions.
        /// </summary>
        public XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType> list = new List<XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType>();

            // Keys are numbered from 1 in first-seen order. For example, species codes
            // "10","20","10","30" map to "1","2","1","3". A null species code throws
            // ArgumentNullException from the dictionary.
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            int counter = 1;
            foreach (Assortment a in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(a.SpecieCode))
                {
                    m_SpecieGroupKeyDictionary.Add(a.SpecieCode, counter.ToString());
                    counter++;
                }
            }

            // This counter is not incremented in the loop below. An assortment with an empty
            // species code also takes its numbered key from the dictionary.
            counter = 0;
            foreach (Assortment assortment in assortmentList)
            {
                // Only the first assortment of each species key produces a group, so its name,
                // code and bark settings stand for every later assortment with the same code.
                if (list.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode]) == null)
                {
                    XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType spg = new XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType();
                    spg.SpeciesGroupModificationDate = new XmlSchema.ModificationDateType();
                    // Each group gets the current time as its modification date.
                    spg.SpeciesGroupModificationDate.Value = DateTime.Now;

                    if (assortment.SpecieCode != "")
                        spg.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
                    else
                        spg.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];

                    spg.SpeciesGroupName = assortment.SpecieName;
                    spg.SpeciesGroupUserID = new XmlSchema.UserIDType();
                    // The user ID is the species code, or the species name when the code is empty.
                    // GetStem later copies this value into Stem.SpecieCode.
                    if (assortment.SpecieCode != "")
                        spg.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    else
                        spg.SpeciesGroupUserID.Value = assortment.SpecieName;
                    spg.DBHHeight = new XmlSchema.DBHHeightType();
                    spg.DBHHeight.Value = (120).ToString();
                    spg.BarkFunction = new XmlSchema.BarkFunctionType();

                    // German and None carry no Item, the two functions with parameters attach one,
                    // and unknown categories fall back to None.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.German;
                            break;
                        case BarkFunctionCategory.None:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.None;
                            break;
                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;
                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // LatitudeSpecified is set so that the latitude is serialized. GetStem
                            // only reads the latitude when this flag is true.
                            spg.BarkFunction.Item = new XmlSchema.Skogforsk2004ScotsPineType()
                            {
                                Latitude = assortment.Barklat,
                                LatitudeSpecified = true
                            };
                            break;
                        case BarkFunctionCategory.SwedishZacco:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.SwedishZacco;
                            // Parameters come from the BarkPar entry at assortment.SpeciesIndex
                            // and are scaled down. The cast happens before the division, so the
                            // division is done in decimal. For example, par1 150 and par2 250 give
                            // ConstantA 1.5 and FactorB 0.025, and GetStem multiplies back and
                            // truncates to 150 and 250.
                            spg.BarkFunction.Item = new XmlSchema.SwedishZaccoType()
                            {
                                ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100,
                                FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000
                            };
                            break;
                        default:
                            spg.BarkFunction.barkFunctionCategory = XmlSchema.BarkFunctionCategoryType.None;
                            break;
                    }
                    list.Add(spg);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// OperatorKey "1" is the same value NewSingleTreeProcessedStemType writes on every stem.
        /// </summary>
        public XmlSchema.OperatorDefinitionType NewOperatorDefinitionType()
        {
            XmlSchema.OperatorDefinitionType tmp = new XmlSchema.OperatorDefinitionType();
            tmp.ContactInformation = new XmlSchema.ContactInformationType();
            tmp.OperatorUserID = new XmlSchema.UserIDType();

            tmp.OperatorKey = "1";
            tmp.OperatorUserID.Value = "SimOperator";

            return tmp;
        }

        /// <summary>
        /// Creates the nested parts empty so a caller can set their fields directly.
        /// ForestCertification gets one slot that holds null.
        /// </summary>
        public XmlSchema.ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            XmlSchema.ObjectDefinitionMachineType tmp = new XmlSchema.ObjectDefinitionMachineType();
            tmp.ContractNumber = new XmlSchema.ContractNumberType();
            tmp.ForestCertification = new XmlSchema.ForestCertificationType[1];
            tmp.LoggingForm = new XmlSchema.LoggingFormType();
            tmp.ObjectUserID = new XmlSchema.UserIDType();
            tmp.RealEstateIDObject = new XmlSchema.RealEstateIDObjectType();
            tmp.StartDate = DateTime.Now;
      
            tmp.ObjectKey = "1"; // Objektnyckeln sätts till 1. Det skulle kunna vara taxeringsområde eller dylikt om man vill det
            
            return tmp;
        }

        public XmlSchema.ExtensionType NewExtensionType()
        {
            // The single Any slot starts as null.
            return new XmlSchema.ExtensionType() { Any = new System.Xml.XmlElement[1] };
        }

        public XmlSchema.SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            return new XmlSchema.SubObjectDefinitionMachineType() { LoggingForm = new XmlSchema.LoggingFormType(), RealEstateIDSubObject = new XmlSchema.RealEstateIDObjectType(), SubObjectUserID = new XmlSchema.UserIDType() };
        }

        /// <summary>
        /// Replaces the whole document, dropping any machines and stems, and declares ha, mm, cm,
        /// kg and m3 as the units. The version set here is overwritten by
        /// SaveHarvestedProduction_v3p0.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new XmlSchema.HarvestedProductionType();

            m_HarvestedProduction.messageType = XmlSchema.MessageCategoryType.hpr;
            m_HarvestedProduction.areaUnit = XmlSchema.AreaUnitType.ha;
            m_HarvestedProduction.diameterUnit = XmlSchema.DiameterUnitType.mm;
            m_HarvestedProduction.lengthUnit = XmlSchema.LengthUnitType.cm;
            m_HarvestedProduction.weightUnit = XmlSchema.WeightUnitType.kg;
            m_HarvestedProduction.volumeUnit = XmlSchema.VolumeUnitType.m3;
            m_HarvestedProduction.version = "3.1";

            XmlSchema.MessageHeaderType messageHeader = new XmlSchema.MessageHeaderType();
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new XmlSchema.ModificationDateType();
            messageHeader.ModificationDate.Value = DateTime.Now;
            messageHeader.ApplicationVersionCreated = "StanForDNET";
            messageHeader.ApplicationVersionModified = "";
            messageHeader.CountryCode = 752.ToString();

            m_HarvestedProduction.HarvestedProductionHeader = messageHeader;
        }

        /// <summary>
        /// Static, so it reads only the static dictionaries. The species key comes from the last
        /// species group build, and log product keys come from earlier product definitions, so
        /// build those before stems. For example, specieId 20 becomes "2" when the dictionary maps
        /// "20" to "2"; otherwise it is written as "20".
        /// </summary>
        public static XmlSchema.StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall, int specieId)
        {
            XmlSchema.StemHarvestedProductionType st = new XmlSchema.StemHarvestedProductionType();

            st.StemKey = stem.Stamnummer.ToString();
            st.ObjectKey = "1"; // Objektnyckeln sätts till 1. Det skulle kunna vara taxeringsområde eller dylikt om man vill det
            if (m_SpecieGroupKeyDictionary.ContainsKey(specieId.ToString()))
                st.SpeciesGroupKey = m_SpecieGroupKeyDictionary[specieId.ToString()];
            else
                st.SpeciesGroupKey = specieId.ToString();
            st.ObjectKey = "1";
            st.OperatorKey = "1";
            st.StemNumber = stem.Stamnummer.ToString();
            st.ProcessingCategory = XmlSchema.ProcessingCategoryType.SingleTreeProcessing;

            XmlSchema.SingleTreeProcessedStemType singleTreeStem = new XmlSchema.SingleTreeProcessedStemType();
            singleTreeStem.DBH = stem.DBH.ToString();
            singleTreeStem.ReferenceDiameter = new XmlSchema.ReferenceDiameterType();
            singleTreeStem.ReferenceDiameter.referenceDiameterHeight = stem.DBH.ToString();
            singleTreeStem.ReferenceDiameter.Value = stem.DBH.ToString();

            // Sätta stamtyp här
            List<XmlSchema.StemGradeType> sgl = new List<XmlSchema.StemGradeType>();

            // Writes one grade per quality record, in list order. Negative starts are written as
            // 0. Ends are not written, because GetStem derives each end from the next start.
            foreach (QualityRecord q in stem.QualityList)
            {
                XmlSchema.StemGradeType stg = new XmlSchema.StemGradeType();
                XmlSchema.GradeValueType gvt = new XmlSchema.GradeValueType();
                gvt.gradeStartPosition = Math.Max(q.start, 0).ToString();
                gvt.Value = q.quality.ToString();
                stg.GradeValue = gvt;
                sgl.Add(stg);
            }
            singleTreeStem.StemGrade = sgl.ToArray();

            // Diameters are written only when present. A stem without them gets no StemDiameters,
            // and GetStem then returns null for it.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                XmlSchema.StemDiametersType std = new XmlSchema.StemDiametersType();
                std.DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString();
                std.DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString();
                std.diameterCategory = XmlSchema.DiameterCategoryType.Measured;
                std.DiameterValue = new XmlSchema.DiameterValueType[stem.DiameterPerDmOb.Count];

                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // Positions are 10 apart starting at 0; for example, index 3 gets "30".
                    // GetStem does not read positions and takes the stem height as the value count
                    // times 10.
                    std.DiameterValue[i] = new XmlSchema.DiameterValueType()
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (i * 10).ToString(),
                        diameterMeasurementCategory = XmlSchema.DiameterMeasurementCategory.Calculated
                    };
                }
                singleTreeStem.StemDiameters = std;
            }

            // List out all logs
            List<Log> logList = new List<Log>();
            // Logs are taken in index order 0 to NrOfLogs-1, and GetLogTypeList numbers them as
            // LogKey 1 to n.
            for (int i = 0; i < utfall.NrOfLogs; i++)
                logList.Add(utfall.GetLog(i));

            singleTreeStem.Log = GetLogTypeList(logList);

            st.Item = singleTreeStem;

            return st;
        }

        /// <summary>
        /// Appends one stem to the given machine by copying its stem array, and an index not below
        /// Machine.Length throws. StemList with FinalizeStems avoids one copy per stem, but it only
        /// targets machine 0.
        /// </summary>
        public void AddStem(int machineIndex, XmlSchema.StemHarvestedProductionType stemType)
        {
            XmlSchema.MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw(new Exception("Angiven maskin finns inte."));
            
            if (machine.Stem == null)
            {
                machine.Stem = new XmlSchema.StemHarvestedProductionType[1];
                machine.Stem[0] = stemType;
            }
            else
            {
                List<XmlSchema.StemHarvestedProductionType> tmpList = new List<XmlSchema.StemHarvestedProductionType>(machine.Stem);
                tmpList.Add(stemType);
                machine.Stem = tmpList.ToArray();
            }
        }

        /// <summary>
        /// Lazily created buffer of stems for FinalizeStems. Setting it to null makes the getter
        /// create a new empty list on the next read.
        /// </summary>
        List<XmlSchema.StemHarvestedProductionType> mStemList;
        public List<XmlSchema.StemHarvestedProductionType> StemList 
        {
            get
            {
                if (mStemList == null)
                    mStemList = new List<XmlSchema.StemHarvestedProductionType>();
                return mStemList;
            }
            set
            {
                mStemList = value;
            }
        }

        /// <summary>
        /// Replaces machine 0's stems with the buffer contents, discarding any stems added through
        /// AddStem. It throws when Machine is null or empty.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray<XmlSchema.StemHarvestedProductionType>();
        }

        /// <summary>
        /// Species groups are rebuilt before any product is made, because each product's
        /// SpeciesGroupKey is looked up in the dictionary that step fills. An assortment is skipped
        /// when a product whose ProductUserID matches its AssortmentId text already exists. This
        /// includes products added earlier in this same loop, so duplicate ids in the list give one
        /// product.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {   
            XmlSchema.MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw(new Exception("Angiven maskin finns inte."));

            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            foreach (Assortment assortment in assortmentList)
                if (machine.ProductDefinition == null)
                    AddAssortment(machineIndex, assortment);
                else
                    if (machine.ProductDefinition.FirstOrDefault(x => (x.Item as XmlSchema.ClassifiedProductDefinitionMachineHarvestedProductionType).ProductUserID.Value == assortment.AssortmentId.ToString()) == null)
                        AddAssortment(machineIndex, assortment);
        }

        /// <summary>
        /// Replaces the machine's species groups entirely, so groups from an earlier call that are
        /// not in this list are lost.
        /// </summary>
        public void SetSpeciesGroupDefinition(int machineIndex, List<Assortment> assortmentList)
        {
            XmlSchema.MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw(new Exception("Angiven maskin finns inte."));

            machine.SpeciesGroupDefinition = this.NewSpeciesGroupDefinitionMachineType(assortmentList);

        }
            
        /// <summary>
        /// Unlike AddAssortments this makes no duplicate check and does not refresh the species
        /// dictionary. The product's species key therefore depends on whatever the last species
        /// group build left there.
        /// </summary>
        public void AddAssortment(int machineIndex, Assortment assortment)
        {
            XmlSchema.MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw(new Exception("Angiven maskin finns inte."));

            if (machine.ProductDefinition == null)
            {
                machine.ProductDefinition = new XmlSchema.ProductDefinitionMachineHarvestedProductionType[1];
                machine.ProductDefinition[0] = NewProductDefinitionMachineMachineHarvestedProductionType(assortment);
            }
            else
            {
                List<XmlSchema.ProductDefinitionMachineHarvestedProductionType> tmpList = new List<XmlSchema.ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                tmpList.Add(NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = tmpList.ToArray();
            }
        }

        /// <summary>
        /// Maps one assortment to a classified product definition. The AssortmentId text serves as
        /// both ProductKey and ProductUserID. The price matrix supplies the diameter classes,
        /// length classes and matrix items in matching order. DistributionType 1, 3 or 4 gives
        /// FreeWise, and a MaxRootDiameter of 0 is written as "900".
        /// </summary>
        public XmlSchema.ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            XmlSchema.ProductDefinitionMachineHarvestedProductionType pdm = new XmlSchema.ProductDefinitionMachineHarvestedProductionType()
            {
                ProductKey = assortment.AssortmentId.ToString(),
                Item = new XmlSchema.ClassifiedProductDefinitionMachineHarvestedProductionType()
                {
                    ProductName = assortment.AssortmentName,
                    ProductInfo = new XmlSchema.InfoType() { Value = assortment.AssortmentCode },
                    ProductGroupName = assortment.ProductGroupName, // Skogforsk-kod. sorteringsvariabel som handlar om vilken sorteringstaxa sortimentet tillhör. ex. 20 för talltimmer
                    ProductUserID = new XmlSchema.UserIDType() { Value = assortment.AssortmentId.ToString() }, // Användarnyckel från taxan

                    SpeciesGroupKey = m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode) ? m_SpecieGroupKeyDictionary[assortment.SpecieCode] : assortment.SpecieCode,
                    CuttingWindowDefinition = new XmlSchema.CuttingWindowDefinitionType() { LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(), UpperLengthLimit = assortment.CutWindowUpperLimit.ToString() },
                    DiameterDefinition = new XmlSchema.DiameterDefinitionType()
                    {
                        modificationRestricted = false,
                        DiameterMAXButt = assortment.MaxRootDiameter == 0 ? "900" : assortment.MaxRootDiameter.ToString(),
                        DiameterMINTop = assortment.MinTopDiameter.ToString(),
                        DiameterTopPosition = assortment.TopDiameterPosition.ToString(),
                        DiameterClasses = new XmlSchema.DiameterClassesType()
                        {
                            DiameterUnderBark = !assortment.PriceIncludingBark,
                            DiameterClassMAX = assortment.MaxDiameter.ToString(),
                            DiameterClass = GetDiameterClasses(assortment.PriceMatrix), // ska vara som matrisen
                            diameterClassCategory = XmlSchema.DiameterClassCategoryType.DiameterButtSingleTree
                        }
                    },
                    LengthDefinition = new XmlSchema.LengthDefinitionType()
                    {
                        modificationRestricted = false,
                        LengthClass = GetLengthClasses(assortment.PriceMatrix), // ska vara som matrisen
                        LengthClassMAX = assortment.MaxLength.ToString()
                    },
                    LengthDistributionDefinition = new XmlSchema.LengthDistributionDefinitionType()
                    {
                        modificationRestricted = false, // Hur skall man kunna ändra? Fritt / Inom tillåten grupp : false = fritt
                        DistributionCategory = assortment.DistributionType == 1 || 
                                               assortment.DistributionType == 3 || 
                                               assortment.DistributionType == 4 ? 
                                               XmlSchema.DistributionCategoryType.FreeWise : 
                                               XmlSchema.DistributionCategoryType.WindowWise, 
                        MAXDeviation = (decimal)assortment.DistributionMaxDeviation,
                        DistributionAllowed = assortment.DistributionAllowed,
                        DistributionWithinProduct = assortment.DistributionWithinProduct
                    },
                    LimitationDefinition = new XmlSchema.LimitationDefinitionType()
                    {
                        LimitationCategory = assortment.LimitationType == LimitationType.InDiameterClass ? 
                                             (assortment.LimitationAsVolume ? XmlSchema.LimitationCategoryType.AvveragePerPieceVolume : 
                                                                              XmlSchema.LimitationCategoryType.AvveragePerPieceCount) :
                                             assortment.LimitationType == LimitationType.InLengthClass ? 
                                             (assortment.LimitationAsVolume ? XmlSchema.LimitationCategoryType.AvveragePerPieceVolumeInLengthClass : 
                                                                              XmlSchema.LimitationCategoryType.AvveragePerPieceCountInLengthClass) :
                                             assortment.LimitationType == LimitationType.PerCell ? 
                                             (assortment.LimitationAsVolume ? XmlSchema.LimitationCategoryType.MinimumPerPieceVolumeInMatrixCell : 
                                                                              XmlSchema.LimitationCategoryType.MinimumPerPieceCountInMatrixCell) :
                                             assortment.LimitationType == LimitationType.Total ? 
                                             (assortment.LimitationAsVolume ? XmlSchema.LimitationCategoryType.Totalvolumem3perproduct : XmlSchema.LimitationCategoryType.Totalnumberquantityperproduct) :
                                             XmlSchema.LimitationCategoryType.Nolimitation,
                        LimitationResult = assortment.LimitationAction == LimitationActionEnum.StopProduction ? XmlSchema.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed :
                                           assortment.LimitationAction == LimitationActionEnum.StopProductionAndSetZeroPrice ? XmlSchema.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs :
                                           XmlSchema.LimitationResultType.Noaction
                    },

                    ManualFreeBuck = assortment.FreeCutType == 1, // Kapmetoden är manuell
                    TopLogFreeBuck = assortment.FreeCutType == 2, // Stamkapning för fri kapning
                    ModificationDate = new XmlSchema.ModificationDateType()
                    {
                        // Modifieringsdatum  
                        Value = DateTime.Now
                    },
                    PermittedGradesDefinition = new XmlSchema.PermittedGradesDefinitionType()
                    {
                        modificationRestricted = false,
                        // Quality per default is always 0. If preferences are used is represented by a binary number
                        // with bit 1 - 5
                        PermittedGradeNumber = GetPermittedGradesDefinitions(assortment),
                        GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(),
                        GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString()
                    },
                    PriceDefinition = new XmlSchema.PriceDefinitionType()
                    {
                        modificationRestricted = false,
                        VolumeDiameterAdjustment = XmlSchema.VolumeDiameterAdjustmentType.None,
                        VolumeLengthCategory = XmlSchema.VolumeLengthCategoryType.None,
                        VolumeDiameterCategory = new XmlSchema.VolumeDiameterCategoryBaseType()
                        {
                            Value = assortment.PriceType == PriceTypes.m3sEST ? XmlSchema.VolumeDiameterCategoryType.FITimberSm :
                                    assortment.PriceType == PriceTypes.m3toDE ||
                                    assortment.PriceType == PriceTypes.m3miDE ||
                                    assortment.PriceType == PriceTypes.m3smimi ||
                                    assortment.PriceType == PriceTypes.m3sm ? XmlSchema.VolumeDiameterCategoryType.OITimberMidDiaDe :
                                    XmlSchema.VolumeDiameterCategoryType.OITimberMidDia
                        },
                        VolumeUnderBark = !assortment.PriceIncludingBark
                    },
                    ProductMatrixes = new XmlSchema.ProductMatrixType()
                    {
                        modificationRestrictedBuckingCriteria = false, // Always allow for modification
                        modificationRestrictedDistribution = false, // Always allow for modification
                        modificationRestrictedLimitation = false, // Always allow for modification
                        modificationRestrictedLogColorMarking = false, // Always allow for modification
                        modificationRestrictedPrice = false, // Always allow for modification

                        ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
                    }
                }
            };

            // ProductCondition is set after construction. BuckingCondition values other than the
            // three listed leave it at its default.
            XmlSchema.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProduct = (XmlSchema.ClassifiedProductDefinitionMachineHarvestedProductionType)pdm.Item;
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    classifiedProduct.ProductCondition = XmlSchema.ProductConditionType.Buckalways;
                    break;
                case BuckingConditions.Only_on_butt_log:
                    classifiedProduct.ProductCondition = XmlSchema.ProductConditionType.Buckbuttlogonly;
                    break;
                case BuckingConditions.Never_on_butt_log:
                    classifiedProduct.ProductCondition = XmlSchema.ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            // Because ProductKey is the id text, each entry maps an id to that same text. Only the
            // first insert per id is kept.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(),pdm.ProductKey);
            return pdm;
        }

        /// <summary>
        /// Returns the next stem across all machines and advances the cursor. It returns null once
        /// every machine is passed, and resets the cursor so the next call starts over. Machines
        /// without stems are reported and skipped by recursion. GetStem can also return null for a
        /// single stem it cannot read, so a null result alone does not show that the walk ended.
        /// </summary>
        public Stem GetNextStem()
        {
            // A missing Machine array is reported on every call, because the reset below does not
            // change it.
            if (m_HarvestedProduction.Machine == null)
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, new object[] { m_FileName });

            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
                return GetNextStem();
            }

            // Past the last stem of this machine, so move to the next machine. For example, with
            // machines of 3 and 2 stems, the fourth call moves to machine 1 and returns its stem
            // 0.
            if (m_CurrentStemIndex >= m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length)
            {
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
            }

            // Checked again because the step above can move past the last machine.
            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // The same empty-machine check, for the machine just moved to.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
                return GetNextStem();
            }

            // The stem index is post-incremented, so it already points to the next stem while
            // GetStem runs.
            return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
        }

        /// <summary>
        /// Converts one schema stem to a Stem and returns null for any of these cases: the machine
        /// has no species groups, the stem's key matches no group or is null, the stem has no Item,
        /// or a single-tree stem lacks StemDiameters. Only single-tree stems get measurements.
        /// Other Item types return a Stem with only the species fields set.
        /// </summary>
        private Stem GetStem(XmlSchema.StemHarvestedProductionType stemType, XmlSchema.MachineHarvestedProductionType machine)
        {
            int counter = 0;
            Dictionary<string, int> dict = new Dictionary<string, int>();
            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, new object[] { m_CurrentMachineIndex, m_FileName });
                return null;
            }

            XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroup = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);
            if (speciesGroup == null)
                return null;

            // Maps each distinct key to its position in definition order, keeping a repeated key's
            // first position. For example, groups "1","2","3" give 0,1,2, so a stem in group "2"
            // gets SpecieIndex 1.
            foreach (XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType spg in machine.SpeciesGroupDefinition)
                if (!dict.ContainsKey(spg.SpeciesGroupKey)) dict.Add(spg.SpeciesGroupKey, counter++);

            // The stem number is used up here, so stems rejected by the checks below still take
            // one.
            Stem stem = new Stem(m_StemCount++) {StemIsOK = true};

            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, new object[] { m_StemCount, m_FileName });
                return null;
            }

            stem.SpecieCode = speciesGroup.SpeciesGroupUserID.Value;
            stem.SpecieIndex = dict[stemType.SpeciesGroupKey];

            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, new object[] { m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName });
                stem.StemIsOK = false;
                return null;
            }

            if (stemType.Item is XmlSchema.SingleTreeProcessedStemType)
            {
                XmlSchema.SingleTreeProcessedStemType st = (XmlSchema.SingleTreeProcessedStemType)stemType.Item;

                // int.Parse throws FormatException on non-integer text, here and for the
                // diameters, grades and log values below.
                stem.DBH = int.Parse(st.DBH);
                if (st.StemDiameters == null)
                    return null;

                // Every group with bark data is visited. VMR1, VMR2 and latitude are overwritten
                // in definition order with the stem's own group visited last, so its values win
                // over other groups of the same category. Only the stem's own group sets the bark type.
                foreach (XmlSchema.SpeciesGroupDefinitionWithDetailsAndKeyType spg in machine.SpeciesGroupDefinition.OrderBy(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey))
                {
                    if (spg.BarkFunction != null && spg.BarkFunction.Item != null)
                    {
                        if (spg.SpeciesGroupKey == stemType.SpeciesGroupKey)
                           stem.SetBarktype((int)spg.BarkFunction.barkFunctionCategory);
                        switch (spg.BarkFunction.barkFunctionCategory)
                        {
                            case XmlSchema.BarkFunctionCategoryType.SwedishZacco:
                                stem.VMR1 = (int)(((XmlSchema.SwedishZaccoType)spg.BarkFunction.Item).ConstantA * 100);
                                stem.VMR2 = (int)(((XmlSchema.SwedishZaccoType)spg.BarkFunction.Item).FactorB * 10000);
                                break;
                            case XmlSchema.BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                if (((XmlSchema.Skogforsk2004ScotsPineType)spg.BarkFunction.Item).LatitudeSpecified)
                                    stem.SetLatitude((int)((XmlSchema.Skogforsk2004ScotsPineType)spg.BarkFunction.Item).Latitude);
                                break;
                        }
                    }
                }

                // Zero is taken as "not set". If both values remain 0, a message is added, but
                // conversion continues either way.
                if (stem.VMR1 == 0 && stem.VMR2 == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, new object[] { m_FileName });

                // The latitude and bark type checks work the same way. These messages are added
                // for each stem, so a file without bark data repeats them once per stem.
                if (stem.Barklat == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, new object[] { m_FileName });

                if ((int)stem.Barktype == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, new object[] { m_FileName });

                stem.DiameterMeasuredEndHeight = decimal.Parse(st.StemDiameters.DiameterMeasuredEndHeight);
                stem.DiameterMeasuredStartHeight = decimal.Parse(st.StemDiameters.DiameterMeasuredStartHeight);

                stem.StemHeight = st.StemDiameters.DiameterValue.Length * 10; // OBS! Hoppas att stammens längd är angiven i antal dm

                // An empty diameter list marks the stem as not OK but still returns it, with
                // StemHeight 0 and an empty profile.
                if (st.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, new object[] { m_StemCount, m_FileName });
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, new object[] { m_StemCount, m_FileName });
                    stem.StemIsOK = false;
                }

                int i = 0;
                // Values are appended to the stem's diameter list in file order.
                foreach (XmlSchema.DiameterValueType diameterValue in st.StemDiameters.DiameterValue)
                {
                    stem.DiameterPerDmOb.Add(int.Parse(diameterValue.Value));
                    i++;
                }

                double[] stamProfilUb = new double[stem.DiameterPerDmOb.Count];
                for (int j = 0; j < stem.DiameterPerDmOb.Count; j++)
                {
                    // diaBase is the value at index 10 when there are more than 10 values,
                    // otherwise the last one. For example, 30 values use index 10 and 8 values use
                    // index 7. It is the same for every j, and each over-bark value is converted
                    // with the stem's bark parameters, latitude, height and bark type.
                    int diaBase = stem.DiameterPerDmOb.Count > 10 ? stem.GetDiaPerDmOb(10) : stem.GetDiaPerDmOb(stem.DiameterPerDmOb.Count-1);
                    
                    stamProfilUb[j] = (double)Stem.CalcDiaUnderBark(diaBase, stem.DiameterPerDmOb[j], stem.VMR1, stem.VMR2, stem.Barklat, stem.StemHeight, stem.Barktype);
                }
                stem.SetStamProfilUb(stamProfilUb);

                // A stem without grade elements has a null StemGrade and gets no grades.
                for (int j = 0; j < (st.StemGrade?.Length ?? 0); j++)
                {
                    QualityRecord q = new QualityRecord();
                    q.start = int.Parse(st.StemGrade[j].GradeValue.gradeStartPosition); // FROM [DM]
                    // Grade values of zero or below are stored as 0.
                    if (int.Parse(st.StemGrade[j].GradeValue.Value) > 0)
                        q.quality = int.Parse(st.StemGrade[j].GradeValue.Value);
                    else
                        q.quality = 0;
                    // Each grade ends where the next one starts, and the last one ends at
                    // StemHeight. For example, starts 0 and 30 on a stem of height 450 give 0–30
                    // and 30–450.
                    q.end = j < st.StemGrade.Length - 1 ? int.Parse(st.StemGrade[j + 1].GradeValue.gradeStartPosition) : stem.StemHeight;
                    stem.QualityList.Add(q);
                }

                // A new outcome replaces any previous one, even when the stem has no logs.
                stem.UtfallMaskin1 = new Stockutfall();
                if (st.Log != null)
                {
                    // prev and current track cumulative length along the stem. For example, logs
                    // of 43 and 55 give butt-to-top positions 0–43 and 43–98.
                    int prev = 0;
                    int current = 0;
                    int qualityIndex = 0;
                    foreach (XmlSchema.LogHarvestedProductionType log in st.Log)
                    {
                        Log l = new Log();

                        // ProductKey must be integer text because it is parsed into
                        // SortimentNyckel, and the raw text is kept as SortimentKod.
                        l.SortimentNyckel = int.Parse(log.ProductKey);
                        l.SortimentKod = log.ProductKey;

                        // Only top diameters over and under bark are read, and other categories
                        // are ignored.
                        foreach (XmlSchema.LogDiameterType ld in log.LogMeasurement.LogDiameter)
                        {
                            switch (ld.logDiameterCategory)
                            {
                                case XmlSchema.LogDiameterCategoryType.Topob:
                                    l.TopDiaOb = int.Parse(ld.Value);
                                    break;
                                case XmlSchema.LogDiameterCategoryType.Topub:
                                    l.TopDiaUb = int.Parse(ld.Value);
                                    break;
                            }
                        }

                        prev = current;
                        // The chained assignment stores the parsed length in both Length and
                        // FysLangd and adds it to the running total.
                        current = prev + (l.Length = l.FysLangd = int.Parse(log.LogMeasurement.LogLength));

                        // Only m3sob and m3sub volumes are read, so the third volume that
                        // GetLogTypeList writes is not read back.
                        foreach (XmlSchema.LogVolumeType v in log.LogVolume)
                        {
                            switch (v.logVolumeCategory)
                            {
                                case XmlSchema.LogVolumeCategoryType.m3sob:
                                    l.VolM3fpb = v.Value;
                                    break;
                                case XmlSchema.LogVolumeCategoryType.m3sub:
                                    l.VolM3fub = v.Value;
                                    break;
                            }
                        }

                        // Maps cutting reasons to codes 0–7, matching the reverse mapping in
                        // GetLogTypeList. Any other reason gives 9, which that method writes back
                        // as None. Without a CuttingCategory, ForcedCut keeps the value a new Log
                        // starts with.
                        if (log.CuttingCategory != null)
                        {
                            switch (log.CuttingCategory.CuttingReason)
                            {
                                case XmlSchema.CuttingReasonType.ToppingTree:
                                    l.ForcedCut = 0;
                                    break;
                                case XmlSchema.CuttingReasonType.ClimateConditions:
                                    l.ForcedCut = 1;
                                    break;
                                case XmlSchema.CuttingReasonType.OperatorForcedLogLength:
                                    l.ForcedCut = 2;
                                    break;
                                case XmlSchema.CuttingReasonType.OperatorFreeLogLength:
                                    l.ForcedCut = 3;
                                    break;
                                case XmlSchema.CuttingReasonType.QualityAndFunctionality:
                                    l.ForcedCut = 4;
                                    break;
                                case XmlSchema.CuttingReasonType.SystemForcedLogLength:
                                    l.ForcedCut = 5;
                                    break;
                                case XmlSchema.CuttingReasonType.ToppingBecauseOfObstacle:
                                    l.ForcedCut = 6;
                                    break;
                                case XmlSchema.CuttingReasonType.ToppingTreeFaulty:
                                    l.ForcedCut = 7;
                                    break;
                                default:
                                    l.ForcedCut = 9;
                                    break;
                            }
                        }

                        // FysLangd is set again from the two positions, and it equals the parsed
                        // length.
                        l.Baskap = prev;
                        l.Toppkap = current;
                        l.FysLangd = current - prev;

                        stem.UtfallMaskin1.AddLog(l);
                    }
                }
            }

            return stem;
        }

        /// <summary>
        /// Converts every stem of one machine in file order, apart from the GetNextStem walk. It
        /// resets the cursor before and after and clears messages first. Returns null when there is
        /// no Machine array, and throws for an index not below its length. Unreadable stems appear
        /// as null entries, and a machine without stems gives an empty list plus a missing-machine
        /// message.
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

            XmlSchema.MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw(new Exception("Angiven maskin finns inte."));

            if (machine.Stem != null)
            {
                foreach (XmlSchema.StemHarvestedProductionType stemType in machine.Stem)
                {
                    stemList.Add(GetStem(stemType, m_HarvestedProduction.Machine[machineIndex]));
                }
            }
            else
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, new object[] { m_FileName });

            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return stemList;
        }

        #region HelperFunctions
        /// <summary>
        /// Flattens the matrix length by length. For example, 2 lengths and 3 diameters give six
        /// items in the order (L0,D0), (L0,D1), (L0,D2), (L1,D0) and so on, each with its own class
        /// lower limits.
        /// </summary>
        private XmlSchema.ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<XmlSchema.ProductMatrixItemType> list = new List<XmlSchema.ProductMatrixItemType>();
            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                for (int j = 0; j < priceMatrix.NoDiameters; j++)
                {
                    PriceMatrix.MatrixData md = priceMatrix.GetMatrixData(i, j);

                    XmlSchema.ProductMatrixItemType t = new XmlSchema.ProductMatrixItemType();

                    t.Price = md.Value.ToString();

                    // Values of zero or more are real limits with the Nolimit criterion. Negative
                    // values are codes written with limit 0: -1 always buck, -2 never buck, and -3
                    // buck if the total count exceeds the limit. Any other negative leaves the
                    // criterion at its default.
                    if (md.Limitation > -1)
                    {
                        t.Limitation = md.Limitation.ToString();
                        t.BuckingCriteria = XmlSchema.BuckingCriteriaType.Nolimit;
                    }
                    else
                    {
                        t.Limitation = (0).ToString();

                        switch (md.Limitation)
                        {
                            case -1: t.BuckingCriteria = XmlSchema.BuckingCriteriaType.AlwaysBuck;
                                break;
                            case -2: t.BuckingCriteria = XmlSchema.BuckingCriteriaType.NeverBuck;
                                break;
                            case -3: t.BuckingCriteria = XmlSchema.BuckingCriteriaType.BuckIfTotalPieceCountLargerThanLimitation;
                                break;
                        }
                    }
                    
                    t.Distribution = md.Distribution.ToString();
                    t.diameterClassLowerLimit = priceMatrix.GetDiameter(j).ToString();
                    t.lengthClassLowerLimit = priceMatrix.GetLength(i).ToString();

                    list.Add(t);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Grade "1" is always first. The binary digits of Quality are then read from the least
        /// significant bit up to the most significant one, the lowest bit adding no second "1".
        /// For example, Quality 6 ("110") gives {"1","2","3"}, and 13 ("1101") gives {"1","3","4"}.
        /// </summary>
        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // The binary text has no leading zeros, so Quality 0 gives "0" and only grade "1".
            char[] tmpList = Convert.ToString(assortment.Quality, 2).ToCharArray();
            List<string> permittedGrades = new List<string>();

            // First bit represent the non-quality option
            permittedGrades.Add("1");

            int cnt = tmpList.Length;
            int checkBit = 0;
            for (int i = cnt - 1; i >= 0; i--)
            {
                checkBit++;
                // checkBit counts positions from 1 at the lowest bit.
                if (tmpList[i] == '1' && checkBit > 1)
                    permittedGrades.Add(checkBit.ToString());
            }

            return permittedGrades.ToArray();
        }
            
        /// <summary>
        /// One class per matrix diameter, in the same order and with the same lower limits as the
        /// matrix items.
        /// </summary>
        private XmlSchema.DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            // Set the diameter classes
            XmlSchema.DiameterClassType[] divArrD = new XmlSchema.DiameterClassType[priceMatrix.NoDiameters];
            for (int divD = 0; divD < priceMatrix.NoDiameters; ++divD)
            {
                divArrD[divD] = new XmlSchema.DiameterClassType();
                divArrD[divD].DiameterClassLowerLimit = priceMatrix.GetDiameter(divD).ToString(); // "Diameterklass. Värde av den minsta klassen";
            }
            return divArrD;
        }

        /// <summary>
        /// One class per matrix length, each with its lower limit and its oversize margin.
        /// </summary>
        private XmlSchema.LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            // Set the length classes
            XmlSchema.LengthClassType[] divArrL = new XmlSchema.LengthClassType[priceMatrix.NoLengths];
            for (int divL = 0; divL < priceMatrix.NoLengths; ++divL)
            {
                divArrL[divL] = new XmlSchema.LengthClassType();
                divArrL[divL].LengthClassLowerLimit = priceMatrix.GetLength(divL).ToString(); // "Längdklass. Värde av den minsta klassen";
                divArrL[divL].LengthClassMargin = priceMatrix.GetLengthOversize(divL).ToString(); // "Överkapp i längdklass";
            }
            return divArrL;
        }

        /// <summary>
        /// Static, so product keys come from the shared dictionary. An id already turned into a
        /// product is mapped, and any other id is written as it is.
        /// </summary>
        private static XmlSchema.LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<XmlSchema.LogHarvestedProductionType> s = new List<XmlSchema.LogHarvestedProductionType>();
            for (int i = 0; i < logList.Count; ++i)
            {
                Log log = (Log)(logList[i]);
                XmlSchema.LogHarvestedProductionType lt = new XmlSchema.LogHarvestedProductionType();

                lt.LogKey = (i + 1).ToString(); // "Utfallstocken number. skall vara i ökande ordning från GRANSKAP i STAM och uppåt, men numreringen i LOPNR utvisar den aktuella";
                lt.ProductKey = m_ProductKeyDictionary.ContainsKey(log.SortimentNyckel.ToString()) ? m_ProductKeyDictionary[log.SortimentNyckel.ToString()] : log.SortimentNyckel.ToString(); // Mappa mellan sortimentsnycklar...

                XmlSchema.LogMeasurementType lmt = new XmlSchema.LogMeasurementType();

                List<XmlSchema.LogDiameterType> logDia = new List<XmlSchema.LogDiameterType>();
                XmlSchema.LogDiameterType logTopDiaOb = new XmlSchema.LogDiameterType();
                logTopDiaOb.logDiameterCategory = XmlSchema.LogDiameterCategoryType.Topob;
                logTopDiaOb.Value = log.TopDiaOb.ToString(); // "Toppdiameter. [MM]. ";
                logDia.Add(logTopDiaOb);

                XmlSchema.LogDiameterType logTopDiaUb = new XmlSchema.LogDiameterType();
                logTopDiaUb.logDiameterCategory = XmlSchema.LogDiameterCategoryType.Topub;
                logTopDiaUb.Value = log.TopDiaUb.ToString(); // "Toppdiameter under bark. [MM]";
                logDia.Add(logTopDiaUb);

                lmt.LogDiameter = logDia.ToArray();

                // The length written is FysLangd, which GetStem reads back into both Length and
                // FysLangd.
                lmt.LogLength = log.FysLangd.ToString(); // "Längd. [DM]";
                lmt.logMeasurementCategory = XmlSchema.LogMeasurementCategoryType.Calculated;

                lt.LogMeasurement = lmt;

                List<XmlSchema.LogVolumeType> m = new List<XmlSchema.LogVolumeType>();

                XmlSchema.LogVolumeType logVolFPB = new XmlSchema.LogVolumeType();
                logVolFPB.logVolumeCategory = XmlSchema.LogVolumeCategoryType.m3sob;
                logVolFPB.logMeasurementCategory = XmlSchema.LogMeasurementCategoryType.Calculated;

                // Volumes are rounded to three decimals; for example, 0.23456 becomes 0.235.
                logVolFPB.Value = Math.Round(log.VolM3fpb, 3);
                m.Add(logVolFPB);

                XmlSchema.LogVolumeType logVolSOB = new XmlSchema.LogVolumeType();
                logVolSOB.logVolumeCategory = XmlSchema.LogVolumeCategoryType.m3sub;
                logVolSOB.logMeasurementCategory = XmlSchema.LogMeasurementCategoryType.Calculated;

                logVolSOB.Value = Math.Round(log.VolM3fub, 3);
                m.Add(logVolSOB);

                // The third volume is BokVol under category None.
                XmlSchema.LogVolumeType logVolPUB = new XmlSchema.LogVolumeType();
                logVolPUB.logVolumeCategory = XmlSchema.LogVolumeCategoryType.None;
                logVolPUB.logMeasurementCategory = XmlSchema.LogMeasurementCategoryType.Calculated;

                logVolPUB.Value = Math.Round(log.BokVol, 3); // "Viktad volym [DM3]";
                m.Add(logVolPUB);

                lt.LogVolume = m.ToArray();

                // A value of -1, and any value outside 0–7, ends as None. This includes the 9 that
                // GetStem uses for unknown reasons. Both branches write a CuttingCategory.
                if (log.ForcedCut != -1) // Jag tolkar detta som att Log.ForcedCut inte har satts... Annars SKA ForcedCut vara 0-9
                {
                    XmlSchema.CuttingCategoryType cc = new XmlSchema.CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case 0:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.ToppingTree;
                            break;
                        case 1:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.ClimateConditions;
                            break;
                        case 2:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.OperatorForcedLogLength;
                            break;
                        case 3:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.OperatorFreeLogLength;
                            break;
                        case 4:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.QualityAndFunctionality;
                            break;
                        case 5:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.SystemForcedLogLength;
                            break;
                        case 6:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.ToppingBecauseOfObstacle;
                            break;
                        case 7:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.ToppingTreeFaulty;
                            break;
                        default:
                            cc.CuttingReason = XmlSchema.CuttingReasonType.None;
                            break;
                    }
                    lt.CuttingCategory = cc;
                }
                else
                {
                    lt.CuttingCategory = new XmlSchema.CuttingCategoryType() { CuttingReason = XmlSchema.CuttingReasonType.None };
                }

                s.Add(lt);
            }
            return s.ToArray();
        }
        #endregion
    }
}
