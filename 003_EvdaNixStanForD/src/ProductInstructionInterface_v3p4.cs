/*
 * Wraps one product instruction message (pin), read or written through StanForD2010Helpers, and
 * lets callers edit its product definitions and turn them into Assortment objects. The instance
 * has no message until InitProductInstructionHeader, NewProductInstructionInterface_v3p4,
 * LoadProductDefinitionFile or the ProductInstruction setter supplies one, and nearly every other
 * member dereferences it. A second field holds one selected definition, chosen by LoadDefinition,
 * as a reference into the message's definition array. GetAssortments reads every definition and
 * maps each one into an Assortment with a filled price matrix. LoadProductsFromOin builds up the
 * definition array by collecting, from the pin files next to an object instruction file, each
 * product that file names.
 */
namespace EvdaNix.StanForD
{ 
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.IO;
    using EvdaNix;
    using EvdaNix.Helpers;
    using EvdaNix.Schema;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p4;

    public class ProductInstructionInterface_v3p4
    {
        #region Private members
        /// <summary>
        /// The whole message being edited. It stays null until one of the initialising members or
        /// the setter assigns it.
        /// </summary>
        private ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// The definition picked by LoadDefinition or set through ProductDefinition. It is a
        /// reference to an array entry, so edits made through it change the message. After a resize
        /// or SetDefinition it may no longer be in the array.
        /// </summary>
        private ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;
        #endregion

        #region Public members
        #region ProductInstruction
        /// <summary>
        /// Returns the ProductUserID value of each definition, in array order.
        /// </summary>
        public List<string> GetAssortmentIDListFromFile()
        {
            // Any failure, such as no message loaded or a null definition array, is replaced by a
            // plain Exception with a fixed message, so the original exception type and stack are
            // lost.
            try
            {
                return m_ProductInstruction.ProductDefinition.Select(p => p.ProductUserID.Value).ToList();
            }
            catch
            {
                throw new Exception("Inga produktdefinition laddad.");   
            }
        }

        public void NewProductInstructionInterface_v3p4()
        {
            // Replaces any message already held with a new empty header-only one, so existing
            // definitions are discarded.
            InitProductInstructionHeader();
        }

        public void LoadProductDefinitionFile(string filename)
        {
            // A missing file returns silently and leaves the current message and its selection as
            // they were.
            if (File.Exists(filename) == false)
                return;
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);
        }

        public string SaveProductInstruction(string filename)
        {
            // GetDirectoryName gives an empty string for a bare file name, so the folder is
            // created only when the path names one that does not exist yet.
            string directory = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            // Version and version date are overwritten on every save, so a message loaded with
            // another version label is written out as 3.4.
            m_ProductInstruction.version = "3.4";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File(filename, m_ProductInstruction);
            // The return value is a status text for display, not a path.
            return filename + " sparad.";
        }

        public void LoadDefinition(int index)
        {
            // Selects by position. An index outside the array throws IndexOutOfRangeException.
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }

        public void LoadDefinition(string id)
        {
            // Selects the first definition whose ProductUserID matches exactly, case included. If
            // none matches, the earlier selection is kept unchanged.
            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
                if (m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
                    m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[i];
                    return;
                }
            }

        }

        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            // Replaces the whole definition array by reference; the selected definition is not
            // updated.
            this.m_ProductInstruction.ProductDefinition = p;
        }

        public int NumberOfProductDefinitions
        {
            get
            {
                // A message without a definition array counts as zero definitions, so callers can
                // test for emptiness without a null check.
                if (m_ProductInstruction.ProductDefinition == null)
                    return 0;
                return m_ProductInstruction.ProductDefinition.Length;
            }
            // A null array is created with value fully initialised classified definitions.
            // Shrinking keeps the first value entries and fills any null ones with fresh
            // definitions. Growing copies the existing entries and fills the added slots the
            // same way.
            set
            {
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    // Create new array
                    m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[value];
                    // Each slot gets its own new objects, so editing one definition never affects
                    // another.
                    for (int i = 0; i < value; i++)
                    {
                        m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType()
                        {
                            Item = new ClassifiedProductDefinitionProductInstructionType()
                            {
                                DiameterDefinition = new DiameterDefinitionType(),
                                LengthDefinition = new LengthDefinitionType(),
                                ProductCondition = 0,
                                PermittedGradesDefinition = new PermittedGradesDefinitionType(),
                                PriceDefinition = new PriceDefinitionType(),
                                LengthDistributionDefinition = new LengthDistributionDefinitionType(),
                                LimitationDefinition = new LimitationDefinitionType(),
                                ProductMatrixes = new ProductMatrixType()
                            }
                        };

                        ((ProductDefinitionWithCommonDetailsType)this.m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                        ((ProductDefinitionWithCommonDetailsType)this.m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = 0;

                    }
                }
                else
                {
                    // Allocate memory
                    if (m_ProductInstruction.ProductDefinition.Length > value)
                    {
                        // Make it smaller
                        ProductDefinitionProductInstructionType[] Tmp_ProductInstruction = new ProductDefinitionProductInstructionType[value];
                        // Only the first value slots are visited, so definitions from index value
                        // onwards are dropped.
                        for (int i = 0; i < value; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                                Tmp_ProductInstruction[i] = m_ProductInstruction.ProductDefinition[i];
                            else
                            {
                                Tmp_ProductInstruction[i] = new ProductDefinitionProductInstructionType()
                                {
                                    Item = new ClassifiedProductDefinitionProductInstructionType()
                                    {
                                        DiameterDefinition = new DiameterDefinitionType(),
                                        LengthDefinition = new LengthDefinitionType(),
                                        ProductCondition = 0,
                                        PermittedGradesDefinition = new PermittedGradesDefinitionType(),
                                        PriceDefinition = new PriceDefinitionType(),
                                        LengthDistributionDefinition = new LengthDistributionDefinitionType(),
                                        LimitationDefinition = new LimitationDefinitionType(),
                                        ProductMatrixes = new ProductMatrixType()
                                    }
                                };
                                ((ProductDefinitionWithCommonDetailsType)Tmp_ProductInstruction[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                                ((ProductDefinitionWithCommonDetailsType)Tmp_ProductInstruction[i].Item).LengthDefinition.LengthClassAdjustment = 0;
                            }
                        }

                        m_ProductInstruction.ProductDefinition = Tmp_ProductInstruction;
                    }
                    else
                    {
                        // When value equals the current length, neither branch runs and the array
                        // is left untouched.
                        if (m_ProductInstruction.ProductDefinition.Length < value)
                        {
                            // Make it bigger
                            ProductDefinitionProductInstructionType[] Tmp_ProductInstruction = new ProductDefinitionProductInstructionType[value];
                            // Copies the existing entries into the front of the larger array; null
                            // entries stay null so the loop below fills them.
                            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                            {
                                if (m_ProductInstruction.ProductDefinition[i] != null)
                                {
                                    Tmp_ProductInstruction[i] = m_ProductInstruction.ProductDefinition[i];
                                }
                            }
                            // The new slots take the default definitions of the first-time path above.
                            m_ProductInstruction.ProductDefinition = null;
                            // Calling the setter on itself goes through the null branch, because
                            // the array was just cleared, and builds value fresh definitions. For
                            // example, growing from 2 to 4 keeps entries 0 and 1 and takes entries
                            // 2 and 3 from that fresh array.
                            NumberOfProductDefinitions = value;
                            for (int i = 0; i < value; i++)
                            {
                                if (Tmp_ProductInstruction[i] == null)
                                    Tmp_ProductInstruction[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                            // The fresh array built by the call above is discarded once its
                            // entries have been taken.
                            m_ProductInstruction.ProductDefinition = Tmp_ProductInstruction;

                        }
                    }
                }
            }
        }
        #endregion

        #region ProductDefinition

        /// <summary>
        /// Gives direct access to the underlying message; assigning it does not reset the selected
        /// definition.
        /// </summary>
        public ProductInstructionType ProductInstruction
        {
            get { return m_ProductInstruction; }
            set { m_ProductInstruction = value; }

        }
        public ProductDefinitionProductInstructionType ProductDefinition
        {
            get { return m_ProductDefinitionProductInstructionType; }
            set { m_ProductDefinitionProductInstructionType = value; }
        }

        #endregion
        #region Header-class
        public void InitProductInstructionHeader()
        {
            // Units are fixed here: millimetres for diameters, metres for lengths, m3, kg and
            // square metres. Every diameter and length parsed in GetAssortments is read in these
            // units.
            m_ProductInstruction = new ProductInstructionType()
            {
                messageType = MessageCategoryType.pin,
                areaUnit = AreaUnitType.AREA_UNITY_METERS2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.DISTANCE_UNITY_METERS,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.4"                
            };
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            // CreationDate and ModificationDate come from separate DateTime.Now calls in local
            // time, so they can differ by a few ticks.
            MessageHeaderType tmp = new MessageHeaderType()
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
            m_ProductInstruction.ProductInstructionHeader = tmp;
        }

        /// <summary>
        /// Reads or replaces the header of the current message; it needs a message to be loaded or
        /// initialised first.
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
        #endregion

        #region Convert
        public List<Assortment> GetAssortments()
        {
            List<Assortment> result = new List<Assortment>();

            // With no definition array the result is an empty list, not an exception.
            if (m_ProductInstruction.ProductDefinition == null)
                return result;

            // Assortment ids are numbered from 1 in array order, so the third definition gets id
            // 3. Reordering the array renumbers them.
            int AssortmentId = 1;
            foreach (ProductDefinitionProductInstructionType item in m_ProductInstruction.ProductDefinition)
            {
                // Only classified definitions are supported; an Item of any other type throws
                // InvalidCastException.
                ClassifiedProductDefinitionProductInstructionType productDefinitionProductInstructionType = (ClassifiedProductDefinitionProductInstructionType)item.Item;

                Assortment tmp = new Assortment()
                {
                    AssortmentId = AssortmentId++,
                    AssortmentName = productDefinitionProductInstructionType.ProductName,
                    AssortmentIdentity = productDefinitionProductInstructionType.ProductInfo.Value,
                    ProductGroupName = productDefinitionProductInstructionType.ProductGroupName,
                    AssortmentCode = item.ProductUserID.Value,
                    ProductUserId = item.ProductUserID.Value,
                    ProductClass = productDefinitionProductInstructionType.ProductClass,
                    SpeciesIndex = 0,
                    SpecieCode = productDefinitionProductInstructionType.SpeciesGroupUserID.Value
                };
                // Each limit is copied only when present, so absent ones keep whatever the
                // Assortment already holds. int.Parse throws FormatException on text that is not a
                // whole number, such as "12.5".
                if (productDefinitionProductInstructionType.CuttingWindowDefinition.LowerLengthLimit != null)
                    tmp.CutWindowLowerLimit = int.Parse(productDefinitionProductInstructionType.CuttingWindowDefinition.LowerLengthLimit);
                if (productDefinitionProductInstructionType.CuttingWindowDefinition.UpperLengthLimit != null)
                    tmp.CutWindowUpperLimit = int.Parse(productDefinitionProductInstructionType.CuttingWindowDefinition.UpperLengthLimit);
                if (productDefinitionProductInstructionType.DiameterDefinition.DiameterMAXButt != null)
                    tmp.MaxRootDiameter = int.Parse(productDefinitionProductInstructionType.DiameterDefinition.DiameterMAXButt);
                if (productDefinitionProductInstructionType.DiameterDefinition.DiameterMINTop != null)
                    tmp.MinTopDiameter = int.Parse(productDefinitionProductInstructionType.DiameterDefinition.DiameterMINTop);
                // The flag is inverted: a diameter measured under bark means the price excludes
                // bark.
                tmp.PriceIncludingBark = !productDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                if (productDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
                    tmp.MaxDiameter = int.Parse(productDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                if (productDefinitionProductInstructionType.DiameterDefinition.DiameterTopPosition != null)
                    tmp.TopDiameterPosition = int.Parse(productDefinitionProductInstructionType.DiameterDefinition.DiameterTopPosition);
                if (productDefinitionProductInstructionType.LengthDefinition.LengthClassMAX != null)
                    tmp.MaxLength = int.Parse(productDefinitionProductInstructionType.LengthDefinition.LengthClassMAX);

                int DiameterNr = 0;
                // Each diameter class adds one matrix column and sets its lower limit. Lower
                // limits "100" and "120" give column 0 = 100 and column 1 = 120.
                foreach (DiameterClassType DiaClass in productDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    tmp.PriceMatrix.AddDiameterClass();
                    tmp.PriceMatrix.SetDiameter(DiameterNr, int.Parse(DiaClass.DiameterClassLowerLimit));
                    DiameterNr++;
                }
                int LengthNr = 0;


                // The assortment is added before its matrix and settings are complete. That works
                // because the list holds a reference, so the changes below still show in the
                // result.
                result.Add(tmp);


                // Each length class adds one matrix row and sets its lower limit, in the same way
                // as the diameter columns above.
                foreach (LengthClassType LenClass in productDefinitionProductInstructionType.LengthDefinition.LengthClass)
                {
                    tmp.PriceMatrix.AddLengthClass();
                    tmp.PriceMatrix.SetLength(LengthNr, int.Parse(LenClass.LengthClassLowerLimit));
                    LengthNr++;
                }

                // Any category other than Actual, including unset values, is treated as intended
                // distribution.
                if (productDefinitionProductInstructionType.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.Actual)
                    tmp.DistributionType = DistributionTypes.std_actual;
                else
                    tmp.DistributionType = DistributionTypes.std_intended;

                tmp.ToleranceType = ToleranceTypes.Percent;
                // The deviation is always read as a percentage, because ToleranceType is fixed to
                // Percent just above.
                tmp.DistributionMaxDeviation = Convert.ToDouble(productDefinitionProductInstructionType.LengthDistributionDefinition.MAXDeviation);

                // Each category sets two things: which part of the price matrix the limit applies
                // to (diameter class, length class, cell or the whole product) and whether it
                // counts volume or number of logs. Unknown categories mean no limitation.
                switch (productDefinitionProductInstructionType.LimitationDefinition.LimitationCategory)
                {
                    case LimitationCategoryType.Volumeperdiameterclassperproduct:
                        tmp.LimitationType = LimitationType.InDiameterClass;
                        tmp.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperdiameterclassperproduct:
                        tmp.LimitationType = LimitationType.InDiameterClass;
                        tmp.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumeperlengthclassperproduct:
                        tmp.LimitationType = LimitationType.InLengthClass;
                        tmp.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberperlengthclassperproduct:
                        tmp.LimitationType = LimitationType.InLengthClass;
                        tmp.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                        tmp.LimitationType = LimitationType.PerCell;
                        tmp.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                        tmp.LimitationType = LimitationType.PerCell;
                        tmp.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.Totalvolumem3perproduct:
                        tmp.LimitationType = LimitationType.Total;
                        tmp.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Totalnumberquantityperproduct:
                        tmp.LimitationType = LimitationType.Total;
                        tmp.LimitationAsVolume = false;
                        break;
                    default:
                        tmp.LimitationType = LimitationType.NoLimitation;
                        tmp.LimitationAsVolume = false;
                        break;

                }
                // Only two result kinds are mapped; any other value gives NoAction.
                switch (productDefinitionProductInstructionType.LimitationDefinition.LimitationResult)
                {
                    case LimitationResultType.LIMIT_PRODUCE_DIFFERENT_PRODUCT:
                        tmp.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case LimitationResultType.LIMIT_STOP_TREATMENT_AND_SET_PRICE_TO_ZERO:
                        tmp.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        tmp.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }
                // Manual free bucking wins when both flags are set. If neither is set, FreeCutType
                // is not assigned here.
                if (productDefinitionProductInstructionType.ManualFreeBuck)
                {
                    tmp.FreeCutType = FreeBuckTypes.Manual;
                }
                else if (productDefinitionProductInstructionType.TopLogFreeBuck)
                {
                    tmp.FreeCutType = FreeBuckTypes.Top_log;
                }
                // Permitted grades become a bit mask in which grade n sets bit n-1. Grades "1" and
                // "3" give 1 | 4 = 5. Grade 0 or negative grades are skipped, and a missing list
                // gives 0.
                int QualityAsBit = 0;
                if (productDefinitionProductInstructionType.PermittedGradesDefinition.PermittedGradeNumber != null)
                {
                    foreach (String p in productDefinitionProductInstructionType.PermittedGradesDefinition.PermittedGradeNumber)
                    {
                        int tmpInt = int.Parse(p);
                        if (tmpInt > 0)
                        {
                            QualityAsBit |= (int)Math.Pow(2, tmpInt - 1);
                        }
                    }
                }
                tmp.Quality = QualityAsBit;

                // When a grade tolerance is absent at the butt or the top, it defaults to 20.
                if (productDefinitionProductInstructionType.PermittedGradesDefinition.GradeToleranceButt != null)
                    tmp.ToleraceAtQualityLimitRoot = int.Parse(productDefinitionProductInstructionType.PermittedGradesDefinition.GradeToleranceButt);
                else
                    tmp.ToleraceAtQualityLimitRoot = 20;
                if (productDefinitionProductInstructionType.PermittedGradesDefinition.GradeToleranceTop != null)
                    tmp.ToleraceAtQualityLimitTop = int.Parse(productDefinitionProductInstructionType.PermittedGradesDefinition.GradeToleranceTop);
                else
                    tmp.ToleraceAtQualityLimitTop = 20;
                tmp.VolumeType = VolumeTypes.IntendedLength;


                // Each volume diameter category maps to a price type. Unknown values fall back to
                // m3s, the same as category S.
                switch (productDefinitionProductInstructionType.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    case VolumeDiameterCategoryType.VolumeDiameterCategoryEST:
                        tmp.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.VolumeDiameterCategoryM:
                        tmp.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.VolumeDiameterCategoryO:
                        tmp.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.VolumeDiameterCategoryS:
                        tmp.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.VolumeDiameterCategoryNo:
                        tmp.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        tmp.PriceType = PriceTypes.m3s;
                        break;
                }

                // Unknown product conditions map to Never, so such a product is never bucked.
                switch (productDefinitionProductInstructionType.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        tmp.BuckingCondition = BuckingConditions.Always;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        tmp.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        tmp.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    default:
                        tmp.BuckingCondition = BuckingConditions.Never;
                        break;
                }
                // Matrix items are stored flat in length-major order, so the item index is
                // LengthClass * diameterCount + DiameterClass. With 2 length and 3 diameter
                // classes, item 4 is length class 1, diameter class 1. There must be at least as
                // many items as cells, or the lookup throws IndexOutOfRangeException.
                int CurrentProductMatrix = 0;
                for (int LengthClass = 0; LengthClass < productDefinitionProductInstructionType.LengthDefinition.LengthClass.Length; LengthClass++)
                {
                    for (int DiameterClass = 0; DiameterClass < productDefinitionProductInstructionType.DiameterDefinition.DiameterClasses.DiameterClass.Length; DiameterClass++)
                    {
                        ProductMatrixItemType product = productDefinitionProductInstructionType.ProductMatrixes.ProductMatrixItem[CurrentProductMatrix];
                        // Limitation, price and distribution values are parsed as whole numbers
                        // into the same cell.
                        tmp.PriceMatrix.SetLimitationValue(LengthClass, DiameterClass, int.Parse(product.Limitation));
                        tmp.PriceMatrix.SetPriceValue(LengthClass, DiameterClass, int.Parse(product.Price));
                        tmp.PriceMatrix.SetDistributionValue(LengthClass, DiameterClass, int.Parse(product.Distribution));
                        CurrentProductMatrix++;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Misc method
        /// <summary>
        /// For each product the object instruction lists, looks through the pin files in the same
        /// folder as oinFile. The first file that contains that ProductUserID supplies the
        /// definition, which is appended to this message. The method returns true on success and
        /// throws as soon as one product is not found, so it never returns false. Products added
        /// before the throw stay in the array.
        /// </summary>
        public bool LoadProductsFromOin(string oinFile)
        {            
            ObjectInstructionInterface_v3p4 c = new ObjectInstructionInterface_v3p4();
            c.OpenObjectInstruction_v3p4(oinFile);

            foreach (string asstName in c.GetProductList())
            {
                bool found = false;

                // Files are tried in the order GetFiles returns them. When several files define
                // the same product, the first one listed wins.
                foreach (FileInfo f in Directory.GetParent(oinFile).GetFiles("*.pin"))
                {
                    ProductInstructionInterface_v3p4 k = new ProductInstructionInterface_v3p4();
                    k.LoadProductDefinitionFile(f.FullName);
                    // The count check skips files without definitions, because GetProduct would
                    // otherwise enumerate a null array.
                    ProductDefinitionProductInstructionType piT = k.NumberOfProductDefinitions == 0 ? null : k.GetProduct(asstName);
                    if (piT != null)
                    {
                        AddProduct(piT);
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    throw new Exception("Product missing");
                }
            }
            return true;
        }


        /// <summary>
        /// Appends one definition by copying the array into a list and back, so each call is linear
        /// in the array length. Duplicates are not checked, and the current message must not be
        /// null.
        /// </summary>
        public void AddProduct(ProductDefinitionProductInstructionType product)
        {
            

            if (this.m_ProductInstruction.ProductDefinition == null)
            {
                // The first product creates a one-element array, because there is nothing to copy.
                this.m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[] { product };
            }
            else
            {
                List<ProductDefinitionProductInstructionType> list = this.m_ProductInstruction.ProductDefinition.ToList();
                list.Add(product);
                this.m_ProductInstruction.ProductDefinition = list.ToArray();
            }
        }

        /// <summary>
        /// Returns the first definition with an exactly matching ProductUserID, or null if none
        /// matches. The definition array must be non-null.
        /// </summary>
        public ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            foreach (ProductDefinitionProductInstructionType product in this.m_ProductInstruction.ProductDefinition)
            {
                if (product.ProductUserID.Value == productUserID)
                    return product;
            }
            return null;
        }

        /// <summary>
        /// Collects distinct species group ids in order of first appearance. List.Contains makes
        /// this quadratic in the number of definitions, and the definition array must be non-null.
        /// </summary>
        public List<string> GetSpecieList()
        {
            List<string> result = new List<string>();
            foreach (ProductDefinitionProductInstructionType product in this.m_ProductInstruction.ProductDefinition)
            {
                string val = product.Item.SpeciesGroupUserID.Value;
                if (!result.Contains(val))
                    result.Add(val);
            }
            return result;
        }

        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Leaves both fields null, so a message must be initialised, loaded or assigned before
        /// most members are used.
        /// </summary>
        public ProductInstructionInterface_v3p4()
        {
            // A constructor
        }
        #endregion
    }
}
