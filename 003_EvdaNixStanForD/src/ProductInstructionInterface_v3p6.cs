/*
 * Holds one StanForD 2010 product instruction message (version 3.6) in memory. The message is
 * created by InitProductInstructionHeader or read from a file or stream, then edited through its
 * array of product definitions. SaveProductInstruction writes it back and sets the version again
 * first. Every member works on the shared instruction field, so init or a load must run before any
 * member that reads it, or that member throws a NullReferenceException. GetAssortments turns each
 * definition into an Assortment with parsed limits, mapped enums and a filled price matrix.
 * LoadProductsFromOin collects the definitions an object instruction lists from the .pin files in
 * its folder.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class ProductInstructionInterface_v3p6
    {
        /// <summary>
        /// The whole message. LoadProductDefinitionFile, InitProductInstructionHeader and the
        /// ProductInstruction setter replace it, and nearly every other member reads it.
        /// </summary>
        ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// The selected definition, set by LoadDefinition or the ProductDefinition setter. It is
        /// the same object as an array entry, so edits made through it change the instruction.
        /// After SetDefinition or a resize, it may still point at an entry that is no longer in the
        /// array.
        /// </summary>
        ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

        /// <summary>
        /// Returns the ProductUserID values in array order. Any failure, such as no instruction
        /// loaded, a null definition array or a missing user ID, is rethrown as a plain Exception
        /// with a fixed message, and the original exception is not kept.
        /// </summary>
        public List<string> GetAssortmentIDListFromFile()
        {
            try
            {
                return m_ProductInstruction.ProductDefinition.Select(p => p.ProductUserID.Value).ToList();
            }
            catch
            {
                throw new Exception("Inga produktdefinition laddad.");
            }
        }

        /// <summary>
        /// Only starts a fresh, empty message, the same as calling InitProductInstructionHeader
        /// directly.
        /// </summary>
        public void NewProductInstructionInterface_v3p6()
        {
            InitProductInstructionHeader();
        }

        /// <summary>
        /// A path that does not exist returns silently and leaves the current instruction
        /// untouched. The caller cannot tell this from a successful load.
        /// </summary>
        public void LoadProductDefinitionFile(string filename)
        {
            if (!File.Exists(filename))
            {
                return;
            }
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);
        }

        /// <summary>
        /// The whole stream is passed to the helper, and the result replaces the current
        /// instruction and all its definitions.
        /// </summary>
        public void LoadProductDefinitionFile(Stream data)
        {
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(data, false);
        }

        /// <summary>
        /// Creates the target directory only when the path has a directory part, so a bare file
        /// name goes to the current directory. The first definition is read unconditionally, so at
        /// least one definition must exist.
        /// </summary>
        public string SaveProductInstruction(string filename)
        {
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }
            // The version and its date are set again on every save, so a loaded file of another
            // version is written out stamped as 3.6.
            m_ProductInstruction.version = "3.6";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

            ClassifiedProductDefinitionProductInstructionType pd = m_ProductInstruction.ProductDefinition[0].Item;

            //Nolltolkning
            if (pd != null && pd.DiameterDefinition != null)
            {
                // Only the first definition is handled. A butt maximum or top minimum diameter of
                // exactly "0" is cleared to null, while values such as "00" or " 0" stay.
                if (!String.IsNullOrWhiteSpace(pd.DiameterDefinition.DiameterMAXButt) && pd.DiameterDefinition.DiameterMAXButt == "0")
                {
                    pd.DiameterDefinition.DiameterMAXButt = null;
                }

                if (!String.IsNullOrWhiteSpace(pd.DiameterDefinition.DiameterMINTop) && pd.DiameterDefinition.DiameterMINTop == "0")
                {
                    pd.DiameterDefinition.DiameterMINTop = null;
                }
            }

            // Returns a status text built from the path, after the helper has written the file.
            StanForD2010Helpers.SaveStanForD2010File<ProductInstructionType>(filename, m_ProductInstruction);

            return filename + " sparad.";
        }

        public void LoadDefinition(int index)
        {
            // An index outside the array throws IndexOutOfRangeException, and the earlier
            // selection is left as it was.
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }

        /// <summary>
        /// Selects the first definition whose user ID matches exactly, by ordinal string equality.
        /// With no match, the earlier selection stays in place and nothing signals the miss.
        /// </summary>
        public void LoadDefinition(string id)
        {
            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
                if (m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
                    m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[i];
                    break;
                }
            }
        }

        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            // Stores the caller's array itself, not a copy, so later changes to that array show up
            // in the instruction.
            m_ProductInstruction.ProductDefinition = p;
        }

        /// <summary>
        /// Reading gives 0 for a null array. Setting it resizes the array and keeps existing
        /// entries up to the new size. A null entry within the kept range is replaced by a default
        /// definition: Buckalways, lower-limit-negative length adjustment, empty diameter classes
        /// and empty sub-definitions. Setting the current length does nothing. A negative value
        /// throws when the array is allocated.
        /// </summary>
        public int NumberOfProductDefinitions
        {
            get
            {
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    return 0;
                }

                return m_ProductInstruction.ProductDefinition.Length;
            }
            set
            {
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType()
                        {
                            Item = new ClassifiedProductDefinitionProductInstructionType()
                            {
                                DiameterDefinition = new DiameterDefinitionType(),
                                LengthDefinition = new LengthDefinitionType(),
                                ProductCondition = ProductConditionType.Buckalways,
                                PermittedGradesDefinition = new PermittedGradesDefinitionType(),
                                PriceDefinition = new PriceDefinitionType(),
                                LengthDistributionDefinition = new LengthDistributionDefinitionType(),
                                LimitationDefinition = new LimitationDefinitionType(),
                                ProductMatrixes = new ProductMatrixType()
                            }
                        };

                        ((ClassifiedProductDefinitionProductInstructionType)
                            m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                        ((ClassifiedProductDefinitionProductInstructionType)
                            m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.lowerLimitNEG;
                    }
                }
                else
                {
                    // Shrinking, for example from 5 to 2, keeps entries 0 and 1 and drops 2 to 4.
                    // A null entry is rebuilt in the old array and then copied across.
                    if (m_ProductInstruction.ProductDefinition.Length > value)
                    {
                        ProductDefinitionProductInstructionType[] tempPID = new ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < value; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                            {
                                tempPID[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                            else
                            {
                            m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType()
                            {
                                Item = new ClassifiedProductDefinitionProductInstructionType()
                                {
                                    DiameterDefinition = new DiameterDefinitionType(),
                                    LengthDefinition = new LengthDefinitionType(),
                                    ProductCondition = ProductConditionType.Buckalways,
                                    PermittedGradesDefinition = new PermittedGradesDefinitionType(),
                                    PriceDefinition = new PriceDefinitionType(),
                                    LengthDistributionDefinition = new LengthDistributionDefinitionType(),
                                    LimitationDefinition = new LimitationDefinitionType(),
                                    ProductMatrixes = new ProductMatrixType()
                                }
                            };

                            ((ClassifiedProductDefinitionProductInstructionType)
                                m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                            ((ClassifiedProductDefinitionProductInstructionType)
                                m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.lowerLimitNEG;
                            tempPID[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                        }
                        m_ProductInstruction.ProductDefinition = tempPID;
                    }
                    else if (m_ProductInstruction.ProductDefinition.Length < value)
                    {
                        // Growing, for example from 2 to 5, copies entries 0 and 1 into a new
                        // array of 5. Any slot still null afterwards, including a null old entry,
                        // is filled from the recursive call.
                        ProductDefinitionProductInstructionType[] tempPID = new ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                            {
                                tempPID[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                        }
                        // The new slots take the default definitions of the first-time path above.
                        m_ProductInstruction.ProductDefinition = null;
                        // Setting the property on a null array goes through the first-time branch.
                        // It builds value fresh defaults in a new array, and the loop below picks
                        // up only the ones it needs.
                        NumberOfProductDefinitions = value;
                        for (int i = 0; i < value; i++)
                        {
                            if (tempPID[i] == null)
                                tempPID[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                        m_ProductInstruction.ProductDefinition = tempPID;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the live instruction object. Changes made through it bypass the methods here,
        /// and setting it also replaces all definitions.
        /// </summary>
        public ProductInstructionType ProductInstruction
        {
            get
            {
                return m_ProductInstruction;
            }
            set
            {
                m_ProductInstruction = value;
            }
        }

        /// <summary>
        /// Reads and writes the selection field directly. Setting it does not add the definition to
        /// the instruction's array.
        /// </summary>
        public ProductDefinitionProductInstructionType ProductDefinition
        {
            get
            {
                return m_ProductDefinitionProductInstructionType;
            }
            set
            {
                m_ProductDefinitionProductInstructionType = value;
            }
        }

        public void InitProductInstructionHeader()
        {
            // This replaces any loaded instruction along with its definitions. The units set here
            // (mm, cm, m3, kg, ha) are the units all the integer values in the definitions are
            // read in.
            m_ProductInstruction = new ProductInstructionType()
            {
                messageType = MessageCategoryType.pin,
                areaUnit = AreaUnitType.ha,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.cm,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.6"
            };

            // The version date comes from the helper for the version string just set, the same way
            // SaveProductInstruction does it.
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

            // Creation and modification dates both take the local time when the header is built.
            // The country code is stored as a string, with its category flagged as ISO 3166.
            MessageHeaderType mht = new MessageHeaderType()
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType()
                {
                    Value = DateTime.Now
                },
                CountryCode = new CountryCodeType()
                {
                    Value = 752.ToString(),
                    countryCodeCategory = CountryCodeCategoryType.ISO3166,
                    countryCodeCategorySpecified = true
                }
            };

            m_ProductInstruction.ProductInstructionHeader = mht;
        }

        /// <summary>
        /// Goes through the instruction field, so it throws until an instruction exists. Setting
        /// null removes the header from the message.
        /// </summary>
        public MessageHeaderType MessageHeader
        {
            get
            {
                return m_ProductInstruction.ProductInstructionHeader;
            }
            set
            {
                m_ProductInstruction.ProductInstructionHeader = value;
            }
        }

        /// <summary>
        /// Builds one Assortment for each definition, in array order, with AssortmentId numbered
        /// from 1. A null array gives an empty list. Optional numeric fields that are null keep the
        /// Assortment's defaults. Fields that are present go through int.Parse, so a value such as
        /// "12.5" throws FormatException and the whole call fails.
        /// </summary>
        public List<Assortment> GetAssortments()
        {

            List<Assortment> outVal = new List<Assortment>();
            if (m_ProductInstruction.ProductDefinition == null)
                return outVal;
            int i = 1;
            foreach (ProductDefinitionProductInstructionType product in m_ProductInstruction.ProductDefinition)
            {
                ClassifiedProductDefinitionProductInstructionType pdefCL = product.Item;

                Assortment a = new Assortment()
                {
                    AssortmentId = i++,
                    AssortmentName = pdefCL.ProductName,
                    AssortmentIdentity = pdefCL.ProductInfo.Value,
                    ProductGroupName = pdefCL.ProductGroupName,
                    AssortmentCode = product.ProductUserID.Value,
                    ProductUserId = product.ProductUserID.Value,
                    ProductClass = pdefCL.ProductClass,
                    SpeciesIndex = 0,
                    SpecieCode = pdefCL.SpeciesGroupUserID.Value
                };
                // The cutting window definition is read with no null check, so every definition
                // must carry one.
                if ((pdefCL.CuttingWindowDefinition.LowerLengthLimit != null))
                {
                    a.CutWindowLowerLimit = int.Parse(pdefCL.CuttingWindowDefinition.LowerLengthLimit);
                }
                if ((pdefCL.CuttingWindowDefinition.UpperLengthLimit != null))
                {
                    a.CutWindowUpperLimit = int.Parse(pdefCL.CuttingWindowDefinition.UpperLengthLimit);
                }
                if ((pdefCL.DiameterDefinition.DiameterMAXButt != null))
                {
                    a.MaxRootDiameter = int.Parse(pdefCL.DiameterDefinition.DiameterMAXButt);
                }
                if ((pdefCL.DiameterDefinition.DiameterMINTop != null))
                {
                    a.MinTopDiameter = int.Parse(pdefCL.DiameterDefinition.DiameterMINTop);
                }

                // Prices include bark exactly when the diameter classes are not measured under
                // bark.
                a.PriceIncludingBark = !pdefCL.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                if ((pdefCL.DiameterDefinition.DiameterClasses.DiameterClassMAX != null))
                {
                    a.MaxDiameter = int.Parse(pdefCL.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                }

                if ((pdefCL.DiameterDefinition.DiameterTopPosition != null))
                {
                    a.TopDiameterPosition = int.Parse(pdefCL.DiameterDefinition.DiameterTopPosition);
                }

                if ((pdefCL.LengthDefinition.LengthClassMAX != null))
                {
                    a.MaxLength = int.Parse(pdefCL.LengthDefinition.LengthClassMAX);
                }

                int ii = 0;
                // Adds one matrix diameter class for each class in the file, in file order. Each
                // one gets the class lower limit as its diameter, so index ii matches the file's
                // diameter class position.
                foreach (DiameterClassType diameterclass in pdefCL.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    a.PriceMatrix.AddDiameterClass();
                    // 1. Diametern i a.PriceMatrix sätts med värden från StanFor 2010
                    a.PriceMatrix.SetDiameter(ii, int.Parse(diameterclass.DiameterClassLowerLimit));
                    ii++;
                }

                int nlength = 0;
                // The list holds a reference, so the length classes and settings added below still
                // show up on the listed assortment.
                outVal.Add(a);

                foreach (LengthClassType c in pdefCL.LengthDefinition.LengthClass)
                {
                    a.PriceMatrix.AddLengthClass();
                    a.PriceMatrix.SetLength(nlength, int.Parse(c.LengthClassLowerLimit));
                    nlength++;
                }

                // Relative distribution maps to 1, and every other category maps to 2.
                if (pdefCL.LengthDistributionDefinition.DistributionCategory ==
                    DistributionCategoryType.relativeDistribution)
                {
                    a.DistributionType = 1;
                }
                else
                {
                    a.DistributionType = 2;
                }

                a.ToleranceType = ToleranceTypes.Percent;

                a.DistributionMaxDeviation = (double)pdefCL.LengthDistributionDefinition.MAXDeviation;

                // Each category gives two things: where the limit applies (diameter class, length
                // class, matrix cell or product total) and whether it counts volume or the number
                // of logs. Any other category means no limitation.
                switch (pdefCL.LimitationDefinition.LimitationCategory)
                {
                    case LimitationCategoryType.Volumeperdiameterclassperproduct:
                        a.LimitationType = LimitationType.InDiameterClass;
                        a.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperdiameterclassperproduct:
                        a.LimitationType = LimitationType.InDiameterClass;
                        a.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumeperlengthclassperproduct:
                        a.LimitationType = LimitationType.InLengthClass;
                        a.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperlengthclassperproduct:
                        a.LimitationType = LimitationType.InLengthClass;
                        a.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                        a.LimitationType = LimitationType.PerCell;
                        a.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                        a.LimitationType = LimitationType.PerCell;
                        a.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Totalvolumem3perproduct:
                        a.LimitationType = LimitationType.Total;
                        a.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Totalnumberquantityperproduct:
                        a.LimitationType = LimitationType.Total;
                        a.LimitationAsVolume = false;
                        break;
                    default:
                        a.LimitationType = LimitationType.NoLimitation;
                        a.LimitationAsVolume = false; //Do Not Care
                        break;
                }

                switch (pdefCL.LimitationDefinition.LimitationResult)
                {
                    case LimitationResultType.stopProduction:
                        a.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case LimitationResultType.stopProductionAndPriceZero:
                        a.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        a.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }
                // Manual free bucking wins when both flags are set. With neither flag set,
                // FreeCutType keeps its default.
                if (pdefCL.ManualFreeBuck)
                {
                    a.FreeCutType = 1;
                }
                else if (pdefCL.TopLogFreeBuck)
                {
                    a.FreeCutType = 2;
                }


                // Packs the permitted grades into a bitmask in which grade z sets bit z-1. For
                // example, grades "1" and "3" give 1 | 4 = 5. Grades of 0 or below are skipped,
                // and a null list gives 0.
                int x = 0;
                if ((pdefCL.PermittedGradesDefinition.PermittedGradeNumber != null))
                {
                    string[] q = pdefCL.PermittedGradesDefinition.PermittedGradeNumber;
                    foreach (string p in q)
                    {
                        int z = int.Parse(p);
                        if (z > 0)
                        {
                            x = x | (int)(Math.Pow(2.0, z - 1));
                        }

                    }
                }
                a.Quality = (int)x;
                // A missing butt or top grade tolerance defaults to 20.
                if ((pdefCL.PermittedGradesDefinition.GradeToleranceButt != null))
                {
                    a.ToleraceAtQualityLimitRoot = int.Parse(pdefCL.PermittedGradesDefinition.GradeToleranceButt);
                }
                else
                {
                    a.ToleraceAtQualityLimitRoot = 20;
                }
                if ((pdefCL.PermittedGradesDefinition.GradeToleranceTop != null))
                {
                    a.ToleraceAtQualityLimitTop = int.Parse(pdefCL.PermittedGradesDefinition.GradeToleranceTop);
                }
                else
                {
                    a.ToleraceAtQualityLimitTop = 20;
                }

                a.VolumeType = VolumeTypes.IntendedLength;

                // Volume diameter categories not listed here fall back to m3s, the same as
                // under-bark volume.
                switch (pdefCL.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    case VolumeDiameterCategoryType.CalculatedEstonianmid:
                        a.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.volumeMed:
                        a.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.Top:
                        a.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.volumeUnderBark:
                        a.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.volumeUtan:
                        a.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        a.PriceType = PriceTypes.m3s;
                        break;
                }

                //Bucking Condition
                switch (pdefCL.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        a.BuckingCondition = BuckingConditions.Always;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        a.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        a.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    default:
                        a.BuckingCondition = BuckingConditions.Never;
                        break;
                }


                // Matrix items are stored length-major, so index jj equals i2 times the number of
                // diameter classes plus j. For example, with 4 diameter classes, length class 1
                // and diameter class 2 read item 6. The item array must hold at least length
                // classes times diameter classes entries.
                int jj = 0;
                for (int i2 = 0; i2 < pdefCL.LengthDefinition.LengthClass.Length; i2++)
                {
                    for (int j = 0; j < pdefCL.DiameterDefinition.DiameterClasses.DiameterClass.Length; j++)
                    {
                        ProductMatrixItemType pmi = product.Item.ProductMatrixes.ProductMatrixItem[jj];
                        a.PriceMatrix.SetLimitationValue(i2, j, int.Parse(pmi.Limitation));
                        a.PriceMatrix.SetPriceValue(i2, j, int.Parse(pmi.Price));
                        a.PriceMatrix.SetDistributionValue(i2, j, int.Parse(pmi.Distribution));
                        jj++;
                    }
                }
            }
            return outVal;
        }

        /// <summary>
        /// Reads the object instruction and finds each product ID it lists. For each ID, the .pin
        /// files in the same folder are scanned, and the first file that contains the ID supplies
        /// the definition, which is appended here. The instruction must already exist. A listed ID
        /// appearing twice is appended twice.
        /// </summary>
        public bool LoadProductsFromOin(string oinFile)
        {
            ObjectInstructionInterface_v3p6 u_oin = new ObjectInstructionInterface_v3p6();
            u_oin.OpenObjectInstruction_v3p6(oinFile);
            List<string> pinIds = u_oin.GetProductList();
            foreach (string id in pinIds)
            {
                bool found = false;
                // The folder is listed again and each file is loaded anew for every product ID.
                // Directory.GetFiles guarantees no order, so when two files share an ID, it is not
                // fixed which one wins.
                DirectoryInfo di = Directory.GetParent(oinFile);
                FileInfo[] pinFilesInFolder = di.GetFiles("*.pin");
                foreach (FileInfo pinFile in pinFilesInFolder)
                {
                    ProductInstructionInterface_v3p6 u_pin = new ProductInstructionInterface_v3p6();
                    // A listed file that no longer exists is skipped by the loader, and that
                    // instance keeps no instruction, so NumberOfProductDefinitions throws
                    // instead of moving on to the next file.
                    u_pin.LoadProductDefinitionFile(pinFile.FullName);
                    // The count check comes first because GetProduct walks the array without a
                    // null check.
                    ProductDefinitionProductInstructionType producttype = u_pin.NumberOfProductDefinitions == 0 ? null : u_pin.GetProduct(id);
                    if (producttype != null)
                    {
                        AddProduct(producttype);
                        found = true;
                        break;
                    }
                }

                // Products found before the missing one stay appended, so a throw leaves the
                // instruction partly filled.
                if (!found)
                {
                    throw new Exception("Product missing");
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the array into a list and back on every call, so each addition costs time
        /// proportional to the current count. The definition object itself is stored, not a copy.
        /// </summary>
        public void AddProduct(ProductDefinitionProductInstructionType product)
        {
            if (m_ProductInstruction.ProductDefinition == null)
            {
                m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[] { product };
            }
            else
            {
                List<ProductDefinitionProductInstructionType> products = m_ProductInstruction.ProductDefinition.ToList();
                products.Add(product);
                m_ProductInstruction.ProductDefinition = products.ToArray();
            }
        }

        /// <summary>
        /// Returns the first definition with an exactly matching user ID, or null. It throws if the
        /// definition array is null.
        /// </summary>
        public ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            foreach (ProductDefinitionProductInstructionType pd in m_ProductInstruction.ProductDefinition)
            {
                if (pd.ProductUserID.Value == productUserID)
                {
                    return pd;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns each distinct species group ID once, in the order first seen. The Contains check
        /// makes this quadratic in the number of definitions.
        /// </summary>
        public List<string> GetSpecieList()
        {
            List<string> result = new List<string>();
            foreach (ProductDefinitionProductInstructionType prod in m_ProductInstruction.ProductDefinition)
            {
                var u = prod.Item.SpeciesGroupUserID.Value;
                if (!result.Contains(u))
                {
                    result.Add(u);
                }
            }
            return result;
        }
    }
}
