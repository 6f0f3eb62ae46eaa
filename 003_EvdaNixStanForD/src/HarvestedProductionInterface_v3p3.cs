/*
 * Builds, loads, saves and reads harvested-production messages held in one HarvestedProductionType
 * object. To write, callers add machines with AddMachine or NumberOfMachines, then call
 * AddAssortments, then add stems through AddStem or StemList plus FinalizeStems, and finally call
 * SaveHarvestedProduction_v3p3. AddAssortments first builds species-group definitions, which
 * refills a static species key map that product definitions and NewSingleTreeProcessedStemType
 * then read. Reading goes the other way: a load method fills the object, and GetNextStem or
 * GetStemList turn each stored stem into a Stem. Problems found while reading are added to a
 * message list instead of being thrown where the code checks for them. The two static key maps are
 * shared by every instance, so building definitions for one document changes the keys later used
 * by another.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Holds one message object plus a read cursor. Instance methods edit or read that object. The
    /// static members work only from the two static key maps, so they need no instance but depend
    /// on whichever instance last filled those maps.
    /// </summary>
    public class HarvestedProductionInterface_v3p3
    {
        #region fields
        /// <summary>
        /// The message being built or read. The parameterless constructor fills it with a header.
        /// The filename constructor leaves it null unless the file's extension starts with .hpr,
        /// and members that reach into Machine then throw on that null.
        /// </summary>
        private HarvestedProductionType m_HarvestedProduction;
        /// <summary>
        /// Kept only to name the source in messages. Both load overloads set it, and save never
        /// does.
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// Read cursor for GetNextStem: the index of the machine whose stems are being returned.
        /// GetNextStem and GetStemList reset it to 0 when they finish.
        /// </summary>
        private int m_CurrentMachineIndex;
        /// <summary>
        /// Index of the next stem inside the current machine. GetNextStem post-increments it and
        /// resets it to 0 on each move to another machine.
        /// </summary>
        private int m_CurrentStemIndex;
        /// <summary>
        /// Running count handed to each new Stem as its number. It keeps counting across machines
        /// and is reset only when a full pass ends or GetStemList runs.
        /// </summary>
        private int m_StemCount;
        /// <summary>
        /// Buffer for stems built outside the message object; FinalizeStems copies it onto the
        /// first machine.
        /// </summary>
        private List<StemHarvestedProductionType> m_StemList;
        /// <summary>
        /// Collects read-side problems. Only ClearMessages and GetStemList empty it.
        /// </summary>
        private readonly StandForDNETMessageList m_MessageList = new StandForDNETMessageList();
        /// <summary>
        /// Maps an assortment's SpecieCode to the species group key written in the file ("1", "2",
        /// ...). It is static, so all instances share it, and each
        /// NewSpeciesGroupDefinitionMachineType call replaces it wholesale.
        /// </summary>
        private static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Maps an assortment id string to its product key. It is static and is never cleared, so
        /// entries from earlier documents stay. ProductKey is the id string itself, so every entry
        /// maps an id to the same text.
        /// </summary>
        private static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();
        #endregion fields

        #region constructors
        /// <summary>
        /// Starts an empty message with units, version and header set. Machine stays null until
        /// NumberOfMachines or AddMachine is used.
        /// </summary>
        public HarvestedProductionInterface_v3p3()
        {
            InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads from disk only and creates no header, so a file whose extension does not start
        /// with .hpr leaves HarvestedProduction null.
        /// </summary>
        public HarvestedProductionInterface_v3p3(string filename)
        {
            LoadHarvestedProductionFile_v3p3(filename);
        }
        #endregion constructors

        #region properties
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
                // A null Machine array counts as zero machines.
                return m_HarvestedProduction.Machine == null ? 0 : m_HarvestedProduction.Machine.Length;   
            }
            set
            {
                // With no array yet, all requested machines are created with default content. A
                // negative value throws from the array allocation.
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int i = 0; i < m_HarvestedProduction.Machine.Length; i++)
                        m_HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                    return;
                }

                // Shrinking keeps the first value machines and drops the rest, along with their
                // stems and definitions. For example, 5 machines set to 2 keeps indexes 0 and 1.
                if (m_HarvestedProduction.Machine.Length > value)
                {
                    MachineHarvestedProductionType[] machines = new MachineHarvestedProductionType[value];
                    System.Array.Copy(m_HarvestedProduction.Machine, machines, value);
                    m_HarvestedProduction.Machine = machines;
                    return; 
                }

                // Growing appends default machines one at a time, and each AddMachine copies the
                // array. An equal value changes nothing.
                while (m_HarvestedProduction.Machine.Length < value)
                    AddMachine();
            }
        }

        public List<StandForDNETMessage> Messages
        {
            get
            {
                return m_MessageList.Messages;
            }
        }
        /// <summary>
        /// Empties the collected messages. GetNextStem only adds to the list, so call this between
        /// passes to keep their messages apart.
        /// </summary>
        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        #endregion

        #region methods
        /// <summary>
        /// Any failure while loading is rethrown as a bare Exception with no message or inner
        /// exception. The check is StartsWith, so .hprz and any other extension beginning with .hpr
        /// also reach the same loader call. Other extensions leave the previous object in place,
        /// but m_FileName is still updated.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p3(string filename)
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
        /// Loads from an open stream, using the name only for its extension and for messages. The
        /// .hprz test must come first, because ".hprz" also starts with ".hpr" and would otherwise
        /// be loaded with the flag false. Any other extension leaves the current object unchanged.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p3(Stream data, string filename)
        {
            m_FileName = filename;

            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, true);

            else if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                m_HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, false);
        }

        /// <summary>
        /// Returns a status string instead of throwing for empty names and serializer errors. An
        /// empty or whitespace name gives a fixed message and writes nothing. A serializer failure
        /// gives the exception text, and success gives the final path followed by a fixed suffix,
        /// so callers must tell these apart by content. A null name throws from Trim.
        /// </summary>
        public string SaveHarvestedProduction_v3p3(string filename)
        {
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }
            // The extension is compared lowercased, so "out.HPR" is kept as is. "out.xml" becomes
            // "out.hpr", and a name with no extension gets .hpr added.
            if (Path.GetExtension(filename).ToLower() != ".hpr")
            {
                filename = Path.ChangeExtension(filename, ".hpr");
            }

            // Creates missing folders for the target. A bare file name gives an empty directory
            // and is written to the current directory.
            string directory = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // The version fields are overwritten on every save, so a loaded document of another
            // version is written out labelled "3.3".
            m_HarvestedProduction.versionDate = new DateTime(2017, 02, 06);

            m_HarvestedProduction.version = "3.3";

            XmlSerializer writer = new XmlSerializer(m_HarvestedProduction.GetType());
            // The writer is opened before the try, so a bad path or a locked file throws from here
            // instead of being returned as a string. Append is false, so an existing file is
            // overwritten.
            StreamWriter file = new StreamWriter(filename, false, Encoding.GetEncoding("UTF-8"));
            var ns = new XmlSerializerNamespaces();
            // Passing this namespace set replaces the serializer's default prefix declarations
            // with just xsi.
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            try
            {
                writer.Serialize(file, m_HarvestedProduction, ns);
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                // Closing in finally flushes and releases the file even when serialization fails,
                // which can leave a partly written file behind.
                file.Close();
            }

            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }

        /// <summary>
        /// Builds a fresh list of six display names with their machine categories on every call.
        /// Two names map to Processor, so looking up a name by category value does not give a
        /// single answer.
        /// </summary>
        public List<MachineTypeObject_v3p3> GetMachineTypeObject()
        {
            List<MachineTypeObject_v3p3> res = new List<MachineTypeObject_v3p3>();
            res.Add(new MachineTypeObject_v3p3() { Name = "Skördare", value = MachineCategoryType.Harvester });
            res.Add(new MachineTypeObject_v3p3() { Name = "Skotare", value = MachineCategoryType.Forwarder });
            res.Add(new MachineTypeObject_v3p3() { Name = "Buntare", value = MachineCategoryType.Processor });
            res.Add(new MachineTypeObject_v3p3() { Name = "Drivare", value = MachineCategoryType.Processor });
            res.Add(new MachineTypeObject_v3p3() { Name = "Markberedare", value = MachineCategoryType.Scarifier });
            res.Add(new MachineTypeObject_v3p3() { Name = "Annan", value = MachineCategoryType.Other });

            return res;
        }

        /// <summary>
        /// Appends one default machine and returns it so the caller can fill it in. The array is
        /// rebuilt each time, so a reference to the old Machine array does not see the new machine.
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
                List<MachineHarvestedProductionType> machineList =
                    new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                machineList.Add(newMachine);
                m_HarvestedProduction.Machine = machineList.ToArray();
            }

            return newMachine;
        }

        /// <summary>
        /// Builds a machine with fixed placeholder identities plus one object and one operator
        /// definition. Each has key "1", matching the ObjectKey and OperatorKey that
        /// NewSingleTreeProcessedStemType puts on every stem. It does not add the machine anywhere.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {

            MachineHarvestedProductionType machine = new MachineHarvestedProductionType();

            // The key is the prefix plus the current time to the second, with a 12-hour "hh"
            // field. Machines created in the same second, as NumberOfMachines does in a loop,
            // share one MachineKey.
            machine.MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss");
            machine.MachineUserID = new UserIDType() { Value = "SimulationMachine" };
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

        /// <summary>
        /// Returns coordinates whose latitude and longitude objects exist but have no values set
        /// here.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            CoordinatesType coord = new CoordinatesType();

            coord.Latitude = new LatitudeType();
            coord.Longitude = new LongitudeType();

            return coord;
        }

        /// <summary>
        /// Builds one species-group definition per distinct SpecieCode in assortmentList. As a side
        /// effect it replaces the static species key map that later product and stem building read.
        /// Keys are numbered from 1 in order of first appearance: codes A, B, A, C give A→"1",
        /// B→"2", C→"3" and three definitions. An empty list gives an empty array and an empty map.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<SpeciesGroupDefinitionWithDetailsAndKeyType> speciesGroupDefinitionList = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();

            // The map is replaced, not cleared, so keys from a previous call are gone for every
            // instance.
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            int i = 1;
            foreach (var item in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(item.SpecieCode))
                {
                    m_SpecieGroupKeyDictionary.Add(item.SpecieCode, i.ToString());
                    i++;
                }
            }

            i = 0;
            foreach (var assortment in assortmentList)
            {
                // Only the first assortment seen for each key supplies the group's name, user id
                // and bark settings; later assortments with the same code add nothing here. The
                // lookup scans the groups built so far.
                if (speciesGroupDefinitionList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode]) == null)
                {
                    SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroupDefinition = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                    speciesGroupDefinition.SpeciesGroupModificationDate = new ModificationDateType { Value = DateTime.Now };
                    // An assortment with an empty SpecieCode also got a real key in the map above,
                    // and its products refer to that key.
                    speciesGroupDefinition.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
                    speciesGroupDefinition.SpeciesGroupName = assortment.SpecieName;
                    speciesGroupDefinition.SpeciesGroupUserID = new UserIDType();

                    // The user id is the code, or the species name when the code is empty. GetStem
                    // later reads this user id back as the stem's SpecieCode.
                    if (assortment.SpecieCode != "")
                        speciesGroupDefinition.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    else
                        speciesGroupDefinition.SpeciesGroupUserID.Value = assortment.SpecieName;

                    // Every group gets the same DBH height, "120".
                    speciesGroupDefinition.DBHHeight = new DBHHeightType { Value = (120).ToString() };
                    speciesGroupDefinition.BarkFunction = new BarkFunctionType();

                    // Only the Scots pine and Zacco categories carry an Item with parameters;
                    // German, None and the spruce category set the category alone. Values not
                    // listed fall back to None.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                            break;

                        case BarkFunctionCategory.None:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;

                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;

                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;

                            // Latitude comes from the assortment's Barklat and is marked as
                            // specified, so GetStem reads it back.
                            speciesGroupDefinition.BarkFunction.Item = new Skogforsk2004ScotsPineType { Latitude = assortment.Barklat, LatitudeSpecified = true };
                            break;

                        case BarkFunctionCategory.SwedishZacco:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Zacco;

                            // Integer bark parameters are scaled down for the file: par1 125
                            // becomes ConstantA 1.25, and par2 35 becomes FactorB 0.0035. GetStem
                            // multiplies back by 100 and 10000 and truncates to int. The
                            // parameters are taken at the assortment's own SpeciesIndex, which
                            // must be within BarkPar.
                            speciesGroupDefinition.BarkFunction.Item = new SwedishZaccoType { ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100, FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000 };
                            break;

                        default:
                            speciesGroupDefinition.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                    }
                    
                    speciesGroupDefinitionList.Add(speciesGroupDefinition);
                }
            }

            return speciesGroupDefinitionList.ToArray();
        }

        /// <summary>
        /// Creates the single operator with key "1", the same OperatorKey that
        /// NewSingleTreeProcessedStemType puts on every stem.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            OperatorDefinitionType opDef = new OperatorDefinitionType();
            opDef.ContactInformation = new ContactInformationType();
            opDef.OperatorUserID = new UserIDType();
            opDef.OperatorKey = "1";
            opDef.OperatorUserID.Value = "SimOperator";
            return opDef;
        }

        /// <summary>
        /// The object key "1" is the one every stem built by NewSingleTreeProcessedStemType points
        /// to. ForestCertification gets one slot that stays null, and StartDate is the moment of
        /// the call.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            ObjectDefinitionMachineType objDef = new ObjectDefinitionMachineType();

            objDef.ContractNumber = new ContractNumberType();
            objDef.ForestCertification = new ForestCertificationType[1];
            objDef.LoggingForm = new LoggingFormType();
            objDef.ObjectUserID = new UserIDType();
            objDef.RealEstateIDObject = new RealEstateIDObjectType();
            objDef.StartDate = DateTime.Now;
            objDef.ObjectKey = "1";
            return objDef;
        }

        /// <summary>
        /// Returns an extension whose Any array has one slot that stays null.
        /// </summary>
        public ExtensionType NewExtensionType()
        {
            ExtensionType enx = new ExtensionType();

            System.Xml.XmlElement[] xe = new System.Xml.XmlElement[1];

            enx.Any = xe;

            return enx;
        }

        /// <summary>
        /// Returns a sub-object with empty logging form, real-estate id and user id objects and
        /// nothing else set.
        /// </summary>
        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            SubObjectDefinitionMachineType subObj = new SubObjectDefinitionMachineType();

            subObj.LoggingForm = new LoggingFormType();
            subObj.RealEstateIDSubObject = new RealEstateIDObjectType();
            subObj.SubObjectUserID = new UserIDType();

            return subObj;
        }

        /// <summary>
        /// Replaces the whole message with a new one, discarding all machines and stems. It
        /// declares the units once for the whole message, and every value the other methods write
        /// is a bare number read under these units.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new HarvestedProductionType();
            m_HarvestedProduction.messageType = MessageCategoryType.HarvestedProduction;
            m_HarvestedProduction.areaUnit = AreaUnitType.Meters;
            m_HarvestedProduction.diameterUnit = DiameterUnitType.mm;
            m_HarvestedProduction.lengthUnit = LengthUnitType.Meters;
            m_HarvestedProduction.weightUnit = WeightUnitType.kg;
            m_HarvestedProduction.volumeUnit = VolumeUnitType.m3;
            m_HarvestedProduction.version = "3.3";
            m_HarvestedProduction.versionDate = new DateTime(2017, 02, 06);

            MessageHeaderType mHdr = new MessageHeaderType();
            // Creation and modification times are both set to the moment of this call; saving does
            // not update them.
            mHdr.CreationDate = DateTime.Now;
            mHdr.ModificationDate = new ModificationDateType { Value = DateTime.Now };
            mHdr.ApplicationVersionCreated = "StanForDNET";
            mHdr.ApplicationVersionModified = "";
            mHdr.CountryCode = 752.ToString();
            m_HarvestedProduction.HarvestedProductionHeader = mHdr;
        }

        /// <summary>
        /// Turns one simulated Stem and its bucking result into a file stem. The method is static,
        /// so the species key comes from the static map filled by the last
        /// NewSpeciesGroupDefinitionMachineType call in any instance, and product keys come through
        /// GetLogTypeList's static map. The stem is not added to any machine; pass it to AddStem or
        /// StemList.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall, int specieId)
        {
            StemHarvestedProductionType stemType = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };

            // DBH is written three times: as DBH, and as both the height and the value of the
            // reference diameter.
            stemType.Item = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(),
                ReferenceDiameter = new ReferenceDiameterType
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };

            // The map is keyed by SpecieCode text, so a numeric specieId finds a key only when a
            // code equals its decimal text, such as code "2". Otherwise the raw id is written, and
            // GetStem then finds the species only if a group key equals it.
            if (m_SpecieGroupKeyDictionary.ContainsKey(specieId.ToString()))
                stemType.SpeciesGroupKey = m_SpecieGroupKeyDictionary[specieId.ToString()];
            else
                stemType.SpeciesGroupKey = specieId.ToString();

            stemType.ObjectKey = "1";
            stemType.OperatorKey = "1";

            stemType.StemNumber = stem.Stamnummer.ToString();
            stemType.ProcessingCategory = ProcessingCategoryType.Processing;


            List<StemGradeType> stemGradeList = new List<StemGradeType>();
            foreach (QualityRecord qRec in stem.QualityList)
            {
                StemGradeType stemGradeObj = new StemGradeType();
                // Negative grade starts are clamped to 0. Only start and quality are written,
                // because GetStem rebuilds each grade's end from the next grade's start.
                GradeValueType gvt = new GradeValueType() { gradeStartPosition = (Math.Max(qRec.start, 0)).ToString(), Value = qRec.quality.ToString() };
                stemGradeObj.GradeValue = gvt;
                stemGradeList.Add(stemGradeObj);
            }

            ((SingleTreeProcessedStemType)stemType.Item).StemGrade = stemGradeList.ToArray();

            // Diameters are written only when the stem has some. GetStem returns null when
            // StemDiameters is missing, so a stem without diameters does not load back.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                StemDiametersType stemDiam = new StemDiametersType();

                // Heights use the invariant culture so that GetStem's invariant decimal.Parse
                // reads them back whatever the machine's culture settings.
                stemDiam.DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString(CultureInfo.InvariantCulture);
                stemDiam.DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString(CultureInfo.InvariantCulture);
                stemDiam.diameterCategory = DiameterCategoryType.Overbark;
                stemDiam.DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count];

                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // The position is the index times 10, one value per 10 units up the stem, so
                    // the value at index 3 sits at 30. GetStem relies on this spacing when it sets
                    // StemHeight to the count times 10.
                    stemDiam.DiameterValue[i] = new DiameterValueType
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (i * 10).ToString(),
                        diameterMeasurementCategory = DiameterMeasurementCategory.CalculatedDiameter
                    };
                }

                ((SingleTreeProcessedStemType)stemType.Item).StemDiameters = stemDiam;
            }

            List<Log> logList = new List<Log>();
            // Logs are taken in the bucking result's order, which becomes their 1-based LogKey
            // order in GetLogTypeList.
            for (int i = 0; i < utfall.NrOfLogs; i++)
                logList.Add(utfall.GetLog(i));

            ((SingleTreeProcessedStemType)stemType.Item).Log = GetLogTypeList(logList);


            return stemType;
        }

        /// <summary>
        /// Appends a stem to the given machine by copying the array. It throws when the index is
        /// past the end, and a null Machine array throws a NullReferenceException before that
        /// check. A negative index passes the check and then fails on the array access.
        /// </summary>
        public void AddStem(int machineIndex, StemHarvestedProductionType stemType)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw (new Exception("Angiven maskin finns inte."));

            if (machine.Stem == null)
            {
                machine.Stem = new StemHarvestedProductionType[1];
                machine.Stem[0] = stemType;
            }
            else
            {
                List<StemHarvestedProductionType> stemList = new List<StemHarvestedProductionType>(machine.Stem) { stemType };
                machine.Stem = stemList.ToArray();
            }
        }

        /// <summary>
        /// Created on first read, so it is never null unless a caller sets it to null.
        /// FinalizeStems copies it.
        /// </summary>
        public List<StemHarvestedProductionType> StemList
        {
            get
            {
                if (m_StemList == null)
                    m_StemList = new List<StemHarvestedProductionType>();
                return m_StemList;
            }
            set
            {
                m_StemList = value;
            }
        }
        /// <summary>
        /// Replaces the first machine's stems with a copy of StemList, dropping any stems added
        /// earlier with AddStem. It needs at least one machine, and later changes to StemList are
        /// not seen until it is called again.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// Duplicates are checked against the target machine's products by ProductUserID, and new
        /// ones are added to machineIndex. Species groups on the target machine are replaced, not
        /// merged, each call.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            // A null Machine array throws a NullReferenceException here, before any definitions or
            // maps change.
            if (machineIndex >= m_HarvestedProduction.Machine.Length)
                throw (new Exception("Angiven maskin finns inte."));

            // Species groups must be built first, because that refills the static species key map
            // that AddAssortment reads to set each product's SpeciesGroupKey.
            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            foreach(var assortment in assortmentList)
            {
                // Every existing product's Item is cast to the classified type, so a product
                // definition with another Item type throws InvalidCastException. The array is read
                // again for each assortment, so duplicate ids within assortmentList are skipped
                // too.
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                    AddAssortment(machineIndex, assortment);
                else if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition.FirstOrDefault(x =>
                                            ((ClassifiedProductDefinitionMachineHarvestedProductionType) x.Item)
                                            .ProductUserID != null &&
                                            ((ClassifiedProductDefinitionMachineHarvestedProductionType) x.Item)
                                            .ProductUserID.Value == assortment.AssortmentId.ToString()) == null)
                    AddAssortment(machineIndex, assortment);
            }
        }

        /// <summary>
        /// Overwrites the machine's species groups and the static species key map. An out-of-range
        /// index throws before either changes.
        /// </summary>
        public void SetSpeciesGroupDefinition(int machineIndex, List<Assortment> assortmentList)
        {
            MachineHarvestedProductionType machine;

            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw (new Exception("Angiven maskin finns inte."));

            machine.SpeciesGroupDefinition = NewSpeciesGroupDefinitionMachineType(assortmentList);
        }

        /// <summary>
        /// Appends without checking for duplicates (AddAssortments does that check) and copies the
        /// array on each call.
        /// </summary>
        public void AddAssortment(int machineIndex, Assortment assortment)
        {
            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw (new Exception("Angiven maskin finns inte."));

            if (machine.ProductDefinition == null)
            {
                machine.ProductDefinition = new ProductDefinitionMachineHarvestedProductionType[1];
                machine.ProductDefinition[0] = NewProductDefinitionMachineMachineHarvestedProductionType(assortment);
            }
            else
            {

                List<ProductDefinitionMachineHarvestedProductionType> prodDefList =
                    new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                prodDefList.Add(NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = prodDefList.ToArray();
            }
        }

        /// <summary>
        /// Maps one assortment to a classified product definition keyed by its id. It translates
        /// the assortment's settings into file enums and its price matrix into class lists and
        /// matrix items. SpeciesGroupKey comes from the static species key map and falls back to
        /// the raw SpecieCode when the map lacks it.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            ProductDefinitionMachineHarvestedProductionType prodDef = new ProductDefinitionMachineHarvestedProductionType();

            prodDef.ProductKey = assortment.AssortmentId.ToString();

            ClassifiedProductDefinitionMachineHarvestedProductionType cpdm =
                new ClassifiedProductDefinitionMachineHarvestedProductionType();

            cpdm.ProductName = assortment.AssortmentName;
            cpdm.ProductInfo = new InfoType { Value = assortment.AssortmentCode };
            cpdm.ProductGroupName = assortment.ProductGroupName;
            cpdm.ProductUserID = new UserIDType { Value = assortment.AssortmentId.ToString() };

            cpdm.ProductClass = assortment.ProductClass;

            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
                cpdm.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
            else
                cpdm.SpeciesGroupKey = assortment.SpecieCode;

            cpdm.CuttingWindowDefinition = new CuttingWindowDefinitionType { LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(), UpperLengthLimit = assortment.CutWindowUpperLimit.ToString() };
            cpdm.DiameterDefinition = new DiameterDefinitionType { modificationRestricted = false };
            // A zero maximum butt diameter is written as "900"; any other value is written as it
            // is.
            cpdm.DiameterDefinition.DiameterMAXButt = assortment.MaxRootDiameter == 0 ? (900).ToString() : (assortment.MaxRootDiameter).ToString();
            cpdm.DiameterDefinition.DiameterMINTop = assortment.MinTopDiameter.ToString();
            // Diameter classes are under bark when prices exclude bark, matching the
            // VolumeUnderBark value set below.
            cpdm.DiameterDefinition.DiameterClasses = new DiameterClassesType { DiameterUnderBark = !assortment.PriceIncludingBark, DiameterClassMAX = (assortment.MaxDiameter).ToString() };
            cpdm.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            cpdm.DiameterDefinition.DiameterClasses.DiameterClass = GetDiameterClasses(assortment.PriceMatrix);
            cpdm.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.DiameterClass;

            // Length classes come from the same price matrix as the diameter classes and the
            // matrix items, so the class counts match the matrix dimensions.
            cpdm.LengthDefinition = new LengthDefinitionType { modificationRestricted = false, LengthClass = GetLengthClasses(assortment.PriceMatrix), LengthClassMAX = assortment.MaxLength.ToString() };


            cpdm.LengthDistributionDefinition = new LengthDistributionDefinitionType { modificationRestricted = false };

            // Distribution types 1, 3 and 4 become Rank; every other value, including 0 and 2,
            // becomes DistributionPercent.
            switch (assortment.DistributionType)
            {
                case 1:
                case 3:
                case 4:
                    cpdm.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Rank;
                    break;

                default:
                    cpdm.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.DistributionPercent;
                    break;
            }

            cpdm.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            cpdm.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            cpdm.LengthDistributionDefinition.DistributionWithinProduct = assortment.DistributionWithinProduct;

            cpdm.LimitationDefinition = new LimitationDefinitionType();

            // Each listed limitation type chooses its category from LimitationAsVolume. Any type
            // not listed becomes Nolimitation.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    if (assortment.LimitationAsVolume)
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Diameter;
                    else
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Diameter;
                    break;

                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                    else
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                    break;

                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    else
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    break;

                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                    else
                        cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                    break;

                default:
                    cpdm.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }

            // Both stop actions are written as StopProduction; anything else becomes Noaction.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    cpdm.LimitationDefinition.LimitationResult = LimitationResultType.StopProduction;
                    break;

                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    cpdm.LimitationDefinition.LimitationResult = LimitationResultType.StopProduction;
                    break;

                default:
                    cpdm.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }

            // FreeCutType 1 sets manual free bucking, 2 sets top-log free bucking, and any other
            // value sets neither.
            cpdm.ManualFreeBuck = assortment.FreeCutType == 1;
            cpdm.TopLogFreeBuck = assortment.FreeCutType == 2;
            cpdm.ModificationDate = new ModificationDateType { Value = DateTime.Now };
            // Permitted grades come from the Quality bit field through
            // GetPermittedGradesDefinitions.
            cpdm.PermittedGradesDefinition = new PermittedGradesDefinitionType { modificationRestricted = false, PermittedGradeNumber = GetPermittedGradesDefinitions(assortment), GradeToleranceButt = (assortment.ToleraceAtQualityLimitRoot).ToString(), GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString() };
            cpdm.PriceDefinition = new PriceDefinitionType { modificationRestricted = false, VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.NearestUp };

            cpdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Procat;

            cpdm.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();
            // Price types not listed fall back to the Procat diameter category.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    cpdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Swedish;
                    break;

                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    cpdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Finnish;
                    break;

                default:
                    cpdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Procat;
                    break;
            }

            cpdm.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;

            // A bucking condition not listed leaves ProductCondition at its type default.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    cpdm.ProductCondition = ProductConditionType.Buckalways;
                    break;

                case BuckingConditions.Only_on_butt_log:
                    cpdm.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;

                case BuckingConditions.Never_on_butt_log:
                    cpdm.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            cpdm.ProductMatrixes = new ProductMatrixType
            {
                modificationRestrictedBuckingCriteria = false,
                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            prodDef.Item = cpdm;

            // Only the first product built for an id is recorded. The key equals the id text, so
            // the stored value is the same either way.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), prodDef.ProductKey);

            return prodDef;
        }

        /// <summary>
        /// Returns the next stem across all machines in order, one per call. When every machine is
        /// used up it returns null and resets the cursor, so the next call starts over at the first
        /// machine. GetStem can return null for a single stem it rejects; that null is passed on as
        /// it is, and the cursor still moves past the stem. Messages are added but never cleared
        /// here.
        /// </summary>
        public Stem GetNextStem()
        {
            // This message is added on every call while there are no machines.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }

            // This also ends the pass when the cursor already points past the last machine.
            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // A missing or empty stem array is only reported here. Such a machine is then skipped
            // just after.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
            }

            // Moves on to the next machine once the current one is used up, and past any following
            // machine with no stems.
            while (m_CurrentMachineIndex < m_HarvestedProduction.Machine.Length &&
                   (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null ||
                    m_CurrentStemIndex >= m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length))
            {
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
            }

            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { m_CurrentMachineIndex, m_FileName });
            }

            // The stem index is post-incremented so the next call gets the following stem. The
            // machine index is unchanged, so both array reads use the same machine.
            return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
        }

        /// <summary>
        /// Converts one file stem into a Stem. It returns null when the machine has no species
        /// groups, the stem's key matches no group, the key is null, the Item is null, or
        /// StemDiameters is missing; some of these cases also add a message. A stem whose Item is
        /// not single-tree processed comes back with only its number, species and StemIsOK set.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            int cnt1 = 0;
            Dictionary<string, int> cnt2 = new Dictionary<string, int>();
            if(machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, new object[] { m_CurrentMachineIndex, m_FileName });
                return null;
            }

            // Groups are looked up by exact key text. A stem whose key is written differently,
            // such as "01" against "1", is not found and is dropped without a message.
            SpeciesGroupDefinitionWithDetailsAndKeyType spcDef = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);
            if (spcDef == null)
                return null;


            // Gives each distinct group key its 0-based position in definition order: keys "1",
            // "2", "1", "3" give 1→0, 2→1, 3→2. That position becomes SpecieIndex.
            foreach (SpeciesGroupDefinitionWithDetailsAndKeyType spc in machine.SpeciesGroupDefinition)
            {
                if (!cnt2.ContainsKey(spc.SpeciesGroupKey))
                {
                    cnt2.Add(spc.SpeciesGroupKey, cnt1);
                    cnt1++;
                }
            }

            // The count advances here, before the later checks, so a stem rejected after this
            // point still uses up a number. The messages below report the already-incremented
            // count.
            Stem retVal = new Stem(m_StemCount++);
            retVal.StemIsOK = true;

            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, new object[] { m_StemCount, m_FileName });
                return null;
            }

            retVal.SpecieCode = spcDef.SpeciesGroupUserID.Value;
            retVal.SpecieIndex = cnt2[stemType.SpeciesGroupKey];

            if(stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, new object[] { m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName });
                retVal.StemIsOK = false;
                return null;
            }

            // Only single-tree processed stems are filled in any further.
            if (stemType.Item is SingleTreeProcessedStemType)
            {
                SingleTreeProcessedStemType item = (SingleTreeProcessedStemType)stemType.Item;

                // DBH and diameters are parsed with int.Parse under the current culture and heights
                // with decimal.Parse under the invariant culture. Non-integer or badly formed values throw rather than being
                // reported as messages.
                retVal.DBH = int.Parse(item.DBH);

                if (item.StemDiameters == null)
                    return null;

                // Only the stem's own species group is used. Bark type, VMR1/VMR2 and latitude are
                // all taken from that group.
                foreach (SpeciesGroupDefinitionWithDetailsAndKeyType sgd in machine.SpeciesGroupDefinition)
                {
                    if (sgd.BarkFunction?.Item != null && sgd.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (sgd.SpeciesGroupKey == stemType.SpeciesGroupKey)
                            retVal.SetBarktype((int)sgd.BarkFunction.barkFunctionCategory);

                        switch (sgd.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.Skogforsk2004Zacco:
                                retVal.VMR1 = (int)(((SwedishZaccoType)sgd.BarkFunction.Item).ConstantA *
                                              100);
                                retVal.VMR2 = (int)(((SwedishZaccoType)sgd.BarkFunction.Item).FactorB *
                                              10000);
                                break;

                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                if (((Skogforsk2004ScotsPineType)sgd.BarkFunction.Item).LatitudeSpecified)
                                    retVal.SetLatitude((int)((Skogforsk2004ScotsPineType)sgd.BarkFunction.Item).Latitude);

                                break;
                        }
                    }
                }

                // These checks run once per stem, so one file can add the same bark message for
                // every stem it holds.
                if (retVal.VMR1 == 0 && retVal.VMR2 == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, m_FileName);

                if (retVal.Barklat == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, m_FileName);

                if ((int)retVal.Barktype == 0)
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, m_FileName);

                // The heights are parsed after the bark checks, so a bad height throws after this
                // stem's messages have already been added.
                retVal.DiameterMeasuredEndHeight = decimal.Parse(item.StemDiameters.DiameterMeasuredEndHeight, CultureInfo.InvariantCulture);
                retVal.DiameterMeasuredStartHeight = decimal.Parse(item.StemDiameters.DiameterMeasuredStartHeight, CultureInfo.InvariantCulture);

                // StemHeight is the diameter count times 10, matching the 10-unit spacing written
                // by NewSingleTreeProcessedStemType: 150 values give 1500. The measured start and
                // end heights are not used for it.
                retVal.StemHeight = item.StemDiameters.DiameterValue.Length * 10;

                // An empty diameter list marks the stem as not OK but still returns it, with
                // StemHeight 0 and an empty profile.
                if(item.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, new object[] { m_StemCount, m_FileName });
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, new object[] { m_StemCount, m_FileName });
                    retVal.StemIsOK = false;
                }

                foreach (DiameterValueType d in item.StemDiameters.DiameterValue)
                {
                    retVal.DiameterPerDmOb.Add(int.Parse(d.Value));
                }

                // Each over-bark diameter is converted to an under-bark one using the stem's bark
                // settings. The reference diameter passed first is the value at index 10 when
                // there are more than 10 values, otherwise the last value; with 6 values it is
                // index 5. It is the same for every i.
                double[] arrResult = new double[retVal.DiameterPerDmOb.Count];
                for (int i = 0; i < retVal.DiameterPerDmOb.Count; i++)
                {
                    int lengthDm = retVal.DiameterPerDmOb.Count > 10 ? retVal.GetDiaPerDmOb(10) : retVal.GetDiaPerDmOb(retVal.DiameterPerDmOb.Count - 1);
                    arrResult[i] = (double)Stem.CalcDiaUnderBark(lengthDm, retVal.DiameterPerDmOb[i],
                        retVal.VMR1, retVal.VMR2, retVal.Barklat, retVal.StemHeight, retVal.Barktype);
                }
                retVal.SetStamProfilUb(arrResult);

                // Rebuilds grade ranges from the start positions. Starts 0, 300 and 900 on a 1500
                // stem give 0–300, 300–900 and 900–1500, the last ending at StemHeight. Grade
                // values that are not positive become 0.
                for (int i = 0; item.StemGrade != null && i < item.StemGrade.Length; i++)
                {
                    QualityRecord qRec = new QualityRecord();
                    qRec.start = int.Parse(item.StemGrade[i].GradeValue.gradeStartPosition);
                    if(int.Parse(item.StemGrade[i].GradeValue.Value) > 0)
                        qRec.quality = int.Parse(item.StemGrade[i].GradeValue.Value);
                    else
                        qRec.quality = 0;
                    qRec.end = i < item.StemGrade.Length - 1 ? int.Parse(item.StemGrade[i + 1].GradeValue.gradeStartPosition) : retVal.StemHeight;

                    retVal.QualityList.Add(qRec);
                }

                // UtfallMaskin1 is always replaced with a new Stockutfall, and logs are added to
                // it only when the file stem has some.
                retVal.UtfallMaskin1 = new Stockutfall();
                if (item.Log != null)
                {
                    // logFrom adds up the log lengths so each log gets its start and end along the
                    // stem: lengths 430 and 370 give 0–430 and 430–800.
                    int logFrom = 0;
                    foreach(LogHarvestedProductionType log in item.Log)
                    {
                        // The product key must be numeric text, because it is parsed into
                        // SortimentNyckel; the text is also kept as SortimentKod.
                        Log l = new Log
                        {
                            SortimentNyckel = int.Parse(log.ProductKey),
                            SortimentKod = log.ProductKey
                        };
                        
                        foreach(LogDiameterType ldt in log.LogMeasurement.LogDiameter)
                        {
                            // CalculatedDiameter is read as top diameter over bark and TopDiameter
                            // as top diameter under bark, matching how GetLogTypeList writes them.
                            // Other categories are ignored.
                            switch(ldt.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.CalculatedDiameter:
                                    l.TopDiaOb = int.Parse(ldt.Value);
                                    break;
                                case LogDiameterCategoryType.TopDiameter:
                                    l.TopDiaUb = int.Parse(ldt.Value);
                                    break;
                            }
                        }

                        // FysLangd is set here and again below from the cumulative positions; both
                        // give the same number.
                        l.FysLangd = l.Length = int.Parse(log.LogMeasurement.LogLength);
                        int t = logFrom;
                        logFrom = t + l.Length;

                        // Only the over-bark and under-bark volumes are read; the bark volume that
                        // GetLogTypeList also writes is skipped.
                        foreach(LogVolumeType logVol in log.LogVolume)
                        {
                            switch (logVol.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    l.VolM3fpb = logVol.Value;
                                    break;

                                case LogVolumeCategoryType.m3sub:
                                    l.VolM3fub = logVol.Value;
                                    break;
                            }
                        }

                        // Cutting reasons map to codes 0–7, the reverse of GetLogTypeList, and any
                        // other reason gives 9. Without a CuttingCategory, ForcedCut keeps
                        // whatever value the Log starts with.
                        if(log.CuttingCategory != null)
                        {
                            switch (log.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Manual:
                                    l.ForcedCut = 0;
                                    break;

                                case CuttingReasonType.DefectStop:
                                    l.ForcedCut = 1;
                                    break;

                                case CuttingReasonType.UpperPieceTooSmall:
                                    l.ForcedCut = 2;
                                    break;

                                case CuttingReasonType.Topbreak:
                                    l.ForcedCut = 3;
                                    break;

                                case CuttingReasonType.TopDiameter:
                                    l.ForcedCut = 4;
                                    break;

                                case CuttingReasonType.MachineTooShort:
                                    l.ForcedCut = 5;
                                    break;

                                case CuttingReasonType.ToppLogAtBranch:
                                    l.ForcedCut = 6;
                                    break;

                                case CuttingReasonType.HouNotOfTotalTree:
                                    l.ForcedCut = 7;
                                    break;

                                default:
                                    l.ForcedCut = 9;
                                    break;

                            }
                        }

                        l.Baskap = t;
                        l.Toppkap = logFrom;
                        l.FysLangd = logFrom - t;

                        retVal.UtfallMaskin1.AddLog(l);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reads all stems of one machine in a single call. It resets the GetNextStem cursor and
        /// clears all messages first, and resets the cursor again at the end, so a GetNextStem pass
        /// in progress starts over at the first machine. The list can contain null entries for
        /// stems that GetStem rejects.
        /// </summary>
        public List<Stem> GetStemList(int machineIndex)
        {
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;
            m_MessageList.ClearMessages();

            List<Stem> retList = new List<Stem>();

            // No machines gives null with a message, and an out-of-range index throws. A machine
            // without stems gives an empty list together with the missing-machine message.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
                return null;
            }

            MachineHarvestedProductionType machine;
            if (m_HarvestedProduction.Machine.Length > machineIndex)
                machine = m_HarvestedProduction.Machine[machineIndex];
            else
                throw (new Exception("Angiven maskin finns inte."));

            if (machine.Stem != null)
            {
                foreach (StemHarvestedProductionType stemType in machine.Stem)
                    retList.Add(GetStem(stemType, m_HarvestedProduction.Machine[machineIndex]));
            }
            else
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);

            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return retList;
        }
        #endregion

        #region private objects
        /// <summary>
        /// Builds one matrix item per cell, with the outer loop over lengths and the inner loop
        /// over diameters. So 3 lengths by 4 diameters give 12 items, ordered by length and then by
        /// diameter.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<ProductMatrixItemType> itemTypeList = new List<ProductMatrixItemType>();

            for (int x = 0; x < priceMatrix.NoLengths; x++)
            {
                for (int y = 0; y < priceMatrix.NoDiameters; y++)
                {
                    PriceMatrix.MatrixData d = priceMatrix.GetMatrixData(x, y);

                    ProductMatrixItemType item = new ProductMatrixItemType();
                    item.Price = d.Value.ToString();
                    // Limitation values of 0 and above are real limits with no bucking criterion;
                    // -1, -2 and -3 are criterion codes, written with limit 0. A value below -3
                    // gets limit 0 and leaves BuckingCriteria at its type default.
                    if (d.Limitation > -1)
                    {
                        item.Limitation = d.Limitation.ToString();
                        item.BuckingCriteria = BuckingCriteriaType.Nolimit;
                    }
                    else
                    {
                        item.Limitation = 0.ToString();

                        switch (d.Limitation)
                        {
                            case -1:
                                item.BuckingCriteria = BuckingCriteriaType.OnAndAbove;
                                break;

                            case -2:
                                item.BuckingCriteria = BuckingCriteriaType.OnlyAt;
                                break;

                            case -3:
                                item.BuckingCriteria = BuckingCriteriaType.NeverAt;
                                break;
                        }
                    }
                    item.Distribution = d.Distribution.ToString();
                    item.diameterClassLowerLimit = (priceMatrix.GetDiameter(y)).ToString();
                    item.lengthClassLowerLimit = (priceMatrix.GetLength(x)).ToString();

                    itemTypeList.Add(item);
                }
            }
            return itemTypeList.ToArray();
        }

        /// <summary>
        /// The first permitted grade is always "1". Then, reading the binary form of Quality from
        /// the lowest bit upward to the highest bit, each set bit adds its 1-based distance from
        /// the low end, except the lowest bit, whose "1" is already listed. Example: Quality 13 is
        /// binary 1101; bits 1, 3 and 4 from the right are set (bit 2 is 0), giving {"1","3","4"}.
        /// </summary>
        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // Quality 6 is binary 110. Its lowest bit is 0, yet "1" is still listed, and then 2
            // and 3 are added, giving {"1","2","3"}.
            char[] tb = Convert.ToString(assortment.Quality, 2).ToCharArray();

            List<string> qualityList = new List<string> { "1" };

            int dtbLength = tb.Length;

            int j = 0;
            // The loop runs down to index 0, so tb[0], the most significant '1' of a positive
            // value, is read as a grade too. For Quality 0 only "1" is returned.
            for (int i = (dtbLength - 1); i >= 0; i--)
            {
                j++;
                if (tb[i] == '1' && j > 1)
                    qualityList.Add(j.ToString());
            }

            return qualityList.ToArray();
        }

        /// <summary>
        /// One class per price-matrix diameter, holding only its lower limit; a matrix with no
        /// diameters gives an empty array.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            DiameterClassType[] diameterClasses = new DiameterClassType[priceMatrix.NoDiameters];

            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                diameterClasses[i] = new DiameterClassType();
                diameterClasses[i].DiameterClassLowerLimit = (priceMatrix.GetDiameter(i)).ToString();
            }

            return diameterClasses;
        }

        /// <summary>
        /// One class per matrix length, holding its lower limit and oversize margin.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            LengthClassType[] lengthClasses = new LengthClassType[priceMatrix.NoLengths];

            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                lengthClasses[i] = new LengthClassType();
                lengthClasses[i].LengthClassLowerLimit = (priceMatrix.GetLength(i)).ToString();
                lengthClasses[i].LengthClassMargin = (priceMatrix.GetLengthOversize(i)).ToString();
            }

            return lengthClasses;
        }

        /// <summary>
        /// Static, so product keys come from the static product key map filled by
        /// NewProductDefinitionMachineMachineHarvestedProductionType. An id not in the map is
        /// written as its own text, which is the same value because keys equal ids. Each log gets a
        /// 1-based LogKey in list order.
        /// </summary>
        static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<LogHarvestedProductionType> logs = new List<LogHarvestedProductionType>();
            for (int i = 0; i < logList.Count; i++)
            {
                Log item = logList[i];

                LogHarvestedProductionType thisLog = new LogHarvestedProductionType();
                thisLog.LogKey = (i + 1).ToString();

                if (m_ProductKeyDictionary.ContainsKey(item.SortimentNyckel.ToString()))
                    thisLog.ProductKey = m_ProductKeyDictionary[item.SortimentNyckel.ToString()];
                else
                    thisLog.ProductKey = item.SortimentNyckel.ToString();

                LogMeasurementType logmeas = new LogMeasurementType();

                System.Collections.Generic.List<LogDiameterType> logDiamType = new System.Collections.Generic.List<LogDiameterType>();

                // Both top diameters are always written, and GetStem reads them back by these
                // categories.
                LogDiameterType logDiam1 = new LogDiameterType { logDiameterCategory = LogDiameterCategoryType.CalculatedDiameter, Value = (item.TopDiaOb).ToString() };
                logDiamType.Add(logDiam1);
                LogDiameterType logDiam2 = new LogDiameterType { logDiameterCategory = LogDiameterCategoryType.TopDiameter, Value = (item.TopDiaUb).ToString() };
                logDiamType.Add(logDiam2);

                logmeas.LogDiameter = logDiamType.ToArray();
                // LogLength is the physical length FysLangd, which GetStem reads back into Length.
                logmeas.LogLength = (item.FysLangd).ToString();
                logmeas.logMeasurementCategory = LogMeasurementCategoryType.BucklingLength;

                thisLog.LogMeasurement = logmeas;

                List<LogVolumeType> logVolTypes = new List<LogVolumeType>();

                // Three volumes are written for each log, each rounded to 3 decimals, so 0.12345
                // becomes 0.123.
                LogVolumeType logVol = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sob,
                    logMeasurementCategory = LogMeasurementCategoryType.BucklingLength,
                    Value = Math.Round(item.VolM3fpb, 3)
                };
                logVolTypes.Add(logVol);

                logVol = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sub,
                    logMeasurementCategory = LogMeasurementCategoryType.BucklingLength,
                    Value = Math.Round(item.VolM3fub, 3)
                };
                logVolTypes.Add(logVol);

                logVol = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.BarkVolume,
                    logMeasurementCategory = LogMeasurementCategoryType.BucklingLength,
                    Value = Math.Round(item.BokVol, 3)
                };
                logVolTypes.Add(logVol);

                thisLog.LogVolume = logVolTypes.ToArray();

                // ForcedCut -1 and any code outside 0–7 are both written as an unknown reason, and
                // GetStem reads unknown back as 9, not -1.
                if (item.ForcedCut != -1)
                {
                    CuttingCategoryType cct = new CuttingCategoryType();
                    switch (item.ForcedCut)
                    {
                        case 0:
                            cct.CuttingReason = CuttingReasonType.Manual;
                            break;

                        case 1:
                            cct.CuttingReason = CuttingReasonType.DefectStop;
                            break;

                        case 2:
                            cct.CuttingReason = CuttingReasonType.UpperPieceTooSmall;
                            break;

                        case 3:
                            cct.CuttingReason = CuttingReasonType.Topbreak;
                            break;

                        case 4:
                            cct.CuttingReason = CuttingReasonType.TopDiameter;
                            break;

                        case 5:
                            cct.CuttingReason = CuttingReasonType.MachineTooShort;
                            break;

                        case 6:
                            cct.CuttingReason = CuttingReasonType.ToppLogAtBranch;
                            break;

                        case 7:
                            cct.CuttingReason = CuttingReasonType.HouNotOfTotalTree;
                            break;

                        default:
                            cct.CuttingReason = CuttingReasonType.UnknownCuttingReason;
                            break;
                    }

                    thisLog.CuttingCategory = cct;
                }
                else
                {
                    thisLog.CuttingCategory = new CuttingCategoryType { CuttingReason = CuttingReasonType.UnknownCuttingReason };
                }

                logs.Add(thisLog);
            }
            return logs.ToArray();
        }
        #endregion
    }
}
