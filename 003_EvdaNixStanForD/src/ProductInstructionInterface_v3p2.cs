/*
 * Holds one StanForD 2010 version 3.2 product instruction in memory and lets callers create it
 * with default units and header, load it from a file, save it to a file, and edit its array of
 * product definitions. The instruction in m_ProductInstruction is the shared state that nearly
 * every member dereferences. It must first be set through InitProductInstructionHeader, through
 * LoadProductDefinitionFile on an existing file, or through the ProductInstruction setter. A
 * second field holds one definition chosen by LoadDefinition. GetAssortments turns each definition
 * into an Assortment with its price matrix, and LoadProductsFromOin builds the definition array
 * from .pin files stored beside an object instruction.
 */
using System;
using System.Collections.Generic;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// This interface is used to handle Productinstructions based on StanForD version 3.2
    /// </summary>
    public class ProductInstructionInterface_v3p2
    {
       /// <summary>
       /// The instruction every other member works on; it stays null until one of the initialising
       /// calls runs, and most members then throw NullReferenceException.
       /// </summary>
       private ProductInstructionType m_ProductInstruction;
       /// <summary>
       /// The currently selected definition, chosen by LoadDefinition or the ProductDefinition
       /// setter. It points at the same object as the array entry, so changes made through it also
       /// change that entry.
       /// </summary>
       private ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;


       /// <summary>
       /// Collects the ProductUserID value of each definition, in array order, and can therefore
       /// return duplicates.
       /// </summary>
       public List<string> GetAssortmentIDListFromFile()
       {
           try
           {
               return m_ProductInstruction.ProductDefinition.Select(p => p.ProductUserID.Value).ToList();
            }
           catch
           {

               // Any failure, whether the instruction, the array or a ProductUserID is null, is
               // replaced by a plain Exception with this fixed message, so the original exception
               // type is not visible to the caller.
               throw new Exception("Inga produktdefinition laddad.");
           }
       }
        /// <summary>
        /// Initiates a new ProductInstructionType variable
        /// </summary>
        public void NewProductInstructionInterface_v3p2()
        {
            // Any instruction already held is replaced, so definitions added earlier are dropped.
            InitProductInstructionHeader();
        }
        /// <summary>
        /// Loads an existing productDefinition File and inits the Pinterface variable
        /// </summary>
        /// <param name="filename"></param>
        public void LoadProductDefinitionFile(string filename)
        {
            // A missing file returns silently and leaves the previous instruction, possibly null,
            // in place; this method gives the caller no sign of it.
            if (!File.Exists(filename))
                return;

            // The shared helper deserializes the whole file into a new instruction, which replaces
            // the current one and its definitions.
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);

        }
        /// <summary>
        /// Saves the productdefinitionfile to a specific filename and returns the filename when completed
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string SaveProductInstruction(String filename)
        {
           
            // GetDirectoryName gives an empty string for a bare file name such as "a.pin", so
            // nothing is created and the file is written relative to the working directory.
            // CreateDirectory also creates any missing parent folders.
            if(!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // The version and its date are stamped again before every save, so a file loaded with
            // other values is written out as 3.2.
            m_ProductInstruction.version = "3.2";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File(filename,m_ProductInstruction);

            // Returns a status text built from the filename, not the bare filename.
            return filename + " sparad.";
        }
        /// <summary>
        /// Loads a definition from by index
        /// </summary>
        /// <param name="index"></param>
        public void LoadDefinition(int index)
        {
            // An index outside the array throws IndexOutOfRangeException and keeps the previous
            // selection.
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }
        /// <summary>
        /// Loads a definition with specific id
        /// </summary>
        /// <param name="id"></param>
        public void LoadDefinition(string id)
        {
            // Compares IDs with ordinal, case-sensitive string equality, and the first match wins.
            // If nothing matches, the previous selection stays unchanged and no error is raised.
            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
                if (m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
                    m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[i];
                    return;
                }
            }
        }
        /// <summary>
        /// Sets new definitions
        /// </summary>
        /// <param name="p"></param>
        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            // Stores the caller's array itself, not a copy. Later changes the caller makes to it
            // show up here, and passing null makes NumberOfProductDefinitions report 0.
            m_ProductInstruction.ProductDefinition = p;
        }
        /// <summary>
        /// Gets or sets the number of asortments
        /// </summary>
        public Int32 NumberOfProductDefinitions
        {
            get
            {
                // A null array is reported as zero definitions rather than an error.
                if (m_ProductInstruction.ProductDefinition == null)
                    return 0;
                else
                {
                    return m_ProductInstruction.ProductDefinition.Length;
                }
            }
            set
            {
                // A negative value throws OverflowException when the new array is created. Zero on
                // this path gives an empty array, not null.
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    // When there are no definitions yet, each of the value new definitions is
                    // filled with empty sub-objects, the Buckalways condition and EXACT length
                    // class adjustment. This way later reads such as GetAssortments find no null
                    // parts.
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

                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();

                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.EXACT;

                    }
                }
                else
                {
                    // Shrinking keeps the first value entries and puts a default definition in any
                    // null slot among them. For example, with length 5 and value 3, entries 0 to 2
                    // are kept and 3 and 4 are discarded. When value equals the current length,
                    // neither branch runs and the array is left untouched.
                    if (m_ProductInstruction.ProductDefinition.Length > value)
                    {
                        var x = new ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < value; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                                x[i] = m_ProductInstruction.ProductDefinition[i];
                            else
                            {
                                x[i] = new ProductDefinitionProductInstructionType()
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

                                ((ProductDefinitionWithCommonDetailsType)x[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();

                                ((ProductDefinitionWithCommonDetailsType)x[i].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.EXACT;

                            }
                        }
                        m_ProductInstruction.ProductDefinition = x;
                    }
                    else if (m_ProductInstruction.ProductDefinition.Length < value)
                    {
                        // When growing, the existing definitions are kept and every other slot is
                        // filled with a default definition, as on creation.
                        var x = new ProductDefinitionProductInstructionType[value];
                        // Only non-null entries are copied, so a null slot in the old array also
                        // gets a default below.
                        for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                                x[i] = m_ProductInstruction.ProductDefinition[i];

                        }
                        // The new slots take the default definitions of the first-time path above.
                        m_ProductInstruction.ProductDefinition = null;
                        // This calls the setter recursively with the array now null, which takes
                        // the first-time path and builds value fresh defaults. For example,
                        // growing from 2 to 5 keeps x[0] and x[1] and takes x[2] to x[4] from this
                        // temporary array.
                        NumberOfProductDefinitions = value;
                        for (int i = 0; i < value; i++)
                        {
                            if (x[i] == null)
                                x[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                        // The merged array replaces the temporary one, so the defaults that were
                        // not used are dropped.
                        m_ProductInstruction.ProductDefinition = x;
                    }


                }
            }

        }
        /// <summary>
        /// Get set the productinstruction
        /// </summary>
        public ProductInstructionType ProductInstruction
        {
            // Hands out and accepts the live object, so changes made through it act directly on
            // this instance.
            get { return m_ProductInstruction; }
            set { m_ProductInstruction = value; }
        }
        /// <summary>
        /// Get, set the productdefinition
        /// </summary>
        public ProductDefinitionProductInstructionType ProductDefinition
        {
            // Not checked against the array; a value set here does not have to be one of the
            // instruction's definitions.
            get { return m_ProductDefinitionProductInstructionType; }
            set { m_ProductDefinitionProductInstructionType = value; }
        }
        /// <summary>
        /// Initiates the i productinstruction header
        /// </summary>
        public void InitProductInstructionHeader()
        {
            // Builds a fresh instruction with no definitions. The message type is product
            // instruction, the units are square metres, millimetres, metres, kilograms and cubic
            // metres, and the version is 3.2.
            m_ProductInstruction = new ProductInstructionType()
            {
                messageType = MessageCategoryType.PINSTR,
                areaUnit = AreaUnitType.m2,
                diameterUnit = DiameterUnitType.mm,
                lengthUnit = LengthUnitType.m,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.2"
            };
            // The helper derives the version date from the version string just set, and
            // SaveProductInstruction derives it the same way.
            m_ProductInstruction.versionDate =  StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            // Creation and modification dates both take the local time of this call.
            MessageHeaderType head = new MessageHeaderType()
            {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType() { Value = DateTime.Now },
                CountryCode = "752"
            };
            m_ProductInstruction.ProductInstructionHeader = head;
        }
        /// <summary>
        /// Gets or sets the messageheader
        /// </summary>
        public MessageHeaderType MessageHeader
        {
            get
            {
                // Throws NullReferenceException when no instruction has been initialised or
                // loaded.
                return m_ProductInstruction.ProductInstructionHeader;
            }
            set
            {
                m_ProductInstruction.ProductInstructionHeader = value;
            }
        }
        /// <summary>
        /// Gets a list of the assortments
        /// </summary>
        /// <returns></returns>
        public List<Assortment> GetAssortments()
        {
            // Builds one Assortment per definition, in array order, and returns an empty list when
            // the array is null. Numeric fields stored as text are read with Int32.Parse, so text
            // that is not an integer throws FormatException and the whole call fails.
            List<Assortment> l = new List<Assortment>();

            if (m_ProductInstruction.ProductDefinition == null)
                return l;

            // AssortmentId is the position counted from 1, not a value read from the file; the
            // first definition gets 1, the third gets 3.
            int id = 1;
            foreach (var asst in m_ProductInstruction.ProductDefinition)
            {
                // Item is read through the members it exposes here (name, info, group, species,
                // class and the sub-definitions), so each of these sub-objects must be present.
                var p = asst.Item;
                Assortment a = new Assortment()
                {
                    AssortmentId = id++,
                    AssortmentName = p.ProductName,
                    AssortmentIdentity = p.ProductInfo.Value,
                    ProductGroupName = p.ProductGroupName,
                    AssortmentCode = asst.ProductUserID.Value,
                    ProductUserId = asst.ProductUserID.Value,
                    ProductClass = p.ProductClass,
                    SpeciesIndex = 0,
                    SpecieCode = p.SpeciesGroupUserID.Value,
                };

                // Optional limits are assigned only when the text is present; otherwise the
                // Assortment keeps its own initial value.
                if (p.CuttingWindowDefinition.LowerLengthLimit != null)
                    a.CutWindowLowerLimit = Int32.Parse(p.CuttingWindowDefinition.LowerLengthLimit);

                if (p.CuttingWindowDefinition.UpperLengthLimit != null)
                    a.CutWindowUpperLimit = Int32.Parse(p.CuttingWindowDefinition.UpperLengthLimit);

                if (p.DiameterDefinition.DiameterMAXButt != null)
                    a.MaxRootDiameter = Int32.Parse(p.DiameterDefinition.DiameterMAXButt);
                if (p.DiameterDefinition.DiameterMINTop != null)
                    a.MinTopDiameter = Int32.Parse(p.DiameterDefinition.DiameterMINTop);


                // The bark flag is inverted: diameter under bark gives a price excluding bark.
                a.PriceIncludingBark = !p.DiameterDefinition.DiameterClasses.DiameterUnderBark;


                if (p.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
                    a.MaxDiameter = Int32.Parse(p.DiameterDefinition.DiameterClasses.DiameterClassMAX);

                if (p.DiameterDefinition.DiameterTopPosition != null)
                    a.TopDiameterPosition = Int32.Parse(p.DiameterDefinition.DiameterTopPosition);

                if (p.LengthDefinition.LengthClassMAX != null)
                    a.MaxLength = Int32.Parse(p.LengthDefinition.LengthClassMAX);




                int count = 0;
                // Each diameter class adds one matrix column, and its lower limit is set at the
                // matching index 0, 1, 2 and so on.
                foreach (var dclass in p.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    a.PriceMatrix.AddDiameterClass();
                    a.PriceMatrix.SetDiameter(count++, Int32.Parse(dclass.DiameterClassLowerLimit));
                }

                // The counter is reset so that length classes are indexed from 0 as well.
                count = 0;

                l.Add(a);

                // Each length class adds one matrix row, and its lower limit is set at its index.
                foreach (var lclass in p.LengthDefinition.LengthClass)
                {
                    a.PriceMatrix.AddLengthClass();
                    a.PriceMatrix.SetLength(count++, Int32.Parse(lclass.LengthClassLowerLimit));
                }

                // Category NO maps to 1; every other category maps to 2.
                if (p.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.NO)
                    a.DistributionType = 1;
                else
                    a.DistributionType = 2;

                a.ToleranceType = ToleranceTypes.Percent;
                // The tolerance type is always percent, and MAXDeviation is copied as the allowed
                // deviation.
                a.DistributionMaxDeviation = (double)p.LengthDistributionDefinition.MAXDeviation;

                // The category picks the scope (diameter class, length class, cell or total). The
                // ALOUD and LVOLUME/volume variants count volume, and the NO and number variants
                // count pieces. Any other category means no limitation.
                switch (p.LimitationDefinition.LimitationCategory)
                {
                    case LimitationCategoryType.LVOLUME:
                        a.LimitationType = LimitationType.InDiameterClass;
                        a.LimitationAsVolume = true;
                        break;

                    case LimitationCategoryType.LNUMBER:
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

                    case LimitationCategoryType.PIECESALOUD:
                        a.LimitationType = LimitationType.PerCell;
                        a.LimitationAsVolume = true;
                        break;

                    case LimitationCategoryType.PIECESNO:
                        a.LimitationType = LimitationType.PerCell;
                        a.LimitationAsVolume = false;
                        break;

                    case LimitationCategoryType.TOTALALOUD:
                        a.LimitationType = LimitationType.Total;
                        a.LimitationAsVolume = true;
                        break;

                    case LimitationCategoryType.TOTALNO:
                        a.LimitationType = LimitationType.Total;
                        a.LimitationAsVolume = false;
                        break;

                    default:
                        a.LimitationType = LimitationType.NoLimitation;
                        a.LimitationAsVolume = false;
                        break;
                }

                // HIDE maps to stopping production with a zero price; any result other than the
                // two listed means no action.
                switch (p.LimitationDefinition.LimitationResult)
                {
                    case LimitationResultType.STOPPRODUCTION:
                        a.LimitationAction = LimitationActionEnum.StopProduction;
                        break;

                    case LimitationResultType.HIDE:
                        a.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;

                    default:
                        a.LimitationAction = LimitationActionEnum.NoAction;
                        break;

                }

                // Manual free buck takes precedence over top log free buck. When neither is set,
                // FreeCutType is not assigned here.
                if (p.ManualFreeBuck)
                    a.FreeCutType = 1;
                else if (p.TopLogFreeBuck)
                    a.FreeCutType = 2;


                // Permitted grades become a bit mask in which grade n sets bit n-1. For example,
                // grades "1" and "3" give 1 | 4 = 5. Grade values of 0 or below are skipped.
                int grades = 0;
                //Grades
                if (p.PermittedGradesDefinition.PermittedGradeNumber != null)
                {
                    foreach (var g in p.PermittedGradesDefinition.PermittedGradeNumber)
                    {
                        var val = Int32.Parse(g);

                        if (val > 0)
                            grades = grades | (int)Math.Pow(2, val - 1);
                    }
                }

                a.Quality = grades;

                // A missing tolerance at the butt or at the top defaults to 20.
                if (p.PermittedGradesDefinition.GradeToleranceButt != null)
                    a.ToleraceAtQualityLimitRoot = Int32.Parse(p.PermittedGradesDefinition.GradeToleranceButt);
                else
                    a.ToleraceAtQualityLimitRoot = 20;

                if (p.PermittedGradesDefinition.GradeToleranceTop != null)
                    a.ToleraceAtQualityLimitTop = Int32.Parse(p.PermittedGradesDefinition.GradeToleranceTop);
                else
                    a.ToleraceAtQualityLimitTop = 20;

                // The volume type is always the intended length, whatever the file contains.
                a.VolumeType = VolumeTypes.IntendedLength;

                // M3S_U and any category not listed both map to m3s.
                switch (p.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    case VolumeDiameterCategoryType.M3S_HM:
                        a.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.M3S_MID:
                        a.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.M3TO:
                        a.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.M3S_U:
                        a.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.NO_PERFUNC:
                        a.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        a.PriceType = PriceTypes.m3s;
                        break;

                }


                // Any condition not listed maps to Never.
                switch (p.ProductCondition)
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

                // ProductMatrixItem is read as a flat list in length-major order: the cell for
                // length class i and diameter class x is item i * diameterCount + x. With 2 length
                // classes and 3 diameter classes, items 0 to 5 are used and item 4 is length 1,
                // diameter 1. The list must hold at least that many items, or indexing throws.
                int matrixcount = 0;
                for (int i = 0; i < p.LengthDefinition.LengthClass.Length; i++)
                {
                    for (int x = 0; x < p.DiameterDefinition.DiameterClasses.DiameterClass.Length; x++)
                    {
                        var matrix = p.ProductMatrixes.ProductMatrixItem[matrixcount];
                        // Each cell's limitation, price and distribution are stored as text and
                        // parsed as integers.
                        a.PriceMatrix.SetLimitationValue(i, x, Int32.Parse(matrix.Limitation));
                        a.PriceMatrix.SetPriceValue(i, x, Int32.Parse(matrix.Price));
                        a.PriceMatrix.SetDistributionValue(i, x, Int32.Parse(matrix.Distribution));
                        matrixcount++;
                    }
                }



            }


            return l;
        }

        /// <summary>
        /// Goes thru an ObjectInstruction and adds the products from the productinstructions in the same folder
        /// </summary>
        /// <param name="oinFile"></param>
        public bool LoadProductsFromOin(string oinFile)
        {
            // The object instruction is opened only to get the list of product IDs it refers to.
            ObjectInstructionInterface_v3p2 oin = new ObjectInstructionInterface_v3p2();
            oin.OpenObjectInstruction_v3p2(oinFile);

            var asList = oin.GetProductList();
            foreach (var id in asList)
            {
                bool found = false;
                // The folder is the object instruction's parent directory, and its .pin files are
                // listed again for every ID.
                DirectoryInfo dir = new DirectoryInfo(Directory.GetParent(oinFile).FullName);
                // Files are tried in the order GetFiles returns them, and the first file
                // containing the ID supplies the product.
                foreach (var file in dir.GetFiles("*.pin"))
                {
                    ProductInstructionInterface_v3p2 pin = new ProductInstructionInterface_v3p2();
                    pin.LoadProductDefinitionFile(file.FullName);

                    // Files with no definitions are skipped before GetProduct runs, because
                    // GetProduct iterates the array without a null check.
                    var asst = pin.NumberOfProductDefinitions == 0 ? null : pin.GetProduct(id);
                    if (asst != null)
                    {
                        // Appends the definition without checking for an existing copy, so an ID
                        // listed twice is added twice.
                        AddProduct(asst);
                        found = true;
                        break;
                    }
                }
                // One missing ID stops the whole load, and products already appended to this
                // instance stay in place.
                if (!found)
                    throw new Exception("Product missing");
            }
            // Returns true only after every ID has been found.
            return true;
        }

        /// <summary>
        /// Adds a new product in the productdefinitions array
        /// </summary>
        /// <param name="product"></param>
        public void AddProduct(ProductDefinitionProductInstructionType product)
        {
            // An empty instruction starts a one-element array.
            if (m_ProductInstruction.ProductDefinition == null)
            {
                m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[] { product };
            }
            else
            {
                // The array goes through a list and back, so each call allocates a new array and
                // earlier references to the old array no longer see the additions.
                var p = m_ProductInstruction.ProductDefinition.ToList();
                p.Add(product);
                m_ProductInstruction.ProductDefinition = p.ToArray();
            }
        }

        /// <summary>
        /// Finds a product with the productuserid and returns it as a ProductDefinitionProductInstructionType
        /// </summary>
        /// <param name="productUserID"></param>
        /// <returns></returns>
        public ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            // Linear search using ordinal string equality; the first match is returned. A null
            // array throws NullReferenceException.
            foreach (var asst in m_ProductInstruction.ProductDefinition)
            {
                if (asst.ProductUserID.Value == productUserID)
                    return asst;
            }
            // Returns null when no definition carries this ID.
            return null;
        }

        /// <summary>
        /// Gets a list with the productspecies
        /// </summary>
        /// <returns></returns>
        public List<String> GetSpecieList()
        {
            // Returns the distinct species group IDs in the order they are first seen.
            var l = new List<string>();

            foreach (var productDefinition in m_ProductInstruction.ProductDefinition)
            {
                var specie = productDefinition.Item.SpeciesGroupUserID.Value;
                // List.Contains scans the list each time, so the work grows with the square of the
                // number of definitions.
                if (!l.Contains(specie))
                    l.Add(specie);
            }

            return l;
        }








    }
}
