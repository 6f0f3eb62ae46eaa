/*
 * Reads, builds, merges and summarizes a StanForD 2010 version 3.5 harvested production document
 * held in a HarvestedProductionType. When building, InitHarvestedProductionHeader sets units and
 * header, and default machines get object and operator definitions keyed "1" to match built stems.
 * NewSpeciesGroupDefinitionMachineType fills a static species-key dictionary that the product,
 * stem and log builders then read, so species must be defined before products and stems. When
 * reading, GetNextStem and GetStemList turn stem records into Stem objects through shared cursor
 * fields and log problems to a message list. CreateProductionSummaries aggregates the first
 * machine once into cached lists, and AddHpr merges another file's first machine into this one's.
 */
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EvdaNix.StanForD.Dto;
using System.Threading.Tasks;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Each instance owns one document, its message list, the stem cursors used by GetNextStem and
    /// the cached summary lists; only the two key dictionaries further down are static and so
    /// shared by every instance.
    /// </summary>
    public class HarvestedProductionInterface_v3p5
    {
        /// <summary>
        /// Starts from a fresh header with no machines; Machine is null until NumberOfMachines or
        /// AddMachine fills it, and AddStem, AddAssortments and FinalizeStems all index Machine, so
        /// one of those must come first.
        /// </summary>
        public HarvestedProductionInterface_v3p5()
        {
            InitHarvestedProductionHeader();
        }

        /// <summary>
        /// Loads straight from a path; if the extension does not start with ".hpr", nothing is
        /// loaded and HarvestedProduction stays null, so members that read it need a check by the
        /// caller.
        /// </summary>
        public HarvestedProductionInterface_v3p5(string filename)
        {
            LoadHarvestedProductionFile_v3p5(filename);
        }

        private HarvestedProductionType m_HarvestedProduction;
        /// <summary>
        /// Exposes the working document itself; every other member reads and edits it through this
        /// property or its backing field, so assigning a new document redirects all of them.
        /// </summary>
        public HarvestedProductionType HarvestedProduction
        {
            get
            {
                return m_HarvestedProduction;
            }
            set
            {
                m_HarvestedProduction = value;
            }
        }

        /// <summary>
        /// Machine count, with a null Machine array read as zero. The setter resizes to exactly
        /// value: from null it builds value default machines, when shrinking it keeps the first
        /// value machines in order, and when growing it appends defaults through AddMachine.
        /// Example: with 3 machines, setting 1 keeps machine 0 and setting 5 appends two. Setting
        /// the current count changes nothing. A negative value fails in the array allocation or in
        /// Array.Copy.
        /// </summary>
        public int NumberOfMachines
        {
            get
            {
                if (HarvestedProduction.Machine != null)
                {
                    return HarvestedProduction.Machine.Length;
                }

                return 0;
            }

            set
            {
                if (HarvestedProduction.Machine == null)
                {
                    // Every machine built here gets a MachineKey from the current time to the
                    // second, so machines created within the same second share a key; AddHpr
                    // compares these keys to decide how to merge.
                    HarvestedProduction.Machine = new MachineHarvestedProductionType[value];
                    for (int i = 0; i < HarvestedProduction.Machine.Length; i++)
                    {
                        HarvestedProduction.Machine[i] = NewMachineHarvestedProductionType();
                    }
                }
                else if (HarvestedProduction.Machine.Length > value)
                {
                    // Array.Copy moves the original machine objects, not copies, so references
                    // that callers hold to the kept machines stay valid.
                    MachineHarvestedProductionType[] tmp = new MachineHarvestedProductionType[value];
                    Array.Copy(HarvestedProduction.Machine, tmp, value);
                    HarvestedProduction.Machine = tmp;
                }
                else
                    while (HarvestedProduction.Machine.Length < value)
                    {
                        // Each AddMachine call copies the whole array, so growing by n costs n
                        // copies; the loop ends once Length reaches value.
                        AddMachine();
                    }
            }
        }

        /// <summary>
        /// Collects problems found while turning stems into Stem objects. GetStemList clears it
        /// before each run, but GetNextStem only adds, so during a stem walk messages pile up until
        /// ClearMessages is called. Messages returns the live list, not a copy.
        /// </summary>
        private readonly StandForDNETMessageList m_MessageList = new StandForDNETMessageList();
        public List<StandForDNETMessage> Messages { get { return m_MessageList.Messages; } }

        public void ClearMessages()
        {
            m_MessageList.ClearMessages();
        }

        /// <summary>
        /// Only used to tag messages with the source name; both loaders set it before any parsing.
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Path loader: the extension check is case-insensitive and by prefix, so ".hpr", ".HPR"
        /// and ".hprz" all reach the same helper call. Any other extension returns without touching
        /// HarvestedProduction.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p5(string filename)
        {
            m_FileName = filename;
            try
            {
                if (Path.GetExtension(filename).ToLower().StartsWith(".hpr"))
                {
                    HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(filename);
                }
            }
            catch
            {
                // Whatever the helper throws is replaced by a new Exception with no message and no
                // inner exception; m_FileName has already been updated at that point.
                throw new Exception();
            }
        }

        /// <summary>
        /// Stream loader: the filename only chooses unzipping and tags messages. Names whose
        /// extension starts with ".hprz" are unzipped, and every other name, whatever its
        /// extension, is read as plain XML. Exceptions from the helper propagate unchanged here.
        /// </summary>
        public void LoadHarvestedProductionFile_v3p5(Stream data, string filename)
        {
            m_FileName = filename;
            if (Path.GetExtension(filename).ToLower().StartsWith(".hprz"))
            {
                HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, zipped: true);
            }
            else
            {
                HarvestedProduction = StanForD2010Helpers.LoadStanForD2010File<HarvestedProductionType>(data, zipped: false);
            }
        }

        /// <summary>
        /// Serializes the document to disk and reports the outcome as a returned string, rather
        /// than by throwing, for an empty name or a serializer error. A null filename fails at
        /// Trim. Callers can tell success from failure only by the text.
        /// </summary>
        public string SaveHarvestedProduction_v3p5(string filename)
        {
            // Trim makes a whitespace-only name count as empty.
            if (filename.Trim() == "")
            {
                return "Inget filnamn angivet. Operationen avbryts";
            }

            // Any other extension is replaced, not appended: "out/prod.xml" becomes "out/prod.hpr"
            // and "prod" becomes "prod.hpr". The changed name is the one written and returned.
            if (Path.GetExtension(filename).ToLower() != ".hpr")
                filename = Path.ChangeExtension(filename, ".hpr");

            // A bare file name has an empty directory part and is written relative to the working
            // directory; otherwise missing folders are created first.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));

            // The version fields are stamped on every save, so a document loaded with other values
            // is written out declaring this schema version.
            m_HarvestedProduction.versionDate = new DateTime(2018, 12, 9);
            m_HarvestedProduction.version = "3.5";

            var mySerializer = new System.Xml.Serialization.XmlSerializer(m_HarvestedProduction.GetType());
            // The writer is opened before the try, so a failure to open the file propagates as an
            // exception, while serialization failures are returned as text; the finally closes the
            // file after either serialization outcome. append false overwrites an existing file.
            var myWriter = new StreamWriter(filename, false, Encoding.GetEncoding("UTF-8"));
            var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Registering the xsi prefix makes schema-instance attributes come out with that
            // prefix instead of a generated one.
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            try
            {
                mySerializer.Serialize(myWriter, m_HarvestedProduction, ns);
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                myWriter.Close();
            }

            // Success returns the final path, with any changed extension, plus a fixed suffix.
            return filename + " skapad.";
        }

        public string ValidationMessage { get; set; }

        /// <summary>
        /// Builds a new list on each call of six display-name and MachineCategoryType pairs in a
        /// fixed order, for callers that need a pick list of machine categories.
        /// </summary>
        public List<MachineTypeObject_v3p5> GetMachineTypeObject()
        {
            return new List<MachineTypeObject_v3p5>
        {
            new MachineTypeObject_v3p5
            {
                Name = "Skördare" ,
                value = MachineCategoryType.Harvester
            },
                new MachineTypeObject_v3p5
            {
                Name = "Skotare" ,
                value = MachineCategoryType.Forwarder
            },
            new MachineTypeObject_v3p5
            {
                Name = "Buntare" ,
                value = MachineCategoryType.Bundler
            },
            new MachineTypeObject_v3p5
            {
                Name = "Drivare" ,
                value = MachineCategoryType.Feller
            },
            new MachineTypeObject_v3p5
            {
                Name = "Markberedare" ,
                value = MachineCategoryType.Scarifier
            },
            new MachineTypeObject_v3p5
            {
                Name = "Annan" ,
                value = MachineCategoryType.Other
            }
        };
        }

        /// <summary>
        /// Appends one default machine and returns that same instance so the caller can fill it in
        /// place. Arrays cannot grow, so the existing array is copied to a list, extended and
        /// turned back into a new array; existing machine objects keep their positions.
        /// </summary>
        public MachineHarvestedProductionType AddMachine()
        {
            MachineHarvestedProductionType mach = NewMachineHarvestedProductionType();
            if (m_HarvestedProduction.Machine == null)
            {
                m_HarvestedProduction.Machine = new MachineHarvestedProductionType[1];
                m_HarvestedProduction.Machine[0] = mach;
            }
            else
            {
                List<MachineHarvestedProductionType> tmp = new List<MachineHarvestedProductionType>(m_HarvestedProduction.Machine.ToList());
                tmp.Add(mach);
                m_HarvestedProduction.Machine = tmp.ToArray();
            }

            return mach;
        }

        /// <summary>
        /// Builds a placeholder machine that serializes with its required parts filled. It holds
        /// one object definition and one operator definition, both keyed "1", which matches the
        /// ObjectKey and OperatorKey that NewSingleTreeProcessedStemType puts on every stem, so
        /// built stems resolve to these definitions.
        /// </summary>
        public MachineHarvestedProductionType NewMachineHarvestedProductionType()
        {
            MachineHarvestedProductionType machine = new MachineHarvestedProductionType
            {
                MachineKey = "SimulationMachine" + DateTime.Now.ToString("yyyyMMddhhmmss"),
                MachineUserID = new UserIDType { Value = "SimulationMachine" },
                MachineOwnerID = "SimulationMachineOwner",
                MachineApplicationVersion = "1",
                MachineBaseManufacturer = "1",
                MachineBaseModel = new MachineBaseModelType() { Value = "1" },
                MachineOwner = new ContactInformationType(),
                LoggingContractor = new ContactInformationType(),
            };

            machine.ObjectDefinition = new ObjectDefinitionMachineType[1];
            machine.ObjectDefinition[0] = NewObjectDefinitionMachineType();

            machine.OperatorDefinition = new OperatorDefinitionType[1];
            machine.OperatorDefinition[0] = NewOperatorDefinitionType();

            return machine;
        }

        /// <summary>
        /// Returns coordinates with empty latitude and longitude objects for the caller to fill;
        /// they are not attached to the document here.
        /// </summary>
        public CoordinatesType NewCoordinatesType()
        {
            return new CoordinatesType
            {
                Latitude = new LatitudeType(),
                Longitude = new LongitudeType()
            };
        }

        /// <summary>
        /// Maps upper-cased species codes to species group keys. It is static, so every instance
        /// shares it, and each NewSpeciesGroupDefinitionMachineType call replaces it; the static
        /// NewSingleTreeProcessedStemType and the product builder read whatever the most recent
        /// call left.
        /// </summary>
        private static Dictionary<string, string> m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Maps AssortmentId strings to product keys. Entries are only added, the first one wins,
        /// and since the product key is built from the same AssortmentId string, every entry maps
        /// an id to itself. GetLogTypeList reads it and falls back to the same string.
        /// </summary>
        private static Dictionary<string, string> m_ProductKeyDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Builds one species group definition per distinct species code in two passes. The first
        /// pass numbers codes in order of first appearance, comparing upper-invariant forms, and
        /// stores them in the static dictionary; the second emits a definition for each key from
        /// the first assortment carrying it. Example: codes "T", "g", "G", "T" give T the key "1"
        /// and G the key "2", and the definition for "2" takes its name and bark settings from the
        /// "g" assortment. A null SpecieCode fails at ToUpperInvariant.
        /// </summary>
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] NewSpeciesGroupDefinitionMachineType(List<Assortment> assortmentList)
        {
            List<SpeciesGroupDefinitionWithDetailsAndKeyType> tmp = new List<SpeciesGroupDefinitionWithDetailsAndKeyType>();
            // A new dictionary rather than a clear, so the mapping from an earlier call is dropped
            // entirely before numbering starts again at 1.
            m_SpecieGroupKeyDictionary = new Dictionary<string, string>();
            int index = 1;

            foreach (Assortment item in assortmentList)
            {
                if (!m_SpecieGroupKeyDictionary.ContainsKey(item.SpecieCode.ToUpperInvariant()))
                {
                    m_SpecieGroupKeyDictionary.Add(item.SpecieCode.ToUpperInvariant(), index.ToString());
                    index++;
                }
            }

            index = 0;

            foreach (var item in assortmentList)
            {
                // Skips any assortment whose species key already has a definition, so the names
                // and bark settings of later assortments of the same species are ignored.
                if (tmp.FirstOrDefault(x => x.SpeciesGroupKey == m_SpecieGroupKeyDictionary[item.SpecieCode.ToUpperInvariant()]) == null)
                {
                    SpeciesGroupDefinitionWithDetailsAndKeyType sp = new SpeciesGroupDefinitionWithDetailsAndKeyType();
                    sp.SpeciesGroupModificationDate = new ModificationDateType() { Value = DateTime.Now };
                    // An empty species code has its own entry in the dictionary too, and its
                    // products refer to that key.
                    sp.SpeciesGroupKey = m_SpecieGroupKeyDictionary[item.SpecieCode.ToUpperInvariant()];
                    sp.SpeciesGroupName = item.SpecieName;
                    sp.SpeciesGroupUserID = new UserIDType();

                    // The user ID carries the code as given, not upper-cased, with the species
                    // name as fallback; GetStem copies it back into Stem.SpecieCode.
                    if (item.SpecieCode != "")
                    {
                        sp.SpeciesGroupUserID.Value = item.SpecieCode;
                    }
                    else
                    {
                        sp.SpeciesGroupUserID.Value = item.SpecieName;
                    }

                    // The same fixed DBH height string is written for every species group,
                    // independent of the assortment.
                    sp.DBHHeight = new DBHHeightType() { Value = (120).ToString() };

                    sp.BarkFunction = new BarkFunctionType();
                    // Maps the in-house bark category to the schema enum. Only the Scots pine and
                    // Swedish Zacco cases attach an Item with parameters; the others, and any
                    // unlisted category falling to default, leave Item null, which GetStem treats
                    // as no bark function to read.
                    switch (item.BarkCalcType)
                    {
                        case BarkFunctionCategory.German:
                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.German;
                            break;

                        case BarkFunctionCategory.None:
                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;

                        case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                            break;

                        case BarkFunctionCategory.Skogforsk2004ScotsPine:

                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.Skogforsk2004Scotspine;
                            // LatitudeSpecified must be true for the serializer to write the
                            // optional Latitude; GetStem likewise reads the latitude only when
                            // this flag is set.
                            sp.BarkFunction.Item = new Skogforsk2004ScotsPineType()
                            {
                                Latitude = item.Barklat,
                                LatitudeSpecified = true
                            };
                            break;

                        case BarkFunctionCategory.SwedishZacco:
                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.SwedishZacco;
                            // Bark parameters are held as scaled integers per species index and
                            // written as decimals: par1 is divided by 100 and par2 by 10000.
                            // Example: par1 250 and par2 1500 give ConstantA 2.5 and FactorB 0.15,
                            // and GetStem multiplies back to 250 and 1500. SpeciesIndex must be a
                            // valid index into BarkPar.
                            sp.BarkFunction.Item = new SwedishZaccoType()
                            {
                                ConstantA = ((decimal)item.BarkPar[item.SpeciesIndex].par1) / 100,
                                FactorB = ((decimal)item.BarkPar[item.SpeciesIndex].par2) / 10000
                            };
                            break;

                        default:
                            sp.BarkFunction.barkFunctionCategory = BarkFunctionCategoryType.None;
                            break;
                    }

                    tmp.Add(sp);
                }
            }

            return tmp.ToArray();
        }    

        /// <summary>
        /// Default operator keyed "1", matching the OperatorKey on built stems. Its
        /// ContactInformation is present but empty, so CreateProductionSummaries finds no first or
        /// last name and shows blank names rather than falling back to the user ID.
        /// </summary>
        public OperatorDefinitionType NewOperatorDefinitionType()
        {
            OperatorDefinitionType operatorDefinitionType = new OperatorDefinitionType();

            operatorDefinitionType.ContactInformation = new ContactInformationType();
            operatorDefinitionType.OperatorUserID = new UserIDType();
            operatorDefinitionType.OperatorKey = "1";
            operatorDefinitionType.OperatorUserID.Value = "SimOperator";

            return operatorDefinitionType;
        }

        /// <summary>
        /// Default object definition keyed "1", matching the ObjectKey of built stems.
        /// ForestCertification is a one-slot array whose slot is still null, and StartDate is the
        /// creation time.
        /// </summary>
        public ObjectDefinitionMachineType NewObjectDefinitionMachineType()
        {
            return new ObjectDefinitionMachineType
            {
                ContractNumber = new ContractNumberType(),
                ForestCertification = new ForestCertificationType[1],
                LoggingForm = new LoggingFormType(),
                ObjectUserID = new UserIDType(),
                RealEstateIDObject = new RealEstateIDObjectType(),
                StartDate = DateTime.Now,
                ObjectKey = "1"
            };
        }

        /// <summary>
        /// Returns an extension with a single empty slot in Any for the caller to fill with an
        /// XmlElement.
        /// </summary>
        public ExtensionType NewExtensionType()
        {
            return new ExtensionType
            {
                Any = new System.Xml.XmlElement[1],                
            };
        }

        /// <summary>
        /// Returns a sub-object definition with empty containers; it is not attached here, so the
        /// caller places it.
        /// </summary>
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
        /// Replaces the whole document, dropping any machines, and sets the message type, the
        /// units, the schema version fields and a new header whose creation and modification times
        /// are now. The parameterless constructor calls it, and calling it later discards loaded or
        /// built data.
        /// </summary>
        public void InitHarvestedProductionHeader()
        {
            m_HarvestedProduction = new HarvestedProductionType
            {
                messageType = MessageCategoryType.HarvestedProduction,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.Meter,
                lengthUnit = LengthUnitType.m,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.5",
                versionDate = new DateTime(2018, 12, 9)
            };

            MessageHeaderType messageHeader = new MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType { Value = DateTime.Now }
            };
            messageHeader.ApplicationVersionCreated = "StanForDNET";
            messageHeader.ApplicationVersionModified = "";
            // The Specified flag is set so the serializer writes the optional category attribute
            // alongside the value.
            messageHeader.CountryCode = new CountryCodeType
            {
                Value = "752",
                countryCodeCategory = CountryCodeCategoryType.MCPFE,
                countryCodeCategorySpecified = true
            };

            m_HarvestedProduction.HarvestedProductionHeader = messageHeader;
        }

        /// <summary>
        /// Static builder that turns one Stem and its Stockutfall into a single-tree stem record
        /// with processing category log. The species key comes from the static dictionary left by
        /// the last species definition build, else the raw code, so
        /// NewSpeciesGroupDefinitionMachineType must run first for stems to match their
        /// definitions. The result is not added to any machine; AddStem, or StemList with
        /// FinalizeStems, does that.
        /// </summary>
        public static StemHarvestedProductionType NewSingleTreeProcessedStemType(Stem stem, Stockutfall utfall)
        {
            StemHarvestedProductionType stemTypeInstance = new StemHarvestedProductionType
            {
                StemKey = stem.Stamnummer.ToString(),
                ObjectKey = "1"
            };

            if (m_SpecieGroupKeyDictionary.ContainsKey(stem.SpecieCode.ToUpper()))
            {
                stemTypeInstance.SpeciesGroupKey = m_SpecieGroupKeyDictionary[stem.SpecieCode.ToUpper()];
            }
            else
            {
                stemTypeInstance.SpeciesGroupKey = stem.SpecieCode;
            }

            stemTypeInstance.ObjectKey = "1";
            stemTypeInstance.OperatorKey = "1";
            // StemKey and StemNumber both come from Stamnummer, so the merge's duplicate check by
            // StemKey treats stems with equal numbers as the same stem.
            stemTypeInstance.StemNumber = stem.Stamnummer.ToString();
            stemTypeInstance.ProcessingCategory = ProcessingCategoryType.log;

            SingleTreeProcessedStemType sortiment = new SingleTreeProcessedStemType
            {
                DBH = stem.DBH.ToString(),
                ReferenceDiameter = new ReferenceDiameterType()
                {
                    referenceDiameterHeight = stem.DBH.ToString(),
                    Value = stem.DBH.ToString()
                }
            };

            List<StemGradeType> qualities = new List<StemGradeType>();

            // Each quality record becomes one grade entry holding only its start and grade; a
            // negative start is written as 0, and the end position is dropped because GetStem
            // rebuilds it from the next grade's start or the stem height.
            foreach (QualityRecord item in stem.QualityList)
            {
                StemGradeType quality = new StemGradeType();

                GradeValueType gv = new GradeValueType
                {
                    gradeStartPosition = Math.Max(item.start, 0).ToString(),
                    Value = item.quality.ToString()
                };
                quality.GradeValue = gv;

                qualities.Add(quality);
            }

            sortiment.StemGrade = qualities.ToArray();

            // Diameters are written only when there are some, at positions i*10: the first at 0,
            // the third at 20. GetStem sets StemHeight to the count times 10 to match, and it
            // returns null for a stem without StemDiameters, so a stem built with no diameters
            // does not read back.
            if (stem.DiameterPerDmOb.Count > 0)
            {
                StemDiametersType diameters = new StemDiametersType
                {
                    DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString(),
                    DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString(),
                    diameterCategory = DiameterCategoryType.StemCurve,
                    DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count]
                };

                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    diameters.DiameterValue[i] = new DiameterValueType
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (i * 10).ToString(),
                        diameterMeasurementCategory = DiameterMeasurementCategory.Measured
                    };
                }

                sortiment.StemDiameters = diameters;
            }

            List<Log> logs = new List<Log>();

            // Logs are taken in the Stockutfall's order, which GetLogTypeList turns into LogKeys
            // 1, 2, 3 and so on.
            for (int i = 0; i < utfall.NrOfLogs; i++)
            {
                logs.Add(utfall.GetLog(i));
            }

            sortiment.Log = GetLogTypeList(logs);
            stemTypeInstance.Item = sortiment;
            return stemTypeInstance;
        }

        /// <summary>
        /// Appends one stem record to the given machine; an index at or past the machine count
        /// throws. Each call copies the whole stem array, so adding n stems costs quadratic
        /// copying; StemList with FinalizeStems collects them in a list and writes the array once.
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
                List<StemHarvestedProductionType> tmpList = new List<StemHarvestedProductionType>(machine.Stem)
                {
                    stemType
                };
                machine.Stem = tmpList.ToArray();
            }
        }

        /// <summary>
        /// Lazily created staging list for stem records, kept apart from the document until
        /// FinalizeStems copies it in. Assigning null makes the next read start a fresh empty list.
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
        /// Overwrites machine 0's stems with the staging list, discarding stems added there through
        /// AddStem; other machines are untouched, and later changes to StemList need another call.
        /// </summary>
        public void FinalizeStems()
        {
            m_HarvestedProduction.Machine[0].Stem = StemList.ToArray();
        }

        /// <summary>
        /// The duplicate check looks at the products of the target machine. Species
        /// definitions are replaced on every call.
        /// </summary>
        public void AddAssortments(int machineIndex, List<Assortment> assortmentList)
        {
            if (machineIndex >= m_HarvestedProduction.Machine.Length)
            {
                throw new Exception("Angiven maskin finns inte.");
            }

            // Species definitions are rebuilt first because products look up their species key in
            // the static dictionary that this call refreshes.
            SetSpeciesGroupDefinition(machineIndex, assortmentList);

            // An assortment is added only if no classified product on the machine already has its
            // AssortmentId as ProductUserID; unclassified products do not match. Because each
            // addition lands before the next check, repeats inside the list are dropped too: ids
            // 10, 11, 10 add products 10 and 11.
            foreach (Assortment assortment in assortmentList)
            {
                if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
                else if (m_HarvestedProduction.Machine[machineIndex].ProductDefinition.FirstOrDefault(x => ((x.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductUserID.Value == assortment.AssortmentId.ToString())) == null)
                {
                    AddAssortment(machineIndex, assortment);
                }
            }
        }

        /// <summary>
        /// Replaces the machine's species definitions from the assortments; this also resets the
        /// shared static species-key dictionary, which changes the keys every instance uses when it
        /// builds afterwards.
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
        /// Appends a product definition without any duplicate check; AddAssortments is the variant
        /// that skips ids already present.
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
                List<ProductDefinitionMachineHarvestedProductionType> tmpList = new List<ProductDefinitionMachineHarvestedProductionType>(machine.ProductDefinition);
                tmpList.Add(NewProductDefinitionMachineMachineHarvestedProductionType(assortment));
                machine.ProductDefinition = tmpList.ToArray();
            }
        }

        /// <summary>
        /// Converts one Assortment into a classified product definition. ProductKey and
        /// ProductUserID are both the AssortmentId string, so logs whose SortimentNyckel equals
        /// that id link to it by key, and summaries group by the same id. The species key comes
        /// from the static dictionary, so species definitions must be built first.
        /// </summary>
        public ProductDefinitionMachineHarvestedProductionType NewProductDefinitionMachineMachineHarvestedProductionType(Assortment assortment)
        {
            var tmp = new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = assortment.AssortmentId.ToString()
            };

            ClassifiedProductDefinitionMachineHarvestedProductionType product = new ClassifiedProductDefinitionMachineHarvestedProductionType
            {
                ProductName = assortment.AssortmentName,
                ProductInfo = new InfoType() { Value = assortment.AssortmentCode },
                ProductGroupName = assortment.ProductGroupName,
                ProductUserID = new UserIDType { Value = assortment.AssortmentId.ToString() },
                ProductClass = assortment.ProductClass
            };

            // A destination is written only for a non-blank DestinationNo, as the sole entry;
            // summaries read the first entry's BusinessID and BusinessName.
            if (!string.IsNullOrWhiteSpace(assortment.DestinationNo))
            {
                ContactInformationType ct;
                ct = new ContactInformationType { BusinessID = assortment.DestinationNo };
                product.ProductDestination = new ContactInformationType[] { ct };
            }

            // Without a dictionary entry the raw code is used, which matches a species definition
            // only if that code happens to equal one of the keys.
            if (m_SpecieGroupKeyDictionary.ContainsKey(assortment.SpecieCode.ToUpperInvariant()))
            {
                product.SpeciesGroupKey = m_SpecieGroupKeyDictionary[assortment.SpecieCode.ToUpperInvariant()];
            }
            else
            {
                product.SpeciesGroupKey = assortment.SpecieCode;
            }

            product.CuttingWindowDefinition = new CuttingWindowDefinitionType
            {
                LowerLengthLimit = assortment.CutWindowLowerLimit.ToString(),
                UpperLengthLimit = assortment.CutWindowUpperLimit.ToString()
            };
            // Diameter limits come straight from the assortment; a MaxRootDiameter of zero is
            // written as a fixed fallback instead of 0.
            product.DiameterDefinition = new DiameterDefinitionType
            {
                modificationRestricted = false,
                DiameterMAXButt = assortment.MaxRootDiameter == 0 ? "900" : assortment.MaxRootDiameter.ToString(),
                DiameterMINTop = assortment.MinTopDiameter.ToString(),
                DiameterClasses = new DiameterClassesType
                {
                    DiameterUnderBark = !assortment.PriceIncludingBark,
                    DiameterClassMAX = assortment.MaxDiameter.ToString(),
                }
            };
            product.DiameterDefinition.DiameterTopPosition = assortment.TopDiameterPosition.ToString();
            // Classes and matrix items all come from the same PriceMatrix lower limits formatted
            // with ToString, so the string lookups in CreateProductionSummaries line up across
            // them.
            product.DiameterDefinition.DiameterClasses.DiameterClass = GetDiameterClasses(assortment.PriceMatrix);
            product.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.DIMETERCLASS;
            product.LengthDefinition = new LengthDefinitionType
            {
                modificationRestricted = false,
                LengthClass = GetLengthClasses(assortment.PriceMatrix),
                LengthClassMAX = assortment.MaxLength.ToString()
            };
            product.LengthDistributionDefinition = new LengthDistributionDefinitionType
            {
                modificationRestricted = false
            };

            // DistributionType 1, 3 and 4 map to optimized distribution and every other value,
            // including 0 and 2, to fixed.
            switch (assortment.DistributionType)
            {
                case 1:
                case 3:
                case 4:
                    product.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.OPTIMIZED;
                    break;

                default:
                    product.LengthDistributionDefinition.DistributionCategory = DistributionCategoryType.FIXED;
                    break;
            }

            product.LengthDistributionDefinition.MAXDeviation = (decimal)assortment.DistributionMaxDeviation;
            product.LengthDistributionDefinition.DistributionAllowed = assortment.DistributionAllowed;
            product.LengthDistributionDefinition.DistributionWithinProduct = assortment.DistributionWithinProduct;
            product.LimitationDefinition = new LimitationDefinitionType();

            // LimitationType picks the class of limit and LimitationAsVolume picks volume over
            // count within it; any other type means no limitation.
            switch (assortment.LimitationType)
            {
                case LimitationType.InDiameterClass:

                    if (assortment.LimitationAsVolume)
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperdiameterclassperproduct;   
                    }
                    else
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperdiameterclassperproduct;
                    }                                        
                    break;

                case LimitationType.InLengthClass:

                    if (assortment.LimitationAsVolume)
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumeperlengthclassperproduct;
                    }
                    else
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberperlengthclassperproduct;
                    }
                    break;

                case LimitationType.PerCell:

                    if (assortment.LimitationAsVolume)
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies;
                    }
                    else
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies;
                    }
                    break;

                case LimitationType.Total:

                    if (assortment.LimitationAsVolume)
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalvolumem3perproduct;
                    }
                    else
                    {
                        product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Totalnumberquantityperproduct;
                    }
                    break;

                default:
                    product.LimitationDefinition.LimitationCategory = LimitationCategoryType.Nolimitation;
                    break;
            }

            // Only the two stop actions map to terminator results; any other action gives no
            // action when the limit is reached.
            switch (assortment.LimitationAction)
            {
                case LimitationActionEnum.StopProduction:
                    product.LimitationDefinition.LimitationResult = LimitationResultType.TERMINATOR;
                    break;

                case LimitationActionEnum.StopProductionAndSetZeroPrice:
                    product.LimitationDefinition.LimitationResult = LimitationResultType.TERMINATORANDLOWPRICE;
                    break;

                default:
                    product.LimitationDefinition.LimitationResult = LimitationResultType.Noaction;
                    break;
            }

            // FreeCutType 1 allows manual free bucking and 2 top-log free bucking; any other value
            // allows neither.
            product.ManualFreeBuck = (assortment.FreeCutType == 1);
            product.TopLogFreeBuck = (assortment.FreeCutType == 2);
            product.ModificationDate = new ModificationDateType() { Value = DateTime.Now };
            product.PermittedGradesDefinition = new PermittedGradesDefinitionType
            {
                modificationRestricted = false,
                PermittedGradeNumber = GetPermittedGradesDefinitions(assortment),
                GradeToleranceButt = assortment.ToleraceAtQualityLimitRoot.ToString(),
                GradeToleranceTop = assortment.ToleraceAtQualityLimitTop.ToString()
            };
            product.PriceDefinition = new PriceDefinitionType
            {
                modificationRestricted = false,
                VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.NONE
            };

            // The switch has only a default, so every VolumeType gives VolumeLengthCategory NONE.
            switch (assortment.VolumeType)
            {
                default:
                    {
                        product.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.NONE;
                        break;
                    }
            }

            product.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();

            // m3sEST is measured crown elliptic, the four listed types use the top diameter, and
            // every other price type uses the mid diameter.
            switch (assortment.PriceType)
            {
                case PriceTypes.m3sEST:
                    {
                        product.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CROWNELLIPTIC;
                        break;
                    }

                case PriceTypes.m3toDE:
                case PriceTypes.m3smimi:
                case PriceTypes.m3sm:
                case PriceTypes.m3miDE:
                    {
                        product.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                        break;
                    }
                default:
                    {
                        product.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                        break;
                    }
            }

            product.PriceDefinition.VolumeUnderBark = !assortment.PriceIncludingBark;

            // Conditions not listed here leave ProductCondition at the value the new product
            // object starts with.
            switch (assortment.BuckingCondition)
            {
                case BuckingConditions.Always:
                    product.ProductCondition = ProductConditionType.Buckalways;
                    break;

                case BuckingConditions.Only_on_butt_log:
                    product.ProductCondition = ProductConditionType.Buckbuttlogonly;
                    break;

                case BuckingConditions.Never_on_butt_log:
                    product.ProductCondition = ProductConditionType.Donotbuckbuttlog;
                    break;
            }

            // All modification-restricted flags are false, so every part of the product matrix
            // stays editable.
            product.ProductMatrixes = new ProductMatrixType
            {
                modificationRestrictedBuckingCriteria = false,
                modificationRestrictedDistribution = false,
                modificationRestrictedLimitation = false,
                modificationRestrictedLogColorMarking = false,
                modificationRestrictedPrice = false,
                ProductMatrixItem = NewProductMatrixItem(assortment.PriceMatrix)
            };

            tmp.Item = product;

            // The first registration wins; a repeated AssortmentId keeps its existing entry.
            if (!m_ProductKeyDictionary.ContainsKey(assortment.AssortmentId.ToString()))
            {
                m_ProductKeyDictionary.Add(assortment.AssortmentId.ToString(), tmp.ProductKey);
            }

            return tmp;
        }

        /// <summary>
        /// Walks all stems across all machines, one call per stem, and returns null once the last
        /// machine is done, resetting the cursor so the next call starts over. A machine without
        /// stems is reported and skipped.
        /// </summary>
        public Stem GetNextStem()
        {
            // A missing Machine array is reported on every call, and the reset just after then
            // returns null.
            if (m_HarvestedProduction.Machine == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }

            // Past the last machine, the cursors and the stem counter reset, so the next call
            // starts a new walk.
            if ((m_HarvestedProduction.Machine == null) || (m_HarvestedProduction.Machine.Length <= m_CurrentMachineIndex))
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // Reports the current machine when it has no stems; the step that follows then moves
            // off it.
            if ((m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null) ||
                 (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0))
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
            }

            // Moving to the next machine happens here at most once; an empty machine reached this
            // way is skipped below.
            if (m_CurrentStemIndex >= (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem?.Length ?? 0))
            {
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
            }

            // Reached after moving past the last machine's final stem; it resets the same way and
            // ends the walk.
            if (m_CurrentMachineIndex >= m_HarvestedProduction.Machine.Length)
            {
                m_CurrentMachineIndex = 0;
                m_CurrentStemIndex = 0;
                m_StemCount = 0;
                return null;
            }

            // Example: machines A with 2 stems, B empty and C with 1. Calls 1 and 2 return A's
            // stems; call 3 moves to B, reports it here, recurses into C and returns C's stem;
            // call 4 moves past C and returns null.
            if ((m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem == null) ||
                (m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem.Length == 0))
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, m_CurrentMachineIndex, m_FileName);
                m_CurrentMachineIndex++;
                m_CurrentStemIndex = 0;
                return GetNextStem();
            }

            // The post-increment advances the cursor before GetStem runs. GetStem returns null for
            // a stem it cannot convert, and that null is returned from here too, with the cursor
            // already past that stem.
            var stem = GetStem(m_HarvestedProduction.Machine[m_CurrentMachineIndex].Stem[m_CurrentStemIndex++],
                         m_HarvestedProduction.Machine[m_CurrentMachineIndex]);

            return stem;
        }

        /// <summary>
        /// Converts one stem record into a Stem, reading species, bark settings, diameters, grades
        /// and logs through the machine's definitions. It returns null when the machine has no
        /// species definitions, when no definition has the stem's species key, when Item is
        /// missing, and for single-tree stems without StemDiameters; stems of other processing
        /// types come back with only the species filled in. Warnings about missing bark data do not
        /// stop the conversion.
        /// </summary>
        private Stem GetStem(StemHarvestedProductionType stemType, MachineHarvestedProductionType machine)
        {
            int SpecieIndex = 0;
            Dictionary<string, int> speciesIndex = new Dictionary<string, int>();

            if ((machine.SpeciesGroupDefinition == null) || (machine.SpeciesGroupDefinition.Length == 0))
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_SPECIES_GROUP_DEFINITION, m_CurrentMachineIndex, m_FileName);
                return null;
            }

            SpeciesGroupDefinitionWithDetailsAndKeyType specieGroupDef = machine.SpeciesGroupDefinition.FirstOrDefault(x =>
                                                         x.SpeciesGroupKey == stemType.SpeciesGroupKey);

            if (specieGroupDef == null)
            {
                return null;
            }

            // Species indexes are positions in definition order, each key counted once: keys "3",
            // "1", "3" give "3" index 0 and "1" index 1.
            foreach (var item in machine.SpeciesGroupDefinition)
            {
                if (!speciesIndex.ContainsKey(item.SpeciesGroupKey))
                {
                    speciesIndex.Add(item.SpeciesGroupKey, SpecieIndex++);
                }
            }

            // The counter increments even for stems rejected further on, so Stem numbers follow
            // the records visited, not the stems returned.
            Stem stem = new Stem(m_StemCount++)
            {
                StemIsOK = true
            };

            // Species
            if (stemType.SpeciesGroupKey == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_SPECIE, m_StemCount, m_FileName);
                return null;
            }
            // SpecieCode takes the definition's user ID, not its key, so a code written by
            // NewSpeciesGroupDefinitionMachineType comes back in its original case.
            stem.SpecieCode = specieGroupDef.SpeciesGroupUserID.Value;
            stem.SpecieIndex = speciesIndex[stemType.SpeciesGroupKey];
            stem.TradslagsNamn = specieGroupDef.SpeciesGroupName;

            // Process stamp
            if (stemType.Item == null)
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_ITEM, m_CurrentStemIndex, m_CurrentMachineIndex, m_FileName);
                stem.StemIsOK = false;
                return null;
            }

            // Only single-tree stems are read further; for any other item type the species-only
            // Stem is returned.
            if (stemType.Item is SingleTreeProcessedStemType)
            {
                SingleTreeProcessedStemType stamp = (SingleTreeProcessedStemType)stemType.Item;
                stem.DBH = int.Parse(stamp.DBH);

                if (stamp.StemDiameters == null)
                {
                    return null;
                }


                // Bark type, VMR and latitude come only from the stem's own species.
                foreach (var item in machine.SpeciesGroupDefinition)
                {
                    // Definitions whose bark function has no parameter Item are skipped;
                    // NewSpeciesGroupDefinitionMachineType writes an Item only for Scots pine and
                    // Swedish Zacco, so stems of its other categories leave Barktype at the value
                    // the Stem was constructed with.
                    if (item.BarkFunction?.Item != null && item.SpeciesGroupKey == stemType.SpeciesGroupKey)
                    {
                        if (item.SpeciesGroupKey == stemType.SpeciesGroupKey)
                        {
                            stem.SetBarktype((int)item.BarkFunction.barkFunctionCategory);

                        }

                        switch (item.BarkFunction.barkFunctionCategory)
                        {
                            case BarkFunctionCategoryType.SwedishZacco:
                                // Reverses the scaling used when writing; the int cast truncates,
                                // so a ConstantA of 2.555 gives 255.
                                stem.VMR1 = (int)(((SwedishZaccoType)item.BarkFunction.Item).ConstantA * 100);
                                stem.VMR2 = (int)(((SwedishZaccoType)item.BarkFunction.Item).FactorB * 10000);
                                break;

                            case BarkFunctionCategoryType.Skogforsk2004Scotspine:

                                if (((Skogforsk2004ScotsPineType)item.BarkFunction.Item).LatitudeSpecified)
                                {
                                    stem.SetLatitude((int)((Skogforsk2004ScotsPineType)item.BarkFunction.Item).Latitude);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // These three checks only add messages and run for every single-tree stem whatever
                // its bark function; a Scots pine stem with a latitude but no VMR values still
                // reports missing bark parameters.
                if ((stem.VMR1 == 0) && (stem.VMR2 == 0))
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_PARAMETER, m_FileName);
                }

                if (stem.Barklat == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_LATITUDE, m_FileName);
                }

                if (stem.Barktype == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_BARK_FUNCTION, m_FileName);
                }

                stem.DiameterMeasuredEndHeight = decimal.Parse(stamp.StemDiameters.DiameterMeasuredEndHeight);
                stem.DiameterMeasuredStartHeight = decimal.Parse(stamp.StemDiameters.DiameterMeasuredStartHeight);

                // Height is the count of diameter values times 10, mirroring the positions written
                // at i*10: 25 values give 250.
                stem.StemHeight = (stamp.StemDiameters.DiameterValue.Length * 10);

                // An empty diameter list marks the stem not OK and reports both height and
                // diameter, but the stem is still returned.
                if (stamp.StemDiameters.DiameterValue.Length == 0)
                {
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, m_StemCount, m_FileName);
                    m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, m_StemCount, m_FileName);
                    stem.StemIsOK = false;
                }

                // The diameterPosition attributes are not read; list order is taken as position
                // order.
                foreach (DiameterValueType value in stamp.StemDiameters.DiameterValue)
                {
                    stem.DiameterPerDmOb.Add(int.Parse(value.Value));
                }

                double[] DiaUnderBarkList;
                DiaUnderBarkList = new double[stem.DiameterPerDmOb.Count];
                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    // The first argument is the value at index 10 when there are more than 10
                    // diameters, else at the last index: with 8 values it is index 7. It does not
                    // depend on i, so every iteration passes the same value.
                    int diaUb_10 = (stem.DiameterPerDmOb.Count > 10 ? stem.GetDiaPerDmOb(10) : stem.GetDiaPerDmOb(stem.DiameterPerDmOb.Count - 1));
                    DiaUnderBarkList[i] = (double)Stem.CalcDiaUnderBark(diaUb_10, stem.DiameterPerDmOb[i], stem.VMR1, stem.VMR2, (decimal)stem.Barklat, stem.StemHeight, stem.Barktype); ;
                }
                stem.SetStamProfilUb(DiaUnderBarkList);

                // Each grade runs from its start to the next grade's start, the last one to
                // StemHeight, and negative grades become 0. Example: starts 0, 30 and 80 on a stem
                // of height 120 give ranges 0 to 30, 30 to 80 and 80 to 120. A missing StemGrade
                // array gives no records.
                for (int i = 0; i < (stamp.StemGrade?.Length ?? 0); i++)
                {
                    QualityRecord qualityRecord = new QualityRecord()
                    {
                        start = int.Parse(stamp.StemGrade[i].GradeValue.gradeStartPosition)
                    };

                    if (int.Parse(stamp.StemGrade[i].GradeValue.Value) > 0)
                    {
                        qualityRecord.quality = int.Parse(stamp.StemGrade[i].GradeValue.Value);
                    }
                    else
                    {
                        qualityRecord.quality = 0;
                    }

                    qualityRecord.end = i < (stamp.StemGrade.Length - 1) ? int.Parse(stamp.StemGrade[i + 1].GradeValue.gradeStartPosition) : stem.StemHeight;
                    stem.QualityList.Add(qualityRecord);
                }

                // Retreive logs from Stamp
                stem.UtfallMaskin1 = new Stockutfall();
                if (stamp.Log != null)
                {
                    // Running butt-end position: each log starts where the previous one ended.
                    // Example: lengths 430 and 370 put the first log at 0 to 430 and the second at
                    // 430 to 800, and FysLangd is recomputed as the difference, which equals the
                    // length.
                    int PrevOttanHojd = 0;

                    foreach (LogHarvestedProductionType stocken in stamp.Log)
                    {
                        // int.Parse requires ProductKey to be an integer string; SortimentKod
                        // keeps the text form.
                        Log stock = new Log
                        {
                            SortimentNyckel = int.Parse(stocken.ProductKey),
                            SortimentKod = stocken.ProductKey
                        };
                        // Only the over-bark and under-bark top diameters are read; other diameter
                        // categories are ignored.
                        foreach (LogDiameterType diameter in stocken.LogMeasurement.LogDiameter)
                        {
                            switch (diameter.logDiameterCategory)
                            {
                                case LogDiameterCategoryType.Topob:
                                    stock.TopDiaOb = int.Parse(diameter.Value);
                                    break;

                                case LogDiameterCategoryType.Topub:
                                    stock.TopDiaUb = int.Parse(diameter.Value);
                                    break;

                                default:
                                    break;
                            }
                        }

                        stock.Length = stock.FysLangd = int.Parse(stocken.LogMeasurement.LogLength);

                        int tmp2 = PrevOttanHojd;
                        PrevOttanHojd = tmp2 + stock.Length;

                        // PB fills the over-bark and FM the under-bark volume; the ub volume that
                        // GetLogTypeList writes is not read back.
                        foreach (LogVolumeType volume in stocken.LogVolume)
                        {
                            switch (volume.logVolumeCategory)
                            {
                                case LogVolumeCategoryType.PB:
                                    stock.VolM3fpb = volume.Value;
                                    break;

                                case LogVolumeCategoryType.FM:
                                    stock.VolM3fub = volume.Value;
                                    break;

                                default:
                                    break;
                            }
                        }

                        // Cutting reasons map to codes 0 to 7 and any other reason, including
                        // DoNotKnow, to 9. GetLogTypeList maps the codes back, so 0 to 7
                        // round-trip and 9 returns as DoNotKnow. A log without a cutting category
                        // keeps the Log default.
                        if (stocken.CuttingCategory != null)
                        {
                            switch (stocken.CuttingCategory.CuttingReason)
                            {
                                case CuttingReasonType.Undefined:
                                    stock.ForcedCut = 0;
                                    break;

                                case CuttingReasonType.Length:
                                    stock.ForcedCut = 1;
                                    break;

                                case CuttingReasonType.Bucking:
                                    stock.ForcedCut = 2;
                                    break;

                                case CuttingReasonType.Quality:
                                    stock.ForcedCut = 3;
                                    break;

                                case CuttingReasonType.Volume:
                                    stock.ForcedCut = 4;
                                    break;

                                case CuttingReasonType.Sawlog:
                                    stock.ForcedCut = 5;
                                    break;

                                case CuttingReasonType.Pulp:
                                    stock.ForcedCut = 6;
                                    break;

                                case CuttingReasonType.ExtraPulp:
                                    stock.ForcedCut = 7;
                                    break;

                                default:
                                    stock.ForcedCut = 9;
                                    break;
                            }
                        }

                        stock.Baskap = tmp2;
                        stock.Toppkap = PrevOttanHojd;

                        stock.FysLangd = PrevOttanHojd - tmp2;

                        stem.UtfallMaskin1.AddLog(stock);
                    }
                }
            }
            return stem;
        }

        /// <summary>
        /// Cursor for GetNextStem: index of the machine being walked. GetStem also quotes it in
        /// messages, and GetStemList resets it to 0.
        /// </summary>
        private int m_CurrentMachineIndex;

        /// <summary>
        /// Cursor for GetNextStem: index of the next stem to read within the current machine.
        /// </summary>
        private int m_CurrentStemIndex;

        /// <summary>
        /// Running number given to each Stem created by GetStem; reset when a walk ends and around
        /// GetStemList.
        /// </summary>
        private int m_StemCount;
        private List<StemHarvestedProductionType> m_StemList;
        private KeyFigureDefinition m_KeyFigureDefinition;
        /// <summary>
        /// Summary caches filled by CreateProductionSummaries, where null means not yet built. No
        /// member clears them, so a summary is computed once per instance and later changes to the
        /// document are not reflected.
        /// </summary>
        private List<ProductionPerProductDto> m_ListProductionPerProductDto;
        private List<ExtendedKeyFigureDto> m_ListKeyFigureDto;
        private List<ExtendedDriverKeyFigureDto> m_ListDriverKeyFigureDto;
        private List<SpeciesDto> m_ListSpeciesDto;

        /// <summary>
        /// Converts every stem of one machine in order and resets the GetNextStem cursors before
        /// and after, so a walk in progress starts over. Messages are cleared first, and rejected
        /// stems appear as null entries. A null Machine array returns null; a machine with no stems
        /// returns an empty list plus a message; an index at or past the count throws.
        /// </summary>
        public List<Stem> GetStemList(int machineIndex)
        {
            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            m_MessageList.ClearMessages();

            List<Stem> retval = new List<Stem>();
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
                    retval.Add(GetStem(stemType, m_HarvestedProduction.Machine[machineIndex]));
                }
            }
            else
            {
                m_MessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE, m_FileName);
            }

            m_CurrentMachineIndex = 0;
            m_CurrentStemIndex = 0;
            m_StemCount = 0;

            return retval;
        }

        public KeyFigureDefinition KeyFigureDefinition
        {
            get
            {
                return m_KeyFigureDefinition;
            }
            set
            {
                m_KeyFigureDefinition = value;
            }
        }

        /// <summary>
        /// Builds the summaries on first use; this getter needs no KeyFigureDefinition. It returns
        /// null when the first machine has no product definitions or no stems, because the builder
        /// then returns before creating the lists.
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
        /// Needs a KeyFigureDefinition. A rebuild is tried only for a null or empty list, and it
        /// does nothing once product summaries exist, so an empty list stays empty. Each entry is
        /// turned into a KeyFigureDto by awaiting its Finalize, one after another.
        /// </summary>
        public async Task<List<KeyFigureDto>> GetKeyFigureDtos()
        {
            if (m_KeyFigureDefinition == null)
            {
                throw new Exception("LoadKeyFigureDefinition must be called with proper settings");
            }

            if (m_ListKeyFigureDto == null || !m_ListKeyFigureDto.Any())
            {
                await CreateProductionSummaries();
            }

            var returnList = new List<KeyFigureDto>();

            foreach (var key in m_ListKeyFigureDto ?? new List<ExtendedKeyFigureDto>())
            {
                returnList.Add(await key.Finalize());
            }

            return returnList;
        }

        /// <summary>
        /// Same pattern as GetKeyFigureDtos, with one entry per species and operator pair.
        /// </summary>
        public async Task<List<DriverKeyFigureDto>> GetDriverKeyFigureDtos()
        {
            if (m_KeyFigureDefinition == null)
            {
                throw new Exception("LoadKeyFigureDefinition must be called with proper settings");
            }

            if (m_ListDriverKeyFigureDto == null || !m_ListDriverKeyFigureDto.Any())
            {
                await CreateProductionSummaries();
            }

            var returnList = new List<DriverKeyFigureDto>();

            foreach (var key in m_ListDriverKeyFigureDto ?? new List<ExtendedDriverKeyFigureDto>())
            {
                returnList.Add(await key.Finalize());
            }

            return returnList;
        }

        /// <summary>
        /// Blank input leaves the current definition as it is; otherwise the XML replaces it.
        /// Summaries already built are not recomputed.
        /// </summary>
        public void LoadKeyFigureDefinition(string xml)
        {
            if (!string.IsNullOrWhiteSpace(xml))
            {
                m_KeyFigureDefinition = XmlHelpers.Deserialize<KeyFigureDefinition>(xml);
            }
        }

        /// <summary>
        /// Aggregates the first machine only: volumes, values and matrix cells per product and
        /// species, key figures per species, and the same figures per species and operator pair. It
        /// runs once per instance, since the first guard returns once product summaries exist.
        /// Without product definitions or stems on machine 0 it returns before building anything,
        /// and it needs at least one machine.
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

            // The work runs on a thread-pool thread and writes into the document's species
            // definitions, so the document should not be changed while it runs.
            await Task.Run(() =>
            {
                if (m_ListSpeciesDto == null)
                {
                    m_ListSpeciesDto = new List<SpeciesDto>();
                }

                var distinctPresentationOrders = HarvestedProduction.Machine[0]
                                                    .SpeciesGroupDefinition.Select(x => x.SpeciesGroupPresentationOrder)
                                                    .Distinct()
                                                    .Count();

                var distinctIds = HarvestedProduction.Machine[0]
                                                    .SpeciesGroupDefinition.Select(x => x.SpeciesGroupUserID.Value)
                                                    .Distinct()
                                                    .Count();

                // If presentation orders and user IDs differ in their distinct counts, orders are
                // renumbered in definition order, moving up by one whenever the user ID differs
                // from the previous entry. Example: user IDs S, S, T, S get orders 0, 0, 1, 2.
                // Definitions with no order count as one distinct value, so several user IDs
                // without orders trigger the renumbering.
                if (distinctPresentationOrders != distinctIds)
                {
                    var speciesGroupUserId = HarvestedProduction.Machine[0].SpeciesGroupDefinition[0].SpeciesGroupUserID.Value;
                    var presentationOrder = 0;

                    foreach (var item in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                    {
                        if (item.SpeciesGroupUserID.Value != speciesGroupUserId)
                        {
                            presentationOrder++;
                            speciesGroupUserId = item.SpeciesGroupUserID.Value;
                        }
                        item.SpeciesGroupPresentationOrder = presentationOrder.ToString();
                    }
                }

                // One key figure entry per distinct species user ID, made together with the
                // species entry; its presentation order comes from the first definition with that
                // ID, and Convert.ToInt32 turns a missing order into 0.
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

                // One product entry per pair of product user ID and species user ID; several
                // definitions sharing both merge, the last one's name, code and destination
                // winning. Products whose species key has no definition are left out. Each entry's
                // matrix is seeded with every pair of length and diameter lower limits, once each:
                // 2 lengths and 3 diameters give 6 cells.
                m_ListProductionPerProductDto = new List<ProductionPerProductDto>();
                foreach (var item in HarvestedProduction.Machine[0].ProductDefinition)
                {
                    var classifiedProductDefinitionItem = item.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    if (classifiedProductDefinitionItem != null)
                    {
                        var specieGroupDef = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == classifiedProductDefinitionItem.SpeciesGroupKey);
                        if (specieGroupDef != null)
                        {
                            var dto = m_ListProductionPerProductDto
                                    .FirstOrDefault(x => x.ProductUserId == classifiedProductDefinitionItem.ProductUserID.Value
                                    && x.SpeciesGroupUserId == specieGroupDef.SpeciesGroupUserID.Value);

                            if (dto == null)
                            {
                                dto = new ProductionPerProductDto();
                                m_ListProductionPerProductDto.Add(dto);
                                dto.ProductUserId = classifiedProductDefinitionItem.ProductUserID.Value;
                                dto.MatrixData = new List<MatrixDataDto>();
                            }

                            dto.ProductName = classifiedProductDefinitionItem.ProductName;
                            dto.ProductCode = classifiedProductDefinitionItem?.ProductInfo?.Value;
                            dto.SpeciesGroupUserId = specieGroupDef.SpeciesGroupUserID.Value;
                            dto.SpeciesName = specieGroupDef.SpeciesGroupName;
                            dto.DestinationNumber = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessID;
                            dto.DestinationName = classifiedProductDefinitionItem?.ProductDestination?.FirstOrDefault()?.BusinessName; 

                            var prodDefLengths = classifiedProductDefinitionItem.LengthDefinition.LengthClass;
                            foreach (var length in prodDefLengths)
                            {
                                var prodDefDiameters = classifiedProductDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass;
                                foreach (var diameter in prodDefDiameters)
                                {
                                    if (!dto.MatrixData.Any(x => x.Diameter == diameter.DiameterClassLowerLimit
                                    && x.Length == length.LengthClassLowerLimit))
                                    {
                                        dto.MatrixData.Add(new MatrixDataDto()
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

                // One Unclassified entry per species definition catches logs whose product is not
                // found; if two definitions share a user ID, the lookups find the first of them.
                foreach (var specie in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
                {
                    m_ListProductionPerProductDto.Add(new ProductionPerProductDto()
                    {
                        SpeciesName = specie.SpeciesGroupName,
                        SpeciesGroupUserId = specie.SpeciesGroupUserID.Value,
                        ProductName = "Unclassified",
                        ProductUserId = "Unclassified"
                    });
                }

                m_ListDriverKeyFigureDto = new List<ExtendedDriverKeyFigureDto>();

                foreach (var stem in HarvestedProduction.Machine[0].Stem)
                {
                    // Only single-tree and multi-tree stems count, and stems with no logs are
                    // skipped entirely, including their stem count.
                    if (stem.Item is MultiTreeProcessedStemType || stem.Item is SingleTreeProcessedStemType)
                    {
                        List<LogHarvestedProductionType> logList = null;
                        bool isSingleTree = false;

                        if (stem.Item is MultiTreeProcessedStemType)
                        {
                            logList = ((MultiTreeProcessedStemType)stem.Item).Log?.ToList();
                        }
                        else if (stem.Item is SingleTreeProcessedStemType)
                        {
                            logList = ((SingleTreeProcessedStemType)stem.Item).Log?.ToList();
                            isSingleTree = true;
                        }

                        if (logList != null && logList.Count > 0)
                        {
                            var speciesGroupUserId = GetSpecieGroupIDForSpecieGroupKey(stem.SpeciesGroupKey);

                            // First needs a key figure entry for the stem's species user ID, which
                            // exists when the stem's species key has a definition on machine 0.
                            var stdDto = m_ListKeyFigureDto.First(x => x.SpeciesGroupUserId == speciesGroupUserId);
                            var driverStdDto = m_ListDriverKeyFigureDto.FirstOrDefault(x => x.SpeciesGroupUserId == speciesGroupUserId
                            && x.OperatorKey == stem.OperatorKey);

                            // A driver entry is made the first time a species and operator pair is
                            // seen. With contact information, non-blank first and last names are
                            // used; without it, the operator's user ID becomes the first name; an
                            // unknown operator gets blank names.
                            if (driverStdDto == null)
                            {
                                var driver = HarvestedProduction.Machine[0].OperatorDefinition.FirstOrDefault(x => x.OperatorKey == stem.OperatorKey);

                                string firstName = "";
                                string lastName = "";

                                if (driver?.ContactInformation != null)
                                {
                                    if (!string.IsNullOrWhiteSpace(driver.ContactInformation.FirstName))
                                    {
                                        firstName = driver.ContactInformation.FirstName;
                                    }

                                    if (!string.IsNullOrWhiteSpace(driver.ContactInformation.LastName))
                                    {
                                        lastName = driver.ContactInformation.LastName;
                                    }
                                }
                                else
                                {
                                    firstName = driver != null ? driver.OperatorUserID.Value : "";
                                }

                                driverStdDto = new ExtendedDriverKeyFigureDto()
                                {
                                    SpeciesGroupUserId = stdDto.SpeciesGroupUserId,
                                    SpeciesName = stdDto.SpeciesName,
                                    SpeciesGroupPresentationOrder = stdDto.SpeciesGroupPresentationOrder,
                                    TopDiameterLastCutList = new List<int>(),
                                    TopDiameterLastTimberCutList = new List<int>(),
                                    OperatorKey = stem.OperatorKey,
                                    OperatorFirstName = firstName,
                                    OperatorLastName = lastName
                                };

                                m_ListDriverKeyFigureDto.Add(driverStdDto);
                            }

                            // Stem and log counts grow only for single-tree stems; multi-tree
                            // stems add volumes only.
                            if (isSingleTree)
                            {
                                stdDto.NumberOfStems++;
                                driverStdDto.NumberOfStems++;
                            }

                            // Sentinels for the stem: 9999 means no log seen yet for the smallest
                            // top diameter, -1 means no timber log. The first becomes the smallest
                            // over-bark top diameter among the stem's logs, the second the top
                            // diameter of the last timber log in list order. Example: tops 320,
                            // 240 and 150 with the first two timber give 150 and 240.
                            int topDiameterLastCutPerStem = 9999;
                            int topDiameterLastTimberCutPerStem = -1;

                            // The species' key figure settings hold comma-separated product code
                            // prefixes; a log counts as timber or wood fault when its product's
                            // trimmed ProductInfo starts with one of them. Example: timber codes
                            // "11,12" match a ProductInfo of "115".
                            KeyFigureDefinitionSpeciesKeyFigureDefinition speciesKeyFigureDefinition = m_KeyFigureDefinition?.SpeciesKeyFigureDefinition.FirstOrDefault(x => x.SpeciesUserID == speciesGroupUserId);

                            List<string> productListTimber = null;
                            List<string> productListWoodFault = null;
                            if (speciesKeyFigureDefinition != null)
                            {
                                productListTimber = speciesKeyFigureDefinition.TimberProductCodes.Split(',').ToList();
                                productListWoodFault = speciesKeyFigureDefinition.WoodFaultProductCodes.Split(',').ToList();
                            }

                            foreach (var log in logList)
                            {
                                if (isSingleTree)
                                {
                                    stdDto.NumberOfLogs++;
                                    driverStdDto.NumberOfLogs++;
                                }

                                // Logs are credited to the entry for their product and species,
                                // falling back to that species' Unclassified entry.
                                var productionPerProductDto = m_ListProductionPerProductDto.FirstOrDefault(x => x.ProductUserId == GetProductUserIdForKey(log.ProductKey)
                                                                                                       && x.SpeciesGroupUserId == speciesGroupUserId);
                                if (productionPerProductDto == null)
                                {
                                    productionPerProductDto = m_ListProductionPerProductDto.FirstOrDefault(x => x.ProductUserId == "Unclassified"
                                                                                                       && x.SpeciesGroupUserId == speciesGroupUserId);
                                }

                                decimal obVolume = 0;
                                decimal ubVolume = 0;
                                decimal priceTypeVolume = 0;
                                // Volume categories depend on processing: tree-processed logs read
                                // A, B and ub and credit only the product entry, while
                                // log-processed ones read PB, FM and ub and also feed the species
                                // and driver totals and the manual cut counts. A missing category
                                // counts as 0, and the ub value is the price-type volume in both
                                // cases.
                                if (stem.ProcessingCategory == ProcessingCategoryType.tree)
                                {
                                    var tot = (log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.A)?.Value ?? 0);
                                    var under = (log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.B)?.Value ?? 0);
                                    var usedSpecifiedVolume = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.ub)?.Value ?? 0;

                                    obVolume = usedSpecifiedVolume;
                                    priceTypeVolume = usedSpecifiedVolume;

                                    productionPerProductDto.M3SobVolume += tot;
                                    productionPerProductDto.M3SubVolume += under;
                                    productionPerProductDto.PriceTypeVolume += usedSpecifiedVolume;

                                }
                                else if (stem.ProcessingCategory == ProcessingCategoryType.log)
                                {
                                    var tot = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.PB)?.Value ?? 0;
                                    var under = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.FM)?.Value ?? 0;
                                    var usedSpecifiedVolume = log.LogVolume.FirstOrDefault(x => x.logVolumeCategory == LogVolumeCategoryType.ub)?.Value ?? 0;
                                    obVolume = tot;
                                    priceTypeVolume = usedSpecifiedVolume;

                                    productionPerProductDto.M3SobVolume += tot;
                                    productionPerProductDto.M3SubVolume += under;
                                    productionPerProductDto.PriceTypeVolume += usedSpecifiedVolume;

                                    stdDto.M3SobVolume += tot;
                                    stdDto.M3SubVolume += under;
                                    driverStdDto.M3SobVolume += tot;
                                    driverStdDto.M3SubVolume += under;

                                    // Any cutting reason other than Undefined counts as a manual
                                    // cut; a log without a cutting category does not.
                                    if (log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Undefined)
                                    {
                                        stdDto.NumberOfManualCuts++;
                                        driverStdDto.NumberOfManualCuts++;
                                    }
                                }

                                // A log without an over-bark top diameter reads as 0, which then
                                // becomes the stem's smallest top diameter.
                                int topDiameterLastCutPerLog = Convert.ToInt32(log.LogMeasurement.LogDiameter.FirstOrDefault(x => x.logDiameterCategory == LogDiameterCategoryType.Topob)?.Value ?? "0");
                                if (topDiameterLastCutPerLog < topDiameterLastCutPerStem)
                                {
                                    topDiameterLastCutPerStem = topDiameterLastCutPerLog;
                                }

                                // Logs whose key matches no product definition only add volume;
                                // classification, pricing and matrix cells need a definition.
                                var productDefinition = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(x => x.ProductKey == log.ProductKey);
                                if (productDefinition != null)
                                {
                                    var productDefinitionItem = productDefinition.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                                    if (productDefinitionItem != null)
                                    {
                                        // Timber and wood fault figures need the species' key
                                        // figure settings and a single-tree stem.
                                        if ((speciesKeyFigureDefinition != null) && (isSingleTree) && (stdDto != null))
                                        {
                                            bool isTimberLog = false;
                                            bool isWoodFaultLog = false;

                                            bool isManualCutInTimber = log.CuttingCategory != null && log.CuttingCategory.CuttingReason != CuttingReasonType.Undefined;

                                            if (!string.IsNullOrEmpty(productDefinitionItem?.ProductInfo?.Value))
                                            {
                                                isTimberLog = productListTimber.Any(x => productDefinitionItem.ProductInfo.Value.Trim().StartsWith(x));
                                                isWoodFaultLog = productListWoodFault.Any(x => productDefinitionItem.ProductInfo.Value.Trim().StartsWith(x));
                                            }

                                            // Wood fault and timber volumes count only above the
                                            // species' diameter limit, and the first log in the
                                            // stem's list also adds to the root figures.
                                            if (isWoodFaultLog && topDiameterLastCutPerLog > speciesKeyFigureDefinition.WoodFaultDiameterLimit)
                                            {
                                                stdDto.TotalWoodFaultVolumeSub += priceTypeVolume;
                                                stdDto.TotalWoodFaultVolumeSob += obVolume;

                                                driverStdDto.TotalWoodFaultVolumeSub += priceTypeVolume;
                                                driverStdDto.TotalWoodFaultVolumeSob += obVolume;

                                                if (stem.Item is SingleTreeProcessedStemType)
                                                {
                                                    if (logList.First() == log)
                                                    {
                                                        stdDto.TotalWoodFaultTimberRootVolumeSob += obVolume;
                                                        stdDto.TotalWoodFaultTimberRootVolumeSub += priceTypeVolume;
                                                        driverStdDto.TotalWoodFaultTimberRootVolumeSob += obVolume;
                                                        driverStdDto.TotalWoodFaultTimberRootVolumeSub += priceTypeVolume;
                                                    }
                                                }
                                            }

                                            if (isTimberLog && topDiameterLastCutPerLog > speciesKeyFigureDefinition.WoodFaultDiameterLimit)
                                            {
                                                stdDto.TotalTimberVolumeSob += obVolume;
                                                stdDto.TotalTimberVolumeSub += priceTypeVolume;

                                                driverStdDto.TotalTimberVolumeSob += obVolume;
                                                driverStdDto.TotalTimberVolumeSub += priceTypeVolume;

                                                if (stem.Item is SingleTreeProcessedStemType)
                                                {
                                                    if (logList.First() == log)
                                                    {
                                                        stdDto.TotalRootTimberVolumeSob += obVolume;
                                                        stdDto.TotalRootTimberVolumeSub += priceTypeVolume;
                                                        driverStdDto.TotalRootTimberVolumeSob += obVolume;
                                                        driverStdDto.TotalRootTimberVolumeSub += priceTypeVolume;
                                                    }
                                                }
                                            }

                                            // Unlike the volumes above, timber log counts and
                                            // timber product volumes ignore the diameter limit,
                                            // and each timber log moves the last timber top
                                            // diameter forward.
                                            if (isTimberLog)
                                            {
                                                topDiameterLastTimberCutPerStem = topDiameterLastCutPerLog;
                                                stdDto.NumberOfTimberLogs++;
                                                stdDto.TotalTimberProductVolumeSob += obVolume;
                                                stdDto.TotalTimberProductVolumeSub += priceTypeVolume;

                                                driverStdDto.NumberOfTimberLogs++;
                                                driverStdDto.TotalTimberProductVolumeSob += obVolume;
                                                driverStdDto.TotalTimberProductVolumeSub += priceTypeVolume;

                                                if (isManualCutInTimber)
                                                {
                                                    stdDto.NumberOfManualCutsOnTimber++;
                                                    driverStdDto.NumberOfManualCutsOnTimber++;
                                                }

                                                if (stem.Item is SingleTreeProcessedStemType)
                                                {
                                                    if (logList.First() == log)
                                                    {
                                                        stdDto.NumberOfRootTimberLogs++;
                                                        driverStdDto.NumberOfRootTimberLogs++;

                                                        if (isManualCutInTimber)
                                                        {
                                                            stdDto.NumberOfManualCutsOnRootTimber++;
                                                            driverStdDto.NumberOfManualCutsOnRootTimber++;
                                                        }
                                                    }
                                                }
                                            }
                                        }


                                        // Picks the measured diameter for the diameter class:
                                        // under-bark products use VB for log classes and Topub for
                                        // diameter classes, over-bark products VO or Topob; if
                                        // that finds nothing, the over-bark choice is tried. Other
                                        // class categories leave the diameter unset, which the
                                        // class lookup reads as 0.
                                        productionPerProductDto.NumberOfLogs++;
                                        string diameterEndToriginatePriceEnd = "";

                                        if (productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterUnderBark)
                                        {
                                            foreach (var diameter in log.LogMeasurement.LogDiameter)
                                            {

                                                if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.LOGCLASS)
                                                {
                                                    if (diameter.logDiameterCategory == LogDiameterCategoryType.VB)
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                                else if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.DIMETERCLASS)
                                                {
                                                    if ((diameter.logDiameterCategory == LogDiameterCategoryType.Topub) ||
                                                        (diameter.logDiameterCategory == LogDiameterCategoryType.Topub))
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            foreach (var diameter in log.LogMeasurement.LogDiameter)
                                            {
                                                if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.LOGCLASS)
                                                {
                                                    if (diameter.logDiameterCategory == LogDiameterCategoryType.VO)
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                                else if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.DIMETERCLASS)
                                                {
                                                    if ((diameter.logDiameterCategory == LogDiameterCategoryType.Topob))
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        if (string.IsNullOrWhiteSpace(diameterEndToriginatePriceEnd))
                                        {
                                            foreach (var diameter in log.LogMeasurement.LogDiameter)
                                            {
                                                if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.LOGCLASS)
                                                {
                                                    if (diameter.logDiameterCategory == LogDiameterCategoryType.VO)
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                                else if (productDefinitionItem.DiameterDefinition.DiameterClasses.diameterClassCategory == DiameterClassCategoryType.DIMETERCLASS)
                                                {
                                                    if ((diameter.logDiameterCategory == LogDiameterCategoryType.Topob))
                                                    {
                                                        diameterEndToriginatePriceEnd = diameter.Value;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // Finds the length class: each class's threshold is its
                                        // lower limit plus its margin, plus the cutting window's
                                        // lower limit when that is negative. The log takes the
                                        // last class whose threshold it reaches, or "0" below the
                                        // first. Example: limits 340, 370 and 400 with margin 9
                                        // give thresholds 349, 379 and 409; a 385 log falls in
                                        // 370, a 345 log in "0" and a 420 log in 400.
                                        var lengthClassLength = "0";
                                        var diameterClassdiameter = "0";

                                        for (var i = 0; i < productDefinitionItem.LengthDefinition.LengthClass.Count(); i++)
                                        {
                                            var testLength = Convert.ToInt32(productDefinitionItem.LengthDefinition.LengthClass[i].LengthClassLowerLimit);
                                            if (productDefinitionItem.LengthDefinition.LengthClass[i].LengthClassMargin != null)
                                            {
                                                testLength = testLength + Convert.ToInt32(productDefinitionItem.LengthDefinition.LengthClass[i].LengthClassMargin);
                                            }

                                            if (productDefinitionItem?.CuttingWindowDefinition != null
                                                && productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit != null
                                                && Convert.ToInt32(productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit) < 0)
                                            {
                                                testLength = testLength + Convert.ToInt32(productDefinitionItem.CuttingWindowDefinition.LowerLengthLimit);
                                            }

                                            if (Convert.ToInt32(log.LogMeasurement.LogLength) < testLength)
                                            {
                                                if ((i - 1) < 0)
                                                {
                                                    lengthClassLength = "0";
                                                    break;
                                                }

                                                lengthClassLength = productDefinitionItem.LengthDefinition.LengthClass[i - 1].LengthClassLowerLimit;
                                                break;
                                            }
                                            else
                                            {
                                                lengthClassLength = productDefinitionItem.LengthDefinition.LengthClass[i].LengthClassLowerLimit;
                                            }
                                        }

                                        // Same walk for diameter classes, without margins: limits
                                        // 120, 140 and 160 put 150 in 140 and 110 in "0". A
                                        // diameter that does not parse counts as 0.
                                        for (var i = 0; i < productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass.Count(); i++)
                                        {
                                            var testDiameter = Convert.ToInt32(productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[i].DiameterClassLowerLimit);

                                            var tmpDiameter = 0;
                                            int.TryParse(diameterEndToriginatePriceEnd, out tmpDiameter);

                                            if (tmpDiameter < testDiameter)
                                            {
                                                if ((i - 1) < 0)
                                                {
                                                    diameterClassdiameter = "0";
                                                    break;
                                                }

                                                diameterClassdiameter = productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[i - 1].DiameterClassLowerLimit;
                                                break;
                                            }
                                            else
                                            {
                                                diameterClassdiameter = productDefinitionItem.DiameterDefinition.DiameterClasses.DiameterClass[i].DiameterClassLowerLimit;
                                            }
                                        }

                                        // The matrix cell is found by string equality of lower
                                        // limits, so their formatting must match the class
                                        // strings, and "0" classes match no cell unless a limit is
                                        // 0. The product value grows by price times price-type
                                        // volume: a price of 450 and 0.312 add 140.4.
                                        var prodMatrixItem = productDefinitionItem.ProductMatrixes.ProductMatrixItem.FirstOrDefault(x => x.lengthClassLowerLimit == lengthClassLength
                                            && x.diameterClassLowerLimit == diameterClassdiameter);

                                        if (prodMatrixItem != null)
                                        {
                                            decimal price = Convert.ToDecimal(prodMatrixItem.Price);
                                            productionPerProductDto.Value += price * priceTypeVolume;
                                        }

                                        // Cells not seeded from the product definition, such as
                                        // the "0" classes, are added on first use.
                                        var matrixData = productionPerProductDto.MatrixData.FirstOrDefault(x => x.Length == lengthClassLength && x.Diameter == diameterClassdiameter);
                                        if (matrixData == null)
                                        {
                                            matrixData = new MatrixDataDto()
                                            {
                                                Diameter = diameterClassdiameter,
                                                Length = lengthClassLength,
                                            };
                                            productionPerProductDto.MatrixData.Add(matrixData);
                                        }

                                        matrixData.M3SobVolume += obVolume;
                                        matrixData.M3SubVolume += ubVolume;
                                        matrixData.PriceTypeVolume += priceTypeVolume;
                                        matrixData.NumberOfLogs++;
                                    }
                                    // Calculate volume of logs matching wood cut “Wood fault” or “Timber log” but which was not classified
                                    else if (isSingleTree)
                                    {
                                        if (speciesKeyFigureDefinition != null && topDiameterLastCutPerLog > speciesKeyFigureDefinition.WoodFaultDiameterLimit)
                                        {
                                            stdDto.TotalWoodFaultVolumeSub += ubVolume;
                                            stdDto.TotalWoodFaultVolumeSob += obVolume;
                                            driverStdDto.TotalWoodFaultVolumeSub += ubVolume;
                                            driverStdDto.TotalWoodFaultVolumeSob += obVolume;
                                            if (stem.Item is SingleTreeProcessedStemType)
                                            {
                                                if (logList.First() == log)
                                                {
                                                    stdDto.TotalWoodFaultTimberRootVolumeSob += obVolume;
                                                    stdDto.TotalWoodFaultTimberRootVolumeSub += ubVolume;
                                                    driverStdDto.TotalWoodFaultTimberRootVolumeSob += obVolume;
                                                    driverStdDto.TotalWoodFaultTimberRootVolumeSub += ubVolume;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Stem-level figures are recorded once per stem and only when the
                            // sentinels moved, so a stem with no timber log adds nothing to the
                            // timber list.
                            if (speciesKeyFigureDefinition != null && isSingleTree)
                            {
                                if (topDiameterLastCutPerStem != 9999)
                                {
                                    stdDto.TopDiameterLastCutList.Add(topDiameterLastCutPerStem);
                                    driverStdDto.TopDiameterLastCutList.Add(topDiameterLastCutPerStem);
                                }
                                if (topDiameterLastTimberCutPerStem != -1)
                                {
                                    stdDto.TopDiameterLastTimberCutList.Add(topDiameterLastTimberCutPerStem);
                                    stdDto.NumberOfTimberStems++;

                                    driverStdDto.TopDiameterLastTimberCutList.Add(topDiameterLastTimberCutPerStem);
                                    driverStdDto.NumberOfTimberStems++;
                                }
                            }
                        }
                    }
                }

                // Entries with zero under-bark volume are dropped, which removes unused
                // Unclassified rows; species and driver entries gain it only from log-processed
                // stems, so entries fed only by tree-processed stems are dropped too.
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

                // Species entries are kept only when a product entry for that species survived.
                m_ListSpeciesDto.RemoveAll(x => !m_ListProductionPerProductDto.Select(y => y.SpeciesGroupUserId).Contains(x.SpeciesGroupUserId));
            });
        }

        /// <summary>
        /// Resolves a species key on machine 0 to its user ID, falling back to an empty string when
        /// no definition matches.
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
        /// Resolves a product key on machine 0 to the user ID the product entries use: the
        /// classified user ID, or "Unclassified" for unclassified definitions, matching the
        /// fallback rows. Unknown keys give null, which matches no entry, so the caller falls back
        /// to Unclassified.
        /// </summary>
        private string GetProductUserIdForKey(string productKey)
        {
            var productDef = HarvestedProduction.Machine[0].ProductDefinition.FirstOrDefault(x => x.ProductKey == productKey);
            if (productDef != null)
            {
                var tmp = productDef.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                if (tmp != null)
                {
                    return tmp.ProductUserID.Value;
                }
                else if (productDef.Item is UnclassifiedProductDefinitionMachineType)
                {
                    return "Unclassified";
                }
            }

            return null;
        }

        /// <summary>
        /// Merges another file into this document. Both sides use only their first machine: equal
        /// MachineKeys merge as they are, otherwise every key from the added file gets the other
        /// machine's key as a prefix. The file is loaded through a temporary instance, whose
        /// objects end up shared with this document.
        /// </summary>
        public void AddHpr(string hprFilePath)
        {
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }

            if (!File.Exists(hprFilePath))
            {
                throw new Exception("Felaktig sökväg: \"" + hprFilePath + "\"");
            }

            var hprToAdd = new HarvestedProductionInterface_v3p5();

            hprToAdd.LoadHarvestedProductionFile_v3p5(hprFilePath);

            if (HarvestedProduction.Machine[0].MachineKey == hprToAdd.HarvestedProduction.Machine[0].MachineKey)
            {
                AddHpr(HarvestedProduction, hprToAdd.HarvestedProduction);
            }
            else
            {
                AddHprFromOtherMachine(hprToAdd.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction, hprToAdd.HarvestedProduction);
            }
        }

        /// <summary>
        /// Stream variant of the merge; the name only decides whether the stream is unzipped.
        /// </summary>
        public void AddHpr(Stream hpr, string filename)
        {
            if (HarvestedProduction == null)
            {
                throw new Exception("HarvestedProduction ej laddad.");
            }

            var hprToAdd = new HarvestedProductionInterface_v3p5();

            hprToAdd.LoadHarvestedProductionFile_v3p5(hpr, filename);

            if (HarvestedProduction.Machine[0].MachineKey == hprToAdd.HarvestedProduction.Machine[0].MachineKey)
            {
                AddHpr(HarvestedProduction, hprToAdd.HarvestedProduction);
            }
            else
            {
                AddHprFromOtherMachine(hprToAdd.HarvestedProduction.Machine[0].MachineKey, HarvestedProduction, hprToAdd.HarvestedProduction);
            }
        }

        /// <summary>
        /// One matrix item per length and diameter cell, lengths in the outer loop: 2 lengths and 3
        /// diameters give (L0,D0), (L0,D1), (L0,D2), (L1,D0) and so on. A limitation of 0 or more
        /// is written as is with criteria NotExisting; -1, -2 and -3 select bucking criteria and
        /// are written with limitation "0"; other negative values leave the criteria at its
        /// default.
        /// </summary>
        private ProductMatrixItemType[] NewProductMatrixItem(PriceMatrix priceMatrix)
        {
            List<ProductMatrixItemType> tmp = new List<ProductMatrixItemType>();
            for (int l = 0; l < priceMatrix.NoLengths; l++)
            {
                for (int d = 0; d < priceMatrix.NoDiameters; d++)
                {
                    var mData = priceMatrix.GetMatrixData(l, d);

                    var productMatrixItemType = new ProductMatrixItemType
                    {
                        Price = mData.Value.ToString()
                    };
                    if (mData.Limitation > -1 )
                    {
                        productMatrixItemType.Limitation = mData.Limitation.ToString();
                        productMatrixItemType.BuckingCriteria = BuckingCriteriaType.NotExisting;
                    }
                    else
                    {
                        productMatrixItemType.Limitation = "0";
                        switch (mData.Limitation)
                        {
                            case -1:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.NotPossible;
                                break;
                            case -2:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.ManualOnly;
                                break;
                            case -3:
                                productMatrixItemType.BuckingCriteria = BuckingCriteriaType.TopSectionOnly;
                                break;
                            default:
                                break;
                        }
                    }

                    productMatrixItemType.Distribution = mData.Distribution.ToString();
                    productMatrixItemType.diameterClassLowerLimit = priceMatrix.GetDiameter(d).ToString();
                    productMatrixItemType.lengthClassLowerLimit = priceMatrix.GetLength(l).ToString();
                    tmp.Add(productMatrixItemType);
                }
            }

            return tmp.ToArray();
        }

        /// <summary>
        /// Permitted grades come from the bits of assortment.Quality. Grade 1 is always included,
        /// and bit k for k from 1 up adds grade k + 1. Example: Quality 5 (binary 101) gives
        /// grades 1, 3.
        /// </summary>
        private string[] GetPermittedGradesDefinitions(Assortment assortment)
        {
            var binStr = Convert.ToString(assortment.Quality, 2);

            char[] tmpGrades = binStr.ToCharArray();

            List<string> grades = new List<string>
            {
                "1"
            };

            int grade = 0;

            // Bit 0 is skipped because grade 1 is already in the list, so Quality 0 or 1 gives
            // only grade 1. A negative Quality converts to 32 binary digits and so lists many
            // grades.
            for (int i = tmpGrades.Length - 1; i >= 0; i--)
            {
                grade++;
                if (tmpGrades[i] == '1' && grade > 1)
                {
                    grades.Add(grade.ToString());
                }
            }

            return grades.ToArray();
        }

        /// <summary>
        /// Lower limits only; unlike length classes, diameter classes get no margin.
        /// </summary>
        private DiameterClassType[] GetDiameterClasses(PriceMatrix priceMatrix)
        {
            DiameterClassType[] tmp = new DiameterClassType[priceMatrix.NoDiameters];

            for (int i = 0; i < priceMatrix.NoDiameters; i++)
            {
                tmp[i] = new DiameterClassType();
                tmp[i].DiameterClassLowerLimit = priceMatrix.GetDiameter(i).ToString();
            }

            return tmp;
        }

        /// <summary>
        /// Each length class carries its lower limit and an oversize margin;
        /// CreateProductionSummaries adds the margin to the limit when placing a log.
        /// </summary>
        private LengthClassType[] GetLengthClasses(PriceMatrix priceMatrix)
        {
            var tmp = new LengthClassType[priceMatrix.NoLengths];

            for (int i = 0; i < priceMatrix.NoLengths; i++)
            {
                tmp[i] = new LengthClassType();
                tmp[i].LengthClassLowerLimit = priceMatrix.GetLength(i).ToString();
                tmp[i].LengthClassMargin = priceMatrix.GetLengthOversize(i).ToString();
            }

            return tmp;
        }

        /// <summary>
        /// Static converter from Log objects to log records, numbered 1, 2, 3 in list order. Each
        /// record gets both top diameters, the FysLangd length at the butt end, and three volumes
        /// rounded to 3 decimals: PB from VolM3fpb, FM from VolM3fub and ub from BokVol, so 0.31249
        /// is written as 0.312.
        /// </summary>
        private static LogHarvestedProductionType[] GetLogTypeList(List<Log> logList)
        {
            List<LogHarvestedProductionType> list = new List<LogHarvestedProductionType>();
            for (int i = 0; i < logList.Count; i++)
            {
                Log sortiment = logList[i];
                LogHarvestedProductionType tmpSortiment = new LogHarvestedProductionType
                {
                    LogKey = (i + 1).ToString()
                };
                if (m_ProductKeyDictionary.ContainsKey(sortiment.SortimentNyckel.ToString()))
                {
                    tmpSortiment.ProductKey = m_ProductKeyDictionary[sortiment.SortimentNyckel.ToString()];
                }
                else
                {
                    tmpSortiment.ProductKey = sortiment.SortimentNyckel.ToString();
                }

                LogMeasurementType log = new LogMeasurementType();
                List<LogDiameterType> diameters = new List<LogDiameterType>
                {
                    new LogDiameterType
                    {
                        logDiameterCategory = LogDiameterCategoryType.Topob,
                        Value = sortiment.TopDiaOb.ToString()
                    },
                    new LogDiameterType
                    {
                        logDiameterCategory = LogDiameterCategoryType.Topub,
                        Value = sortiment.TopDiaUb.ToString()
                    }
                };
                log.LogDiameter = diameters.ToArray();
                log.LogLength = sortiment.FysLangd.ToString();
                log.logMeasurementCategory = LogMeasurementCategoryType.ButtEnd;
                tmpSortiment.LogMeasurement = log;

                List<LogVolumeType> volumes = new List<LogVolumeType>
                {        
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.PB,
                        logMeasurementCategory = LogMeasurementCategoryType.ButtEnd,
                        Value = Math.Round(sortiment.VolM3fpb, 3)

                    },
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.FM,                        
                        logMeasurementCategory = LogMeasurementCategoryType.ButtEnd,
                        Value = Math.Round(sortiment.VolM3fub, 3)

                    },
                    new LogVolumeType
                    {
                        logVolumeCategory = LogVolumeCategoryType.ub,
                        logMeasurementCategory = LogMeasurementCategoryType.ButtEnd,
                        Value = Math.Round(sortiment.BokVol, 3)
                    }
                };

                tmpSortiment.LogVolume = volumes.ToArray();

                // Codes 0 to 7 map to cutting reasons, while -1 and every other value become
                // DoNotKnow, so each log gets a cutting category. CreateProductionSummaries counts
                // every reason except Undefined as a manual cut, DoNotKnow included.
                if (sortiment.ForcedCut != -1)
                {
                    CuttingCategoryType category = new CuttingCategoryType();
                    switch (sortiment.ForcedCut)
                    {
                        case 0:
                            category.CuttingReason = CuttingReasonType.Undefined;
                            break;
                        case 1:
                            category.CuttingReason = CuttingReasonType.Length;
                            break;
                        case 2:
                            category.CuttingReason = CuttingReasonType.Bucking;
                            break;
                        case 3:
                            category.CuttingReason = CuttingReasonType.Quality;
                            break;
                        case 4:
                            category.CuttingReason = CuttingReasonType.Volume;
                            break;
                        case 5:
                            category.CuttingReason = CuttingReasonType.Sawlog;
                            break;
                        case 6:
                            category.CuttingReason = CuttingReasonType.Pulp;
                            break;
                        case 7:
                            category.CuttingReason = CuttingReasonType.ExtraPulp;
                            break;
                        default:
                            category.CuttingReason = CuttingReasonType.DoNotKnow;
                            break;
                    }
                    tmpSortiment.CuttingCategory = category;
                }
                else
                {
                    tmpSortiment.CuttingCategory = new CuttingCategoryType()
                    {
                        CuttingReason = CuttingReasonType.DoNotKnow
                    };
                }

                list.Add(tmpSortiment);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Merges a file from the same machine into machine 0 of resultHpr. Nothing is merged when
        /// the added file lacks species or product definitions. Object, species, product and
        /// operator definitions, then stems, are merged by key, keeping the existing entry on a
        /// clash, and added entries are the same objects, not copies. resultHpr's four definition
        /// arrays must not be null.
        /// </summary>
        private static void AddHpr(HarvestedProductionType resultHpr, HarvestedProductionType hprToAdd)
        {
            if ((hprToAdd.Machine[0].SpeciesGroupDefinition == null) || (hprToAdd.Machine[0].SpeciesGroupDefinition.Any() == false))
            {
                return;
            }

            if ((hprToAdd.Machine[0].ProductDefinition == null) || (hprToAdd.Machine[0].ProductDefinition.Any() == false))
            {
                return;
            }

            var resultObjectDefinition = resultHpr.Machine[0].ObjectDefinition.ToList();
            foreach (var item in hprToAdd.Machine[0].ObjectDefinition)
            {
                if (resultObjectDefinition.Any(x => x.ObjectKey == item.ObjectKey) == false)
                {
                    resultObjectDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].ObjectDefinition = resultObjectDefinition.ToArray();

            var resultSpeciesGroupDefinition = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var item in hprToAdd.Machine[0].SpeciesGroupDefinition)
            {
                if (resultSpeciesGroupDefinition.Any(x => x.SpeciesGroupKey == item.SpeciesGroupKey) == false)
                {
                    resultSpeciesGroupDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].SpeciesGroupDefinition = resultSpeciesGroupDefinition.ToArray();

            var resultProductDefinition = resultHpr.Machine[0].ProductDefinition.ToList();

            foreach (var item in hprToAdd.Machine[0].ProductDefinition)
            {
                if (resultProductDefinition.Any(x => x.ProductKey == item.ProductKey) == false)
                {
                    resultProductDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].ProductDefinition = resultProductDefinition.ToArray();

            var resultOperatorDefinition = resultHpr.Machine[0].OperatorDefinition.ToList();

            foreach (var item in hprToAdd.Machine[0].OperatorDefinition)
            {
                if (resultOperatorDefinition.Any(x => x.OperatorKey == item.OperatorKey) == false)
                {
                    resultOperatorDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].OperatorDefinition = resultOperatorDefinition.ToArray();

            // Definitions are already merged when the added file has no stems, so its products and
            // species still join.
            if ((hprToAdd.Machine[0].Stem == null) || (hprToAdd.Machine[0].Stem.Any() == false))
            {
                return;
            }

            var resultStem = new List<StemHarvestedProductionType>();

            // The result may start without stems; it then receives all of the added file's stems.
            if (resultHpr.Machine[0].Stem != null)
            {
                resultStem.AddRange(resultHpr.Machine[0].Stem.ToList());
            }

            foreach (var item in hprToAdd.Machine[0].Stem)
            {
                if (resultStem.Any(x => x.StemKey == item.StemKey) == false)
                {
                    resultStem.Add(item);
                }
            }
            resultHpr.Machine[0].Stem = resultStem.ToArray();
        }

        /// <summary>
        /// Merges a file from another machine into machine 0 of resultHpr by prefixing keys with
        /// that machine's key and an underscore, then rewriting references to match: product
        /// species keys, each stem's object, species and operator keys, and its logs' product keys.
        /// Example: with machine "M2", stem "17" becomes "M2_17" and its log product "5" becomes
        /// "M2_5". The added file's objects are changed in place.
        /// </summary>
        private static void AddHprFromOtherMachine(string machineKey, HarvestedProductionType resultHpr, HarvestedProductionType hprToAdd)
        {
            var resultObjectDefinition = resultHpr.Machine[0].ObjectDefinition.ToList();
            foreach (var item in hprToAdd.Machine[0].ObjectDefinition)
            {
                var objectKey = item.ObjectKey;
                var newKey = machineKey + "_" + item.ObjectKey;

                // An object definition whose prefixed key already exists is skipped and keeps its
                // old key, but the stems are still repointed to the prefixed key, which then names
                // the existing definition.
                if (resultObjectDefinition.Any(x => x.ObjectKey == newKey) == false)
                {
                    item.ObjectKey = newKey;
                    resultObjectDefinition.Add(item);
                }

                // Object keys on stems are rewritten here, per object definition, because the
                // original key is only known inside this loop.
                if (hprToAdd.Machine[0].Stem != null)
                {
                    foreach (var stem in hprToAdd.Machine[0].Stem)
                    {
                        if (stem.ObjectKey == objectKey)
                        {
                            stem.ObjectKey = newKey;
                        }
                    }
                }
            }
            resultHpr.Machine[0].ObjectDefinition = resultObjectDefinition.ToArray();

            var resultSpeciesGroupDefinition = resultHpr.Machine[0].SpeciesGroupDefinition.ToList();
            foreach (var item in hprToAdd.Machine[0].SpeciesGroupDefinition)
            {
                var speciesGroupKey = machineKey + "_" + item.SpeciesGroupKey;
                // Same rule as for objects: an existing prefixed key means the added definition is
                // dropped and left unrenamed.
                if (resultSpeciesGroupDefinition.Any(x => x.SpeciesGroupKey == speciesGroupKey) == false)
                {
                    item.SpeciesGroupKey = speciesGroupKey;
                    resultSpeciesGroupDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].SpeciesGroupDefinition = resultSpeciesGroupDefinition.ToArray();

            var resultProductDefinition = resultHpr.Machine[0].ProductDefinition.ToList();

            foreach (var item in hprToAdd.Machine[0].ProductDefinition)
            {
                var productKey = machineKey + "_" + item.ProductKey;
                if (resultProductDefinition.Any(x => x.ProductKey == productKey) == false)
                {
                    item.ProductKey = productKey;
                    // The product's own species reference gets the same prefix, so it still points
                    // at its prefixed species definition.
                    if (item.Item is ClassifiedProductDefinitionMachineHarvestedProductionType)
                    {
                        (item.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey = machineKey + "_" + (item.Item as ClassifiedProductDefinitionMachineHarvestedProductionType).SpeciesGroupKey;
                    }
                    else if (item.Item is UnclassifiedProductDefinitionMachineType)
                    {
                        (item.Item as UnclassifiedProductDefinitionMachineType).SpeciesGroupKey = machineKey + "_" + (item.Item as UnclassifiedProductDefinitionMachineType).SpeciesGroupKey;
                    }
                    resultProductDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].ProductDefinition = resultProductDefinition.ToArray();

            var resultOperatorDefinition = resultHpr.Machine[0].OperatorDefinition.ToList();

            foreach (var item in hprToAdd.Machine[0].OperatorDefinition)
            {
                var operatorKey = machineKey + "_" + item.OperatorKey;
                if (resultOperatorDefinition.Any(x => x.OperatorKey == operatorKey) == false)
                {
                    item.OperatorKey = operatorKey;
                    resultOperatorDefinition.Add(item);
                }
            }
            resultHpr.Machine[0].OperatorDefinition = resultOperatorDefinition.ToArray();

            if ((hprToAdd.Machine[0].Stem == null) || (hprToAdd.Machine[0].Stem.Any() == false))
            {
                return;
            }

            var resultStem = new List<StemHarvestedProductionType>();

            if (resultHpr.Machine[0].Stem != null)
            {
                resultStem.AddRange(resultHpr.Machine[0].Stem.ToList());
            }

            foreach (var item in hprToAdd.Machine[0].Stem)
            {
                // A stem already present under its prefixed key is skipped and left unchanged;
                // stems that are added have all their references prefixed to match the renamed
                // definitions.
                var stemKey = machineKey + "_" + (item).StemKey;
                if (resultStem.Any(x => x.StemKey == stemKey) == false)
                {
                    item.StemKey = stemKey;
                    item.SpeciesGroupKey = machineKey + "_" + item.SpeciesGroupKey;
                    item.OperatorKey = machineKey + "_" + item.OperatorKey;
                    if (item.Item is SingleTreeProcessedStemType)
                    {
                        foreach (var log in (item.Item as SingleTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                        {
                            log.ProductKey = machineKey + "_" + log.ProductKey;
                        }
                    }
                    else if (item.Item is MultiTreeProcessedStemType)
                    {
                        foreach (var log in (item.Item as MultiTreeProcessedStemType).Log ?? new LogHarvestedProductionType[0])
                        {
                            log.ProductKey = machineKey + "_" + log.ProductKey;
                        }
                    }

                    resultStem.Add(item);
                }
            }
            resultHpr.Machine[0].Stem = resultStem.ToArray();
        }
    }
}
