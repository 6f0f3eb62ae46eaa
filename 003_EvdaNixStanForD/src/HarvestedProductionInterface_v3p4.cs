/*
 * Builds, loads, saves and reads StanForD 2010 harvested production messages in version 3.4
 * through the schema types, with one HarvestedProductionType per instance. The parameterless
 * constructor starts from a fresh header. The other constructor and the load methods replace the
 * message from a file or a stream. To build a message, machines are added first, then
 * AddAssortments turns assortments into species groups and product definitions. That step fills
 * two static dictionaries, which NewSingleTreeProcessedStemType and GetLogTypeList later read to
 * key stems and logs, so the order of calls matters. To read a message, GetNextStem walks the
 * stems of every machine using three cursor fields, or GetStemList converts one machine at once;
 * both log problems to the message list.
 */
using EvdaNix.Extensions;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Keeps one HarvestedProductionType as its state. Every method that takes a machineIndex
    /// indexes its Machine array, so that array must be non-null first, either from a load or from
    /// NumberOfMachines or AddMachine.
    /// </summary>
    public class HarvestedProductionInterface_v3p4
    {

        /// <summary>
        /// The message being built or read. After the filename constructor it stays null when the
        /// extension does not start with ".hpr", and members that touch it then throw
        /// NullReferenceException.
        /// </summary>
        private HarvestedProductionType m_HarvestedProduction;
        /// <summary>
        /// Set by each load method and passed to the message list so messages can name the source;
        /// saving does not change it.
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Starts from an empty message that has only the fixed header of
        /// InitHarvestedProductionHeader and no machines.
        /// </summary>
        public HarvestedProductionInterface_v3p4()
        {
            InitHarvestedProductionHeader();
        }
        /// <summary>
        /// Loads the message from disk instead of building a header, so every header field comes
        /// from the file.
        /// </summary>
        public HarvestedProductionInterface_v3p4(string filename)
        {
            LoadHarvestedProductionFile_v3p4(filename);
        }



        /// <summary>
        /// Use the current HarvestedProduction class to set and get data. May be a new instance or the current.
        /// </summary>
        /// <value>
        /// The harvested production.
        /// </value>
        public HarvestedProductionType HarvestedProduction
        {
            get => m_HarvestedProduction;
        }

        /// <summary>
        /// Holder för antal produktionsenheter som git i HPR
        /// </summary>
        /// <value>
        /// The number of machines.
        /// </value>
        public int NumberOfMachines
        {
            // Reports 0 while Machine is null, so a fresh instance has no machines.
            get
            {
                return m_HarvestedProduction.Machine?.Length ?? 0;
            }
            set
            {
                // Setting the count resizes Machine. From null it creates that many default
                // machines, a smaller value keeps the first entries, and a larger value appends
                // default machines through AddMachine. Example: with 3 machines, setting 1 keeps
                // Machine[0], and setting 5 afterwards appends four new ones. Setting the current
                // count changes nothing, and a negative value makes the array creation or copy
                // throw.
                if (m_HarvestedProduction.Machine == null)
                {
                    m_HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int machine = 0; machine < m_HarvestedProduction.Machine.Length; machine++)

                        m_HarvestedProduction.Machine[machine] = NewMachineHarvestedProductionType();
                }
                else if (m_HarvestedProduction.Machine.Length > value)
                {
                    MachineHarvestedProductionType[] machineType = new MachineHarvestedProductionType[value];
                    // Array.Copy keeps the first value entries in order, so the surviving machines
                    // keep their indexes and their stems.
                    Array.Copy(m_HarvestedProduction.Machine, machineType, value);
                    m_HarvestedProduction.Machine = machineType;
                }
                else
                {
                    // Each AddMachine call grows the array by exactly one, so the loop stops at
                    // value.
                    while (m_HarvestedProduction.Machine.Length < value)
                        AddMachine();
                }
            }
        }

        /// <summary>
        /// Collects problems found while reading stems. GetStemList clears it on each call, while
        /// GetNextStem only appends.
        /// </summary>
        private readonly StandForDNETMessageList m_MessageList = new StandForDNETMessageList();

        public List<StandForDNETMessage> Messages => m_MessageList.Messages;

        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Loads only extensions that start with ".hpr", which includes ".hprz". Any other
        /// extension leaves the current message as it was, and after the filename constructor that
        /// means null.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p4(string filename)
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
                // A failure in the extension check or in the load is replaced by a new Exception
                // that has no message and no inner exception.
                throw new Exception();
            }
        }

        /// <summary>
        /// The filename only chooses between the compressed and the plain read and is kept for
        /// messages; the data itself comes from the stream. Other extensions leave the current
        /// message unchanged.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p4(Stream data, string filename)
        {
            m_FileName = filename;
            // ".hprz" also starts with ".hpr", so the uncompressed load is only tried when the
            // compressed one did not match.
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
        /// Returns a status text instead of throwing in three cases: the fixed message for an empty
        /// or blank name, the exception text when Serialize fails, or the path followed by "
        /// skapad." on success. Errors from creating the directory or opening the file are thrown,
        /// because they occur outside the try block.
        /// </summary>
        public string SaveHarvestedProduction_v3p4(string filename)
        {
            // A null filename throws NullReferenceException at Trim before any other check.
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }

            // hpr
            if (Path.GetExtension(filename).ToLower() != ".hpr")
            {
                // The extension test ignores case, so "OUT.HPR" is kept as it is. Any other
                // extension is replaced, and a name without one gets it: "out.xml" and "out" both
                // become "out.hpr".
                filename = Path.ChangeExtension(filename, ".hpr");
            }

            // create directory if needed
            string directory = Path.GetDirectoryName(filename);
            // A bare file name has an empty directory part, so it is written to the current
            // directory and nothing is created.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // The version fields are overwritten on every save, so a loaded message of another
            // version is written out marked as 3.4.
            m_HarvestedProduction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010VersionEnum.V3P4);
            m_HarvestedProduction.version = "3.4"; ;

            XmlSerializer serializer = new XmlSerializer(m_HarvestedProduction.GetType());
            // The writer overwrites any existing file because append is false. The finally block
            // closes it even when serialization fails.
            StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Registers the xsi prefix so the serializer writes the XML Schema instance namespace
            // under that name.
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            try
            {
                serializer.Serialize(sw, m_HarvestedProduction, ns);
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                sw.Close();
            }

            return filename + " skapad.";
        }


        public string ValidationMessage { get; set; }

        /// <summary>
        /// Convert enums for Stanford requirements
        /// </summary>
        /// <returns>
        /// List of types from enums
        /// </returns>
        public List<MachineTypeObject_v3p4> GetMachineTypeObject()
        {
            // Builds a fresh list on each call. Its six display names map to five categories,
            // because "Skördare" and "Drivare" both give Harvester, so a category cannot be turned
            // back into a single name.
            return new List<MachineTypeObject_v3p4>()
            {
                new MachineTypeObject_v3p4() { Name="Skördare", value=MachineCategoryType.Harvester },
                new MachineTypeObject_v3p4() { Name="Skotare", value=MachineCategoryType.Forwarder },
                new MachineTypeObject_v3p4() { Name="Buntare", value=MachineCategoryType.Roadside_processor },
                new MachineTypeObject_v3p4() { Name="Drivare", value=MachineCategoryType.Harvester },
                new MachineTypeObject_v3p4() { Name="Markberedare", value=MachineCategoryType.Scarifier },
                new MachineTypeObject_v3p4() { Name="Annan", value=MachineCategoryType.Other }
            };
        }

        /// <summary>
        /// Appends one default machine and returns it so the caller can fill it in. The array is
        /// replaced by a copy one longer, so anyone still holding the old Machine array does not
        /// see the new entry.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            MachineHarvestedProductionType newMachine = NewMachineHarvestedProductionType();
            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = newMachine;
            }
            else
            {
                List<MachineHarvestedProductionType> mList = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                mList.Add(newMachine);
                m_HarvestedProduction.Machine = mList.ToArray();
            }
            return newMachine;
        }


        /// <summary>
        /// Builds a machine filled with simulation placeholder values. It has one object definition
        /// and one operator definition, and their keys "1" match the ObjectKey and OperatorKey that
        /// NewSingleTreeProcessedStemType writes on every stem.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            const string str_SimMachineID = "SimulationMachine";
            // MachineKey appends the local time to the prefix in the format yyyyMMddhhmmss, where
            // hh is the hour on the 12-hour clock.
            MachineHarvestedProductionType machine = new MachineHarvestedProductionType
            {
                MachineKey = str_SimMachineID + DateTime.Now.ToString("yyyyMMddhhmmss"),
                MachineUserID = new UserIDType() { Value = str_SimMachineID },
                MachineOwnerID = "SimulationMachineOwner",
                MachineApplicationVersion = "1",
                MachineBaseManufacturer = "1",
                MachineBaseModel = new MachineBaseModelType()
                {
                    Value = "1"
                },
                MachineOwner = new ContactInformationType(),
                LoggingContractor = new ContactInformationType(),
                ObjectDefinition = new ObjectDefinitionMachineType[1]
            };
            // Uses the same factory methods as the rest of the class, so machines from AddMachine
            // and from NumberOfMachines are built alike.
            machine.ObjectDefinition[0] = NewObjectDefinitionMachineType();
            machine.OperatorDefinition = new OperatorDefinitionType[1];
            machine.OperatorDefinition[0] = NewOperatorDefinitionType();

            return machine;
        }

        /// <summary>
        /// Returns coordinates holding empty latitude and longitude objects for the caller to fill.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            var coordinate = new CoordinatesType
            {
                Latitude = new LatitudeType(),
                Longitude = new LongitudeType()
            };
            return coordinate;
        }

        /// <summary>
        /// Static, so it is shared by all instances. It maps each assortment's SpecieCode to the
        /// group key given by the latest NewSpeciesGroupDefinitionMachineType call.
        /// NewProductDefinitionMachineMachineHarvestedProductionType and the static
        /// NewSingleTreeProcessedStemType both read it.
        /// </summary>
        static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Returns one species group per distinct SpecieCode. It rebuilds the static key
        /// dictionary, which drops the mapping left by any earlier call, including one made for
        /// another machine or another instance.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<SpeciesGroupDefinitionWithDetailsAndKeyType> speciesGroupList = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            // The first pass numbers the codes from 1 in the order they first appear. Example:
            // codes "20", "10", "20", "30" give "20"→"1", "10"→"2" and "30"→"3". A null SpecieCode
            // makes ContainsKey throw ArgumentNullException.
            int counter = 1;
            foreach (Assortment assortment in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
                {
                    m_SpecieGroupKeyDictionary.Add(assortment.SpecieCode, counter.ToString());
                    counter++;
                }
            }
            // Counter is reset to 0 and never incremented; an assortment with an empty
            // SpecieCode also gets its group key from the dictionary.
            counter = 0;
            foreach (Assortment assortment in assortmentList)
            {
                // The second pass keeps only the first assortment of each code, so that assortment
                // alone supplies the group's name, bark function and parameters. In the example
                // above, three groups are created, keyed "1", "2" and "3".
                if (speciesGroupList.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[assortment.SpecieCode]) == null)
                {
                    SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroup = new SpeciesGroupDefinitionWithDetailsAndKeyType()
                    {
                        SpeciesGroupModificationDate = new ModificationDateType() { Value = DateTime.Now }
                    };
                    speciesGroup.SpeciesGroupKey = assortment.SpecieCode != ""
                        ? m_SpecieGroupKeyDictionary[assortment.SpecieCode]
                        : m_SpecieGroupKeyDictionary[assortment.SpecieCode];
                    speciesGroup.SpeciesGroupName = assortment.SpecieName;
                    speciesGroup.SpeciesGroupUserID = new UserIDType();
                    // The user ID holds the species code, or the species name when the code is
                    // empty. GetStem later copies this value into Stem.SpecieCode.
                    if (assortment.SpecieCode != "")
                    {
                        speciesGroup.SpeciesGroupUserID.Value = assortment.SpecieCode;
                    }
                    else
                    {
                        speciesGroup.SpeciesGroupUserID.Value = assortment.SpecieName;
                    }
                    // Every group gets the same DBH height of 120, whatever the assortment holds.
                    speciesGroup.DBHHeight = new DBHHeightType() { Value = 120.ToString() };
                    speciesGroup.BarkFunction = new BarkFunctionType();
                    // German, None and Skogforsk2004NorwaySpruce write only a category. Scots pine
                    // also adds the latitude, and Zacco adds its two parameters. Any other value
                    // becomes Unknown.
                    switch (assortment.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Bark;
                            break;
                        case BarkFunctionCategory.None:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Unknown;
                            break;
                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;
                        case BarkFunctionCategory.Skogforsk2004ScotsPine:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // Latitude is marked as specified so the serializer writes it. GetStem
                            // reads it back only when LatitudeSpecified is true.
                            speciesGroup.BarkFunction.Item = new Skogforsk2004ScotsPineType() { Latitude = assortment.Barklat, LatitudeSpecified = true };
                            break;
                        case BarkFunctionCategory.SwedishZacco:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                            // The Zacco parameters are scaled from BarkPar at the assortment's
                            // SpeciesIndex: par1 / 100 and par2 / 10000. Example: par1 150 and
                            // par2 2500 give ConstantA 1.5 and FactorB 0.25, and GetStem
                            // multiplies these back to VMR1 150 and VMR2 2500.
                            speciesGroup.BarkFunction.Item = new SwedishZaccoType()
                            {
                                ConstantA = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par1 / 100,
                                FactorB = (decimal)assortment.BarkPar[assortment.SpeciesIndex].par2 / 10000
                            };
                            break;
                        default:
                            speciesGroup.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Unknown;
                            break;
                    }

                    speciesGroupList.Add(speciesGroup);
                }
            }
            return speciesGroupList.ToArray();
        }

        /// <summary>
        /// Creates a single default operator whose key "1" is the OperatorKey set on every stem
        /// built by NewSingleTreeProcessedStemType.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            OperatorDefinitionType newType = new OperatorDefinitionType
            {
                ContactInformation = new ContactInformationType(),
                OperatorUserID = new UserIDType(),
                OperatorKey = "1"
            };

            newType.OperatorUserID.Value = "SimOperator";
            return newType;
        }


        /// <summary>
        /// Creates a single default object with key "1", which matches every built stem. StartDate
        /// takes the local time at creation, and ForestCertification holds one null slot.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            ObjectDefinitionMachineType objectDefMach = new ObjectDefinitionMachineType()
            {
                ContractNumber = new ContractNumberType(),
                ForestCertification = new ForestCertificationType[1],
                LoggingForm = new LoggingFormType(),
                ObjectUserID = new UserIDType(),
                RealEstateIDObject = new RealEstateIDObjectType(),
                StartDate = DateTime.Now,
                ObjectKey = "1"
            };
            return objectDefMach;
        }

        /// <summary>
        /// Returns an extension with one null XmlElement slot for the caller to fill.
        /// </summary>
        public ExtensionType NewExtensionType()
        {
            ExtensionType extType = new ExtensionType
            {
                Any = new XmlElement[1]
            };
            return extType;
        }


        /// <summary>
        /// Creates a sub-object holding empty logging form, real-estate ID and user ID objects; no
        /// key is set here.
        /// </summary>
        public SubObjectDefinitionMachineType NewSubObjectDefinitionMachineType()
        {
            SubObjectDefinitionMachineType subObjMachine = new SubObjectDefinitionMachineType
            {
                LoggingForm = new LoggingFormType(),
                RealEstateIDSubObject = new RealEstateIDObjectType(),
                SubObjectUserID = new UserIDType()
            };
            return subObjMachine;
        }

        /// <summary>
        /// Initialization for Harvested production header. 
        /// Sets fixed properties for Swedish message in version 3.4
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            // Replaces the whole message and drops any machines. It fixes the units that give
            // meaning to every number written later: ha, mm, cm, kg and m3.
            m_HarvestedProduction = new HarvestedProductionType()
            {
                messageType = MessageCategoryType.HarvestedProduction,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.4",
                versionDate = new DateTime(2017, 2, 6)
            };

            // The creation and modification dates both take the local time at which the header is
            // made.
            MessageHeaderType mh = new MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType { Value = DateTime.Now }
            };

            mh.ApplicationVersionCreated = "StanForDNET";
            mh.ApplicationVersionModified = "";
            // The country code is written with the ISO 3166 category. countryCodeCategorySpecified
            // must be true for the serializer to write that category.
            mh.CountryCode = new CountryCodeType
            {
                Value = 752.ToString(),
                countryCodeCategory = CountryCodeCategoryType.ISO3166,
                countryCodeCategorySpecified = true
            };

            m_HarvestedProduction.HarvestedProductionHeader = mh;
        }

        /// <summary>
        /// Static converter from a computed stem and its bucking outcome to an HPR stem. It reads
        /// the static species key dictionary, so NewSpeciesGroupDefinitionMachineType must already
        /// have run for the same assortments. A specieId with no entry is written as its own text,
        /// so specieId 3 gives key "3".
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall, int specieId)
        {
            StemHarvestedProductionType stctype;
            // StemKey and StemNumber both hold Stamnummer as text.
            stctype = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };
            if (m_SpecieGroupKeyDictionary.ContainsKey(specieId.ToString()))
            {
                stctype.SpeciesGroupKey = m_SpecieGroupKeyDictionary[specieId.ToString()];
            }
            else
            {
                stctype.SpeciesGroupKey = specieId.ToString();
            }
            stctype.ObjectKey = "1";
            stctype.OperatorKey = "1";
            stctype.StemNumber = stem.Stamnummer.ToString();
            stctype.ProcessingCategory = ProcessingCategoryType.Mainline_harvesting;

            SingleTreeProcessedStemType sts = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(),
                ReferenceDiameter = new ReferenceDiameterType
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };
            List<StemGradeType> gradeTypes = new List<StemGradeType>();

            // Each quality record becomes one grade, with a negative start clamped to 0, so a
            // start of -5 is written as "0". The record's end is not written, because GetStem
            // rebuilds it from the next grade's start.
            foreach (QualityRecord qRec in stem.QualityList)
            {
                StemGradeType gra = new StemGradeType();
                GradeValueType gtyp = new GradeValueType
                {
                    gradeStartPosition = Math.Max(qRec.start, 0).ToString(),
                    Value = qRec.quality.ToString()
                };
                gra.GradeValue = gtyp;
                gradeTypes.Add(gra);
            }
            sts.StemGrade = gradeTypes.ToArray();
            // When there are no per-dm diameters, no StemDiameters element is written, and GetStem
            // returns null for that stem when it is read back.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                StemDiametersType sdt = new StemDiametersType
                {
                    DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString(),
                    DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString(),
                    diameterCategory = DiameterCategoryType.OvBDiameters,
                    DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count]
                };

                // Diameter i is placed at position i * 10, giving 0, 10, 20 and so on. GetStem
                // recovers the stem height as the count times 10. Example: 25 values cover
                // positions 0 to 240 and give a height of 250.
                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    sdt.DiameterValue[i] = new DiameterValueType()
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (i * 10).ToString(),
                        diameterMeasurementCategory = DiameterMeasurementCategory.MeasuredByHarvester
                    };
                }
                sts.StemDiameters = sdt;
            }

            var logList = new List<Log>();
            // Logs are taken by index in bucking order, and this order sets the LogKey numbers in
            // GetLogTypeList.
            for (int l = 0; l < utfall.NrOfLogs; l++)
            {
                logList.Add(utfall.GetLog(l));
            }

            sts.Log = GetLogTypeList(logList);
            stctype.Item = sts;
            return stctype;
        }


        /// <summary>
        /// Appends one stem to an existing machine by copying the whole array. StemList together
        /// with FinalizeStems builds the array once instead. An index past the end throws a plain
        /// Exception.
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
                List<StemHarvestedProductionType> stemTypeList =
                    new List<StemHarvestedProductionType>(machine.Stem) { stemType };
                machine.Stem = stemTypeList.ToArray();
            }
        }

        /// <summary>
        /// Buffers stems until FinalizeStems runs. It is created empty on first read and can be
        /// replaced through the setter.
        /// </summary>
        List<StemHarvestedProductionType> m_StemList;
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
        /// Writes the buffer to machine 0 only, replacing that machine's Stem array instead of
        /// appending, so Machine must hold at least one machine. The buffer is not cleared, so a
        /// later call writes the same stems again along with any new ones.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// Species groups are rebuilt first, because AddAssortment reads the key dictionary they
        /// fill. An assortment whose AssortmentId already appears as a product user ID on this
        /// machine is skipped. So is a repeated id within the list, because its first copy has been
        /// added by then.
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
                // The duplicate check looks at the products of machineIndex, where adding goes.
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
                else if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition.FirstOrDefault(x =>
                             (x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductUserID.Value == assortment.AssortmentId.ToString()) == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
            }

        }

        /// <summary>
        /// Replaces the machine's whole species group list; groups from earlier calls are not
        /// merged in.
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
        /// Appends without checking for duplicates, unlike AddAssortments. Called on its own, it
        /// uses whatever species key dictionary the last group build left and falls back to the raw
        /// SpecieCode as the key.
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
                List<ProductDefinitionMachineHarvestedProductionType> productDefList =
                    new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition)
                    {
                        NewProductDefinitionMachineMachineHarvestedProductionType(assortment)
                    };
                machine.ProductDefinition = productDefList.ToArray();
            }


        }



        #region Assortment

        /// <summary>
        /// Maps one assortment to a classified product definition. ProductKey and ProductUserID are
        /// both the AssortmentId as text, and the id is registered in the static product key
        /// dictionary that GetLogTypeList uses to key logs.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType
            NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            ProductDefinitionMachineHarvestedProductionType assortmentDef = new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = assortment.AssortmentId.ToString()
            };

            ClassifiedProductDefinitionMachineHarvestedProductionType classAssortmentDef = new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = assortment.AssortmentName,
                ProductInfo = new InfoType() { Value = assortment.AssortmentCode },
                ProductGroupName = assortment.ProductGroupName,
                ProductUserID = new UserIDType() { Value = assortment.AssortmentId.ToString() },
                ProductClass = assortment.ProductClass
            };
            // The key comes from the static dictionary, so it matches the SpeciesGroupKey of the
            // groups built by the last NewSpeciesGroupDefinitionMachineType call.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode))
            {
                classAssortmentDef.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode];
            }
            else
            {
                classAssortmentDef.SpeciesGroupKey = assortment.SpecieCode;
            }

            classAssortmentDef.CuttingWindowDefinition = new CuttingWindowDefinitionType()
            {
                LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(),
                UpperLengthLimit = assortment.CutWindowUpperLimit.ToString()
            };
            classAssortmentDef.DiameterDefinition = new DiameterDefinitionType() { modificationRestricted = false };
            // A MaxRootDiameter of 0 is written as 900; any other value is written as it is.
            classAssortmentDef.DiameterDefinition.DiameterMAXButt = assortment.MaxRootDiameter == 0
                ? 900.ToString()
                : assortment.MaxRootDiameter.ToString();
            classAssortmentDef.DiameterDefinition.DiameterMINTop = assortment.MinTopDiameter.ToString();
            // DiameterUnderBark here and VolumeUnderBark further down are both the negation of
            // PriceIncludingBark, so diameters and volumes use the same bark state.
            classAssortmentDef.DiameterDefinition.DiameterClasses = new DiameterClassesType
            {
                DiameterUnderBark = !assortment.PriceIncludingBark,
                DiameterClassMAX = assortment.MaxDiameter.ToString()
            };
            classAssortmentDef.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            // The diameter classes and the length classes below hold one entry per price matrix
            // column and row. Their lower limits are the same ones NewProductMatrixItem writes on
            // each cell.
            classAssortmentDef.DiameterDefinition.DiameterClasses.DiameterClass =
                GetDiameterClasses(assortment.PriceMatrix);
            classAssortmentDef.DiameterDefinition.DiameterClasses.diameterClassCategory =
                DiameterClassCategoryType.Equidistant;
            classAssortmentDef.LengthDefinition = new LengthDefinitionType
            {
                modificationRestricted = false,
                LengthClass = GetLengthClasses(assortment.PriceMatrix),
                LengthClassMAX = assortment.MaxLength.ToString()
            };
            classAssortmentDef.LengthDistributionDefinition = new LengthDistributionDefinitionType { modificationRestricted = false };
            // DistributionType 1, 3 and 4 give Pseudo; every other value, including 0 and 2, gives
            // Real.
            switch (assortment.DistributionType)
            {
                case 1:
                case 3:
                case 4:
                    classAssortmentDef.LengthDistributionDefinition.DistributionCategory =
                        DistributionCategoryType.Pseudo;
                    break;
                default:
                    classAssortmentDef.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.Real;
                    break;
            }
            // The maximum deviation is cast to decimal for the schema field; the distribution
            // flags are copied as they are.
            classAssortmentDef.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            classAssortmentDef.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            classAssortmentDef.LengthDistributionDefinition.DistributionWithinProduct =
                assortment.DistributionWithinProduct;
            classAssortmentDef.LimitationDefinition = new LimitationDefinitionType();
            // LimitationType chooses what is limited and LimitationAsVolume chooses volume or
            // count, which gives eight categories. Any other type becomes Unknown.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:
                    if (assortment.LimitationAsVolume)
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Volumeperdiameterclassperproduct;
                    }
                    else
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Numberperdiameterclassperproduct;
                    }
                    break;
                case LimitationType.InLengthClass:
                    if (assortment.LimitationAsVolume)
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Volumeperlengthclassperproduct;
                    }
                    else
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Numberperlengthclassperproduct;
                    }
                    break;
                case LimitationType.PerCell:
                    if (assortment.LimitationAsVolume)
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    }
                    else
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    }
                    break;
                case LimitationType.Total:
                    if (assortment.LimitationAsVolume)
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Totalvolumem3perproduct;
                    }
                    else
                    {
                        classAssortmentDef.LimitationDefinition.LimitationCategory =
                            LimitationCategoryType.Totalnumberquantityperproduct;
                    }
                    break;
                default:
                    classAssortmentDef.LimitationDefinition.LimitationCategory = LimitationCategoryType.Unknown;
                    break;
            }

            // Both stop actions give Stop, and every other action gives Mark.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    classAssortmentDef.LimitationDefinition.LimitationResult = LimitationResultType.Stop;
                    break;
                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    classAssortmentDef.LimitationDefinition.LimitationResult = LimitationResultType.Stop;
                    break;
                default:
                    classAssortmentDef.LimitationDefinition.LimitationResult = LimitationResultType.Mark;
                    break;
            }
            // FreeCutType 1 sets ManualFreeBuck and 2 sets TopLogFreeBuck; any other value leaves
            // both false.
            classAssortmentDef.ManualFreeBuck = assortment.FreeCutType == 1;
            classAssortmentDef.TopLogFreeBuck = assortment.FreeCutType == 2;
            classAssortmentDef.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
            classAssortmentDef.PermittedGradesDefinition = new PermittedGradesDefinitionType()
            {
                modificationRestricted = false,
                PermittedGradeNumber = GetPermittedGradesDefinitions(assortment),
                GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(),
                GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString()
            };
            // No volume diameter adjustment and no volume length category are written, whatever
            // the assortment holds.
            classAssortmentDef.PriceDefinition = new PriceDefinitionType
            {
                modificationRestricted = false,
                VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.None
            };
            int volType = (int)assortment.VolumeType;
            classAssortmentDef.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.None;

            classAssortmentDef.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();
            // m3sEST gives the top diameter, the four listed price types give the mid diameter,
            // and every other price type gives the butt diameter.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    classAssortmentDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                    break;
                case PriceTypes.m3toDE:
                case PriceTypes.m3miDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                    classAssortmentDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                    break;
                default:
                    classAssortmentDef.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Butt;
                    break;
            }

            classAssortmentDef.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;
            // A bucking condition other than the three listed leaves ProductCondition at its
            // default value.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    classAssortmentDef.ProductCondition = ProductConditionType.Normal;
                    break;
                case BuckingConditions.Only_on_butt_log:
                    classAssortmentDef.ProductCondition = ProductConditionType.Butt;
                    break;
                case BuckingConditions.Never_on_butt_log:
                    classAssortmentDef.ProductCondition = ProductConditionType.Butt;
                    break;
            }
            // The matrix items come from the same price matrix as the diameter and length classes
            // above, so cells line up with those classes.
            classAssortmentDef.ProductMatrixes = new ProductMatrixType()
            {
                modificationRestrictedBuckingCriteria = false,
                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            assortmentDef.Item = classAssortmentDef;

            // The first registration wins. The dictionary is static and nothing in this class
            // clears it, so an AssortmentId seen by any instance keeps its first product key,
            // which equals the id text.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
            {
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), assortmentDef.ProductKey);
            }

            return assortmentDef;
        }

        #endregion


        /// <summary>
        /// Iterates over all stems of all machines. Each call returns the next stem and advances
        /// the cursor fields; at the end it returns null and resets them, so the next call starts
        /// over. GetStem can also return null for a rejected stem, so null alone does not mark the
        /// end.
        /// </summary>
        public Stem GetNextStem()
        {
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }
            // Past the last machine, or when there are no machines, the cursors are reset and null
            // is returned.
            if (m_HarvestedProduction.Machine == null || m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }
            // An empty or missing stem array on the current machine is reported before the move to
            // the next machine below.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
            }
            // When the current machine has run out of stems or has none, move to the next
            // machine.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_CurrentStemIndex >= (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length))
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
            // Each further empty machine in a row is reported and skipped through one level of
            // recursion.
            if (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null || m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
                return GetNextStem();
            }
            // The postfix increment returns the current stem and leaves the cursor on the next
            // one. Example: if machine 0 holds 2 stems, two calls return stems 0 and 1, and the
            // third call moves to machine 1.
            return GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++], m_HarvestedProduction.Machine[m_CurrentMachineIndex]);
        }

        /// <summary>
        /// Turns one HPR stem into a Stem. It returns null when the machine has no species groups,
        /// the stem's key matches no group, the stem has no item, or a single-tree stem lacks
        /// diameters.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            int specieCounter = 0;
            var speciesGroupByIndex = new Dictionary<string, int>();
            if (machine.SpeciesGroupDefinition == null || machine.SpeciesGroupDefinition.Length == 0)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, m_CurrentMachineIndex, m_FileName);
                return null;
            }
            SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroup = machine.SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == stemType.SpeciesGroupKey);
            if (speciesGroup == null)
            {
                return null;
            }
            // The species index is the 0-based position of each distinct group key in the
            // machine's list. Example: groups keyed "1", "2", "3" get indexes 0, 1 and 2, and a
            // repeated key keeps its first index.
            foreach (SpeciesGroupDefinitionWithDetailsAndKeyType speciesGroupDef in machine.SpeciesGroupDefinition)
            {
                if (!speciesGroupByIndex.ContainsKey(speciesGroupDef.SpeciesGroupKey))
                {
                    speciesGroupByIndex.Add(speciesGroupDef.SpeciesGroupKey, specieCounter++);
                }
            }

            // m_StemCount advances as soon as the species group is found, so stems rejected after
            // this point still use up a number.
            Stem aStem = new Stem(m_StemCount++)
            {
                StemIsOK = true
            };
            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, m_StemCount, m_FileName);
                return null;
            }
            // The species code is the group's user ID, so a code written by
            // NewSpeciesGroupDefinitionMachineType is read back unchanged.
            aStem.SpecieCode = speciesGroup.SpeciesGroupUserID.Value;
            aStem.SpecieIndex = speciesGroupByIndex[stemType.SpeciesGroupKey];

            //Läs stam
            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName);
                aStem.StemIsOK = false;
                return null;
            }

            // A stem whose item is of another type is returned with only its number and species
            // set.
            if (stemType.Item is SingleTreeProcessedStemType stemItem)
            {
                // int.Parse uses the current culture and throws on a DBH that is not an integer;
                // the same applies to every field parsed below.
                aStem.DBH = int.Parse(stemItem.DBH);

                if (stemItem.StemDiameters == null)
                {
                    return null;
                }
                // Only the species group belonging to this stem is used, so the bark type,
                // VMR1/VMR2 and latitude all come from this stem's own group.
                foreach (SpeciesGroupDefinitionWithDetailsAndKeyType definition in machine.SpeciesGroupDefinition)
                {
                    if (definition.BarkFunction?.Item != null && definition.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (definition.SpeciesGroupKey == stemType.SpeciesGroupKey)
                        {
                            aStem.SetBarktype((int)definition.BarkFunction.barkFunctionCategory);
                        }
                        switch (definition.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:
                                {
                                    // This reverses the scaling in
                                    // NewSpeciesGroupDefinitionMachineType, and the cast to int
                                    // truncates, so a ConstantA of 1.505 gives 150.
                                    aStem.VMR1 = (int)(((SwedishZaccoType)definition.BarkFunction.Item).ConstantA * 100);
                                    aStem.VMR2 = (int)(((SwedishZaccoType)definition.BarkFunction.Item).FactorB * 10000);
                                    break;
                                }
                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                                {
                                    if (((Skogforsk2004ScotsPineType)definition.BarkFunction.Item).LatitudeSpecified)
                                    {
                                        aStem.SetLatitude((int)((Skogforsk2004ScotsPineType)definition.BarkFunction.Item).Latitude);
                                    }
                                    break;
                                }
                        }
                    }
                }

                // The three checks below report missing bark data but do not reject the stem,
                // which is still returned.
                if (aStem.VMR1 == 0 && aStem.VMR2 == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, m_FileName);
                }
                if (aStem.Barklat == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, m_FileName);
                }
                if (aStem.Barktype == BarkFunctionCategory.None)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, m_FileName);
                }
                // Both heights are parsed as decimal with the current culture.
                aStem.DiameterMeasuredEndHeight = decimal.Parse(stemItem.StemDiameters.DiameterMeasuredEndHeight);
                aStem.DiameterMeasuredStartHeight = decimal.Parse(stemItem.StemDiameters.DiameterMeasuredStartHeight);
                // The height is ten times the number of diameter values, matching the steps of 10
                // written by NewSingleTreeProcessedStemType. An empty list gives a height of 0 and
                // marks the stem as not OK, but the stem is still returned.
                aStem.StemHeight = stemItem.StemDiameters.DiameterValue.Length * 10;
                if (stemItem.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, m_StemCount, m_FileName);
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, m_StemCount, m_FileName);
                    aStem.StemIsOK = false;
                }
                foreach (var value in stemItem.StemDiameters.DiameterValue)
                {
                    aStem.DiameterPerDmOb.Add(int.Parse(value.Value));
                }

                // Every value in the under-bark profile uses the same base diameter: index 10 when
                // there are more than ten values, otherwise the last index. Example: 8 values use
                // GetDiaPerDmOb(7), and 25 values use GetDiaPerDmOb(10).
                double[] ub = new double[aStem.DiameterPerDmOb.Count];
                for (int idx = 0; idx < aStem.DiameterPerDmOb.Count; idx++)
                {
                    int baseDiameter = aStem.DiameterPerDmOb.Count > 10 ? aStem.GetDiaPerDmOb(10) : aStem.GetDiaPerDmOb(aStem.DiameterPerDmOb.Count - 1);
                    ub[idx] = (double)Stem.CalcDiaUnderBark(baseDiameter, aStem.DiameterPerDmOb[idx],
                        aStem.VMR1, aStem.VMR2, (decimal)aStem.Barklat,
                        aStem.StemHeight, aStem.Barktype
                        );
                }
                aStem.SetStamProfilUb(ub);

                // Each grade ends where the next one starts, and the last ends at the stem height.
                // Example: starts 0 and 300 on a height of 500 give records 0 to 300 and 300 to
                // 500. A grade of 0 or below is stored as 0.
                for (int i = 0; i < (stemItem.StemGrade?.Length ?? 0); i++)
                {
                    QualityRecord record = new QualityRecord
                    {
                        start = int.Parse(stemItem.StemGrade[i].GradeValue.gradeStartPosition)
                    };
                    if (int.Parse(stemItem.StemGrade[i].GradeValue.Value) > 0)
                    {
                        record.quality = int.Parse(stemItem.StemGrade[i].GradeValue.Value);
                    }
                    else
                    {
                        record.quality = 0;
                    }

                    record.end = i < stemItem.StemGrade.Length - 1
                        ? int.Parse(stemItem.StemGrade[i + 1].GradeValue.gradeStartPosition)
                        : aStem.StemHeight;
                    aStem.QualityList.Add(record);
                }

                //Läs sortlista
                aStem.UtfallMaskin1 = new Stockutfall();
                if (stemItem.Log != null)
                {
                    int endPosition = 0;
                    foreach (var logType in stemItem.Log)
                    {
                        // SortimentNyckel is parsed from the product key, so a product key that is
                        // not numeric throws; SortimentKod keeps the text.
                        Log log = new Log
                        {
                            SortimentNyckel = int.Parse(logType.ProductKey),
                            SortimentKod = logType.ProductKey
                        };

                        // Only the top diameters over and under bark are read, and other
                        // categories are ignored. LogMeasurement and its LogDiameter must be
                        // present, as must LogVolume below.
                        foreach (var logDiam in logType.LogMeasurement.LogDiameter)
                        {
                            switch (logDiam.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topob:
                                    log.TopDiaOb = int.Parse(logDiam.Value);
                                    break;
                                case LogDiameterCategoryType.Topub:
                                    log.TopDiaUb = int.Parse(logDiam.Value);
                                    break;
                            }
                        }
                        // Length and FysLangd both start from the measured log length; FysLangd is
                        // set again below from the cut positions, to the same value.
                        log.Length = log.FysLangd = int.Parse(logType.LogMeasurement.LogLength);

                        // Logs are laid end to end from position 0, so each log's butt cut is the
                        // previous log's top cut. Example: lengths 430 and 370 give cuts 0 to 430
                        // and 430 to 800.
                        int startPosition = endPosition;
                        endPosition += log.Length;

                        // Only the m3sob and m3sub volumes are read; the undefined-category volume
                        // written by GetLogTypeList is ignored.
                        foreach (var logVolume in logType.LogVolume)
                        {
                            switch (logVolume.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.m3sob:
                                    log.VolM3fpb = logVolume.Value;
                                    break;
                                case LogVolumeCategoryType.m3sub:
                                    log.VolM3fub = logVolume.Value;
                                    break;
                            }
                        }

                        // Cutting reasons map back to the codes 0 to 7 that GetLogTypeList writes,
                        // and any other reason becomes 9, which GetLogTypeList writes back as
                        // Unknown. Without a cutting category, ForcedCut keeps the value a new Log
                        // starts with.
                        if (logType.CuttingCategory != null)
                        {
                            switch (logType.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Mandatory:
                                    log.ForcedCut = 0;
                                    break;
                                case CuttingReasonType.Product_definition:
                                    log.ForcedCut = 1;
                                    break;
                                case CuttingReasonType.Tjosting:
                                    log.ForcedCut = 2;
                                    break;
                                case CuttingReasonType.Scale:
                                    log.ForcedCut = 3;
                                    break;
                                case CuttingReasonType.Metal:
                                    log.ForcedCut = 4;
                                    break;
                                case CuttingReasonType.Sweep:
                                    log.ForcedCut = 5;
                                    break;
                                case CuttingReasonType.Fork:
                                    log.ForcedCut = 6;
                                    break;
                                case CuttingReasonType.Live_branch:
                                    log.ForcedCut = 7;
                                    break;
                                default:
                                    log.ForcedCut = 9;
                                    break;
                            }
                        }
                        log.Baskap = startPosition;
                        log.Toppkap = endPosition;
                        log.FysLangd = endPosition - startPosition;
                        aStem.UtfallMaskin1.AddLog(log);
                    }
                }


            }
            return aStem;
        }

        /// <summary>
        /// Static and shared by all instances. It maps AssortmentId text to a product key, is
        /// filled by NewProductDefinitionMachineMachineHarvestedProductionType, and is read by
        /// GetLogTypeList.
        /// </summary>
        private static readonly Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// The cursor fields of GetNextStem hold the machine index, the stem index within that
        /// machine, and the running number given to each new Stem. GetStemList and the end of
        /// iteration reset all three.
        /// </summary>
        private int m_CurrentMachineIndex;
        private int m_CurrentStemIndex;
        private int m_StemCount;

        /// <summary>
        /// Resets the cursors, clears the messages and then reads every stem of one machine. The
        /// list has one entry per HPR stem, with null for each stem GetStem rejects. A null Machine
        /// array returns null, and an index past the end throws.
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
                // The missing-machine message is also used when the chosen machine has no stems,
                // and an empty list is returned.
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }
            // The cursors are reset again, so a following GetNextStem starts from the first
            // machine.
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;
            return stemList;
        }

        /// <summary>
        /// Builds one item per price matrix cell, with lengths in the outer loop. With 3 lengths
        /// and 4 diameters there are 12 items, and cell (l, d) lands at index l * 4 + d.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<ProductMatrixItemType> matrix = new List<ProductMatrixItemType>();
            for (int l = 0; l < priceMatrix.NoLengths; l++)
            {
                for (int d = 0; d < priceMatrix.NoDiameters; d++)
                {
                    PriceMatrix.MatrixData md = priceMatrix.GetMatrixData(l, d);
                    ProductMatrixItemType pmit = new ProductMatrixItemType()
                    {
                        Price = md.Value.ToString()
                    };
                    // A limitation of 0 or more is written as it is, with Discard. The values -1,
                    // -2 and -3 write a limitation of 0 with TOP, Remove_side_branches and Root. A
                    // value below -3 writes 0 and leaves BuckingCriteria at its default.
                    if (md.Limitation > -1)
                    {
                        pmit.Limitation = md.Limitation.ToString();
                        pmit.BuckingCriteria = BuckingCriteriaType.Discard;
                    }
                    else
                    {
                        pmit.Limitation = 0.ToString();
                        switch (md.Limitation)
                        {
                            case -1:
                                pmit.BuckingCriteria = BuckingCriteriaType.TOP;
                                break;
                            case -2:
                                pmit.BuckingCriteria = BuckingCriteriaType.Remove_side_branches;
                                break;
                            case -3:
                                pmit.BuckingCriteria = BuckingCriteriaType.Root;
                                break;
                        }
                    }
                    // Each item carries its distribution and the lower limits of its diameter
                    // column and length row, so a cell can be placed without its index.
                    pmit.Distribution = md.Distribution.ToString();
                    pmit.diameterClassLowerLimit = priceMatrix.GetDiameter(d).ToString();
                    pmit.lengthClassLowerLimit = priceMatrix.GetLength(l).ToString();
                    matrix.Add(pmit);
                }
            }
            return matrix.ToArray();
        }

        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            // Assortment.Quality is read as a bit mask written in binary. Grade "1" is always
            // permitted. Bits from the lowest upward, the highest set bit included, add grades 1,
            // 2 and so on, bit 0 adding no second "1". Example: Quality 13 is "1101", so bits 2
            // and 3 add grades 3 and 4, giving {"1","3","4"}. With Quality 0 only "1" is returned.
            char[] chArr = Convert.ToString(assortment.Quality, 2).ToCharArray();
            List<string> permitted = new List<string> { "1" };
            int len = chArr.Length;
            int val = 0;

            // The loop runs down to n = 0, so chArr[0], the leading '1' of any positive value, is
            // turned into a grade too.
            for (int n = len - 1; n >= 0; n--)
            {
                val++;
                if (chArr[n] == '1' && val > 1)
                {
                    permitted.Add(val.ToString());
                }
            }

            return permitted.ToArray();
        }

        /// <summary>
        /// Lower limits come from GetDiameter in column order, and no upper limit is written.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            DiameterClassType[] classTypes = new DiameterClassType[priceMatrix.NoDiameters];
            for (int j = 0; j < priceMatrix.NoDiameters; j++)
            {
                classTypes[j] = new DiameterClassType();
                classTypes[j].DiameterClassLowerLimit = priceMatrix.GetDiameter(j).ToString();
            }
            return classTypes;
        }

        /// <summary>
        /// Each length class also carries the oversize margin that GetLengthOversize gives for the
        /// same row.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            LengthClassType[] classTypes = new LengthClassType[priceMatrix.NoLengths];
            for (int j = 0; j < priceMatrix.NoLengths; j++)
            {
                classTypes[j] = new LengthClassType();
                classTypes[j].LengthClassLowerLimit = priceMatrix.GetLength(j).ToString();
                classTypes[j].LengthClassMargin = priceMatrix.GetLengthOversize(j).ToString();
            }
            return classTypes;
        }

        /// <summary>
        /// Static, so it reads the static product key dictionary filled by the assortment builder.
        /// An unregistered SortimentNyckel is written as its own text.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<LogHarvestedProductionType> sexTypes = new List<LogHarvestedProductionType>();
            for (int i = 0; i < logList.Count; i++)
            {
                Log log = logList[i];
                LogHarvestedProductionType logType = new LogHarvestedProductionType();
                // LogKey numbers the logs 1, 2, 3 and so on in list order.
                logType.LogKey = (i + 1).ToString();
                if (m_ProductKeyDictionary.ContainsKey(log.SortimentNyckel.ToString()))
                {
                    logType.ProductKey = m_ProductKeyDictionary[log.SortimentNyckel.ToString()];
                }
                else
                {
                    logType.ProductKey = log.SortimentNyckel.ToString();
                }

                LogMeasurementType sex = new LogMeasurementType();
                List<LogDiameterType> diameters = new List<LogDiameterType>();
                // Both top diameters are always written, and GetStem reads them back into TopDiaOb
                // and TopDiaUb.
                LogDiameterType md1 = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topob,
                    Value = log.TopDiaOb.ToString()
                };
                diameters.Add(md1);
                LogDiameterType md2 = new LogDiameterType
                {
                    logDiameterCategory = LogDiameterCategoryType.Topub,
                    Value = log.TopDiaUb.ToString()
                };
                diameters.Add(md2);
                sex.LogDiameter = diameters.ToArray();
                // LogLength is FysLangd, which GetStem sets to the distance between the log's two
                // cuts.
                sex.LogLength = log.FysLangd.ToString();
                sex.logMeasurementCategory = LogMeasurementCategoryType.EndPoint;
                logType.LogMeasurement = sex;

                List<LogVolumeType> volExt = new List<LogVolumeType>();
                // Volumes are rounded to three decimals, so 0.12345 becomes 0.123. The BokVol
                // entry uses the Undefined category, which GetStem does not read back.
                LogVolumeType lvt1 = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sob,
                    logMeasurementCategory = LogMeasurementCategoryType.EndPoint,
                    Value = Math.Round(log.VolM3fpb, 3)
                };
                volExt.Add(lvt1);
                LogVolumeType lvt2 = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.m3sub,
                    logMeasurementCategory = LogMeasurementCategoryType.EndPoint,
                    Value = Math.Round(log.VolM3fub, 3)
                };
                volExt.Add(lvt2);

                LogVolumeType lvt3 = new LogVolumeType
                {
                    logVolumeCategory = LogVolumeCategoryType.Undefined,
                    logMeasurementCategory = LogMeasurementCategoryType.EndPoint,
                    Value = Math.Round(log.BokVol, 3)
                };
                volExt.Add(lvt3);

                logType.LogVolume = volExt.ToArray();
                // A ForcedCut of -1, and any value outside 0 to 7, both give Unknown, so every
                // written log carries a cutting category.
                if (log.ForcedCut != -1)
                {
                    CuttingCategoryType ct = new CuttingCategoryType();
                    switch (log.ForcedCut)
                    {
                        case 0:
                            ct.CuttingReason = CuttingReasonType.Mandatory; //Bind-angivet
                            break;
                        case 1:
                            ct.CuttingReason = CuttingReasonType.Product_definition; //Produktbestämd
                            break;
                        case 2:
                            ct.CuttingReason = CuttingReasonType.Tjosting; //Tjosting (ej används logiskt, men med i hpr)
                            break;
                        case 3:
                            ct.CuttingReason = CuttingReasonType.Scale; //Vågning
                            break;
                        case 4:
                            ct.CuttingReason = CuttingReasonType.Metal; //Metalldetektion
                            break;
                        case 5:
                            ct.CuttingReason = CuttingReasonType.Sweep;//Kroksvepsdetektion
                            break;
                        case 6:
                            ct.CuttingReason = CuttingReasonType.Fork;//Gafflingar i rog 
                            break;
                        case 7:
                            ct.CuttingReason = CuttingReasonType.Live_branch;
                            break;
                        default:
                            ct.CuttingReason = CuttingReasonType.Unknown;
                            break;

                    }
                    logType.CuttingCategory = ct;
                }
                else
                {
                    logType.CuttingCategory = new CuttingCategoryType { CuttingReason = CuttingReasonType.Unknown };
                }
                sexTypes.Add(logType);
            }
            return sexTypes.ToArray();
        }
    }
}
