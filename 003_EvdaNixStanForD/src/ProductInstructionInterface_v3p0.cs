/*
 * Keeps one StanForD 2010 product instruction message in memory and lets a caller build, load,
 * edit and save it. The message is created by InitProductInstructionHeader or read by
 * LoadProductDefinitionFile, and nearly every other member reads m_ProductInstruction without a
 * null check, so one of those two must run first. Its ProductDefinition array is resized through
 * NumberOfProductDefinitions, extended by AddProduct and LoadProductsFromOin, and turned into
 * Assortment objects by GetAssortments, which flattens each definition's classes and matrix cells
 * into a PriceMatrix. One definition can be picked with LoadDefinition and kept apart from the
 * array.
 */
using EvdaNix.Extensions;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class ProductInstructionInterface_v3p0
    {
        /// <summary>
        /// The whole message, with header, units and definition array. It stays null until
        /// InitProductInstructionHeader, LoadProductDefinitionFile or the ProductInstruction setter
        /// assigns it.
        /// </summary>
        private ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// The single definition picked by LoadDefinition or the ProductDefinition setter. It is a
        /// reference to an array element, so replacing or resizing the array later does not change
        /// which object this field holds.
        /// </summary>
        private ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

        /// <summary>
        /// Projects each definition's ProductUserID text in array order. Any failure on the way,
        /// such as a null message, null array or null ID, is turned into a new Exception with a
        /// fixed message, and the original exception is not kept as its inner exception.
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
        /// Same effect as InitProductInstructionHeader: any message already held, with its
        /// definitions, is replaced by an empty one.
        /// </summary>
        public void NewProductInstructionInterface_v3p0()
        {
            InitProductInstructionHeader();
        }

        /// <summary>
        /// When the file does not exist the method returns without error, and the previously held
        /// message, or null, stays in place; callers cannot tell this case from a successful load.
        /// </summary>
        public void LoadProductDefinitionFile(string filename)
        {
            
            if (!File.Exists(filename))
                return;
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);
        }
        /// <summary>
        /// Returns a status text made of the file name plus a fixed suffix. Any failure to create
        /// the directory or to write the file is not caught here.
        /// </summary>
        public string SaveProductInstruction(string filename) 
        {
            // Path.GetDirectoryName returns an empty string for a bare file name, and then no
            // directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            // The version and its date are written on every save, so a message loaded with a
            // different version text is saved as "3.0".
            m_ProductInstruction.version = "3.0";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            StanForD2010Helpers.SaveStanForD2010File(filename, m_ProductInstruction);
            return filename + " sparad.";
        }

        /// <summary>
        /// Picks a definition by array position; an index outside the array throws from the array
        /// access and leaves the selection unchanged.
        /// </summary>
        public void LoadDefinition(int index)
        {
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }
        /// <summary>
        /// Linear search by ProductUserID text; the first match wins. When nothing matches, the
        /// earlier selection is kept rather than cleared.
        /// </summary>
        public void LoadDefinition(string id)
        {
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
        /// Replaces the array reference as given, so NumberOfProductDefinitions and GetAssortments
        /// then work on the caller's array, and a null argument makes the count read as zero.
        /// </summary>
        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            m_ProductInstruction.ProductDefinition = p;
        }

        /// <summary>
        /// Reading treats a null array as zero definitions. Writing resizes the array and fills
        /// empty slots with default classified definitions, and a value equal to the current length
        /// changes nothing.
        /// </summary>
        public int NumberOfProductDefinitions
        {
            get 
            {
                if (m_ProductInstruction.ProductDefinition == null)
                    return 0;
                return m_ProductInstruction.ProductDefinition.Length;
            }
            set
            {
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    // First-time path: every slot gets a new definition whose Item is a classified
                    // definition, with empty diameter, length, grade, price, distribution,
                    // limitation and matrix parts, the condition set to Buckalways and length
                    // rounding set to NEAR.
                    m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType();
                        m_ProductInstruction.ProductDefinition[i].Item = new Schema.StanForD.StanForD2010.V3p0.ClassifiedProductDefinitionProductInstructionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).DiameterDefinition = new Schema.StanForD.StanForD2010.V3p0.DiameterDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDefinition = new Schema.StanForD.StanForD2010.V3p0.LengthDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).ProductCondition = ProductConditionType.Buckalways;
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).PermittedGradesDefinition = new Schema.StanForD.StanForD2010.V3p0.PermittedGradesDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).PriceDefinition = new Schema.StanForD.StanForD2010.V3p0.PriceDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDistributionDefinition = new Schema.StanForD.StanForD2010.V3p0.LengthDistributionDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LimitationDefinition = new Schema.StanForD.StanForD2010.V3p0.LimitationDefinitionType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).ProductMatrixes = new Schema.StanForD.StanForD2010.V3p0.ProductMatrixType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                        (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.NEAR;
                    }
                }
                else if (m_ProductInstruction.ProductDefinition.Length > value)
                {
                    // Shrinking keeps the first value entries and drops the rest. For example,
                    // going from 5 to 2 keeps entries 0 and 1.
                    ProductDefinitionProductInstructionType[] temp = new ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        if (m_ProductInstruction.ProductDefinition[i] != null)
                            temp[i] = m_ProductInstruction.ProductDefinition[i];
                        else
                        {
                            // A null slot inside the kept range gets a default definition. That
                            // definition is also written into the old array, which is then
                            // discarded.
                            m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType();
                            m_ProductInstruction.ProductDefinition[i].Item = new Schema.StanForD.StanForD2010.V3p0.ClassifiedProductDefinitionProductInstructionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).DiameterDefinition = new Schema.StanForD.StanForD2010.V3p0.DiameterDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDefinition = new Schema.StanForD.StanForD2010.V3p0.LengthDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).ProductCondition = ProductConditionType.Buckalways;
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).PermittedGradesDefinition = new Schema.StanForD.StanForD2010.V3p0.PermittedGradesDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).PriceDefinition = new Schema.StanForD.StanForD2010.V3p0.PriceDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDistributionDefinition = new Schema.StanForD.StanForD2010.V3p0.LengthDistributionDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LimitationDefinition = new Schema.StanForD.StanForD2010.V3p0.LimitationDefinitionType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).ProductMatrixes = new Schema.StanForD.StanForD2010.V3p0.ProductMatrixType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                            (m_ProductInstruction.ProductDefinition[i].Item as ClassifiedProductDefinitionProductInstructionType).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.NEAR;
                            temp[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                    }

                    m_ProductInstruction.ProductDefinition = temp;
                }
                else if (m_ProductInstruction.ProductDefinition.Length < value)
                {
                    // Growing copies the existing definitions and fills the new slots with the
                    // same default definitions as the first-time path above.
                    ProductDefinitionProductInstructionType[] temp = new ProductDefinitionProductInstructionType[value];
                    // Only the old non-null entries are copied, so null holes in the old array are
                    // treated like new slots and get defaults below.
                    for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                    {
                        if (m_ProductInstruction.ProductDefinition[i] != null)
                            temp[i] = m_ProductInstruction.ProductDefinition[i];
                    }
                    // The new slots take the default definitions of the first-time path above.
                    m_ProductInstruction.ProductDefinition = null;
                    // Recursive call into this setter: with the array now null it takes the
                    // first-time path and builds value fresh defaults. For example, growing from 2
                    // to 5 keeps the old entries 0 and 1, uses fresh defaults for slots 2 to 4,
                    // and discards fresh defaults 0 and 1.
                    NumberOfProductDefinitions = value;
                    // temp has length value, matching the fresh array, so both can be indexed over
                    // the same range.
                    for (int i = 0; i < value; i++)
                    {
                        if (temp[i] == null)
                            temp[i] = m_ProductInstruction.ProductDefinition[i];
                    }

                    m_ProductInstruction.ProductDefinition = temp;
                }
            }
        }

        /// <summary>
        /// Direct access to the held message. Assigning null here makes most other members throw
        /// until a message is set again.
        /// </summary>
        public ProductInstructionType ProductInstruction
        {
            get { return m_ProductInstruction; }
            set { m_ProductInstruction = value; }
        }
        /// <summary>
        /// The selection made by LoadDefinition. Setting it does not add the definition to the
        /// message's array.
        /// </summary>
        public ProductDefinitionProductInstructionType ProductDefinition
        {
            get { return m_ProductDefinitionProductInstructionType; }
            set { m_ProductDefinitionProductInstructionType = value; }
        }

        /// <summary>
        /// Builds a new message with the fixed units ha, mm, cm, kg and m3, the message type pin
        /// and version "3.0". Any earlier message and all of its definitions are dropped.
        /// </summary>
        public void InitProductInstructionHeader()
        {
            m_ProductInstruction = new ProductInstructionType();
            m_ProductInstruction.messageType = MessageCategoryType.pin;
            m_ProductInstruction.areaUnit = AreaUnitType.ha;
            m_ProductInstruction.diameterUnit = DiameterUnitType.mm;
            m_ProductInstruction.lengthUnit = LengthUnitType.cm;
            m_ProductInstruction.weightUnit = WeightUnitType.kg;
            m_ProductInstruction.volumeUnit = VolumeUnitType.m3;
            m_ProductInstruction.version = "3.0";

            MessageHeaderType messageHeader = new MessageHeaderType();
            // CreationDate and ModificationDate come from two separate DateTime.Now calls, so they
            // can differ by a few ticks.
            messageHeader.CreationDate = DateTime.Now;
            messageHeader.ModificationDate = new ModificationDateType();
            messageHeader.ModificationDate.Value = DateTime.Now;
            messageHeader.CountryCode = "752";

            m_ProductInstruction.ProductInstructionHeader = messageHeader;
        }

        /// <summary>
        /// Reads and writes the header of the held message, so it throws if no message has been
        /// created or loaded.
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
        /// Builds one Assortment per definition, in array order, and returns an empty list when the
        /// array is null. Each Item is cast to ClassifiedProductDefinitionProductInstructionType
        /// without a type check, and the nested parts used below, such as CuttingWindowDefinition,
        /// ProductInfo and DiameterClass, are dereferenced without null checks.
        /// </summary>
        public List<Assortment> GetAssortments()
        {
            List<Assortment> m_assortments = new List<Assortment>();
            if (m_ProductInstruction.ProductDefinition == null) return m_assortments;
            // AssortmentId is a running position starting at 1, not a value from the file. For
            // example, the third definition gets 3.
            int producNumber = 1;
            foreach (ProductDefinitionProductInstructionType definition in m_ProductInstruction.ProductDefinition)
            {
                ClassifiedProductDefinitionProductInstructionType _definition = definition.Item as ClassifiedProductDefinitionProductInstructionType;
                Assortment p = new Assortment();
                p.AssortmentId = producNumber++;
                p.AssortmentName = _definition.ProductName;
                p.AssortmentIdentity = _definition.ProductInfo.Value;
                p.ProductGroupName = _definition.ProductGroupName;
                p.AssortmentCode = definition.ProductUserID.Value;
                p.ProductUserId = definition.ProductUserID.Value;
                p.SpeciesIndex = 0;
                p.SpecieCode = _definition.SpeciesGroupUserID.Value;
                // The optional limits are parsed only when the text is present, and an absent
                // limit leaves the Assortment's own value unchanged. Present text that is not an
                // integer makes int.Parse throw and ends the whole conversion.
                if (_definition.CuttingWindowDefinition.LowerLengthLimit != null) p.CutWindowLowerLimit = int.Parse(_definition.CuttingWindowDefinition.LowerLengthLimit);
                if (_definition.CuttingWindowDefinition.UpperLengthLimit != null) p.CutWindowUpperLimit = int.Parse(_definition.CuttingWindowDefinition.UpperLengthLimit);
                if (_definition.DiameterDefinition.DiameterMAXButt != null) p.MaxRootDiameter = int.Parse(_definition.DiameterDefinition.DiameterMAXButt);
                if (_definition.DiameterDefinition.DiameterMINTop != null) p.MinTopDiameter = int.Parse(_definition.DiameterDefinition.DiameterMINTop);
                // The flag is inverted: diameter classes measured under bark give
                // PriceIncludingBark false.
                p.PriceIncludingBark = !_definition.DiameterDefinition.DiameterClasses.DiameterUnderBark;
                if (_definition.DiameterDefinition.DiameterClasses.DiameterClassMAX != null) p.MaxDiameter = int.Parse(_definition.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                if (_definition.DiameterDefinition.DiameterTopPosition != null) p.TopDiameterPosition = int.Parse(_definition.DiameterDefinition.DiameterTopPosition);
                if (_definition.LengthDefinition.LengthClassMAX != null) p.MaxLength = int.Parse(_definition.LengthDefinition.LengthClassMAX);

                int diaclasscounter = 0;
                // Each diameter class adds a matrix column and sets its lower limit. The class
                // limits are parsed without a null check, unlike the optional limits above.
                foreach (DiameterClassType d in _definition.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    p.PriceMatrix.AddDiameterClass();
                    p.PriceMatrix.SetDiameter(diaclasscounter, int.Parse(d.DiameterClassLowerLimit));
                    diaclasscounter++;
                }
                int lengthclasscounter = 0;
                // The Assortment is added to the list before its length classes and later fields
                // are filled. The list holds the same object, so the later changes still show in
                // the returned list.
                m_assortments.Add(p);
                foreach (LengthClassType l in _definition.LengthDefinition.LengthClass)
                {
                    p.PriceMatrix.AddLengthClass();
                    p.PriceMatrix.SetLength(lengthclasscounter, int.Parse(l.LengthClassLowerLimit));
                    lengthclasscounter++;
                }
                // PerProduct gives 1; every other category, including any unset default, gives 2.
                if (_definition.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.PerProduct) p.DistributionType = 1;
                else p.DistributionType = 2;
                p.ToleranceType = ToleranceTypes.Percent;
                // The explicit cast converts MAXDeviation to double for DistributionMaxDeviation.
                p.DistributionMaxDeviation = (double)_definition.LengthDistributionDefinition.MAXDeviation;
                // Each limitation category maps to a pair of limitation scope and volume flag. Any
                // value not listed falls to NoLimitation with the flag false.
                switch (_definition.LimitationDefinition.LimitationCategory)
                {
                    case LimitationCategoryType.LimitedVolume:
                        p.LimitationType = LimitationType.InDiameterClass;
                        p.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.LimitedVolumeOrPieces:
                        p.LimitationType = LimitationType.InDiameterClass;
                        p.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.PiecesPerDimension:
                        p.LimitationType = LimitationType.InLengthClass;
                        p.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.PieceVolumePerDimension:
                        p.LimitationType = LimitationType.InLengthClass;
                        p.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.PiecesPerGroup:
                        p.LimitationType = LimitationType.PerCell;
                        p.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.PieceVolumePerGroup:
                        p.LimitationType = LimitationType.PerCell;
                        p.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.TotalPieceVolume:
                        p.LimitationType = LimitationType.Total;
                        p.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.Totalvolumem3perproduct:
                        p.LimitationType = LimitationType.Total;
                        p.LimitationAsVolume = false;
                        break;
                    default:
                        p.LimitationType = LimitationType.NoLimitation;
                        p.LimitationAsVolume = false;
                        break;
                }

                // Only the two production-stop results get an action; any other result gives
                // NoAction.
                switch (_definition.LimitationDefinition.LimitationResult)
                {
                    case LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                        p.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                        p.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        p.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }

                // ManualFreeBuck wins over TopLogFreeBuck. When both are false, FreeCutType keeps
                // whatever value the Assortment started with.
                if (_definition.ManualFreeBuck)
                    p.FreeCutType = 1;
                else if (_definition.TopLogFreeBuck)
                    p.FreeCutType = 2;

                // Permitted grades become a bit mask in which grade n sets bit n-1. For example,
                // grades "1" and "3" give 1 | 4 = 5. Grades of zero or below add nothing, and
                // repeated grades set the same bit again.
                int total = 0;
                if (_definition.PermittedGradesDefinition.PermittedGradeNumber != null)
                {
                    foreach (string grade in _definition.PermittedGradesDefinition.PermittedGradeNumber)
                    {
                        int grd = int.Parse(grade);
                        if (grd > 0)
                            total |= (int)Math.Pow(2, grd - 1);
                    }
                }
                p.Quality = total;
                // A missing butt or top grade tolerance defaults to 20; present text is parsed as
                // an integer.
                if (_definition.PermittedGradesDefinition.GradeToleranceButt != null)
                    p.ToleraceAtQualityLimitRoot = int.Parse(_definition.PermittedGradesDefinition.GradeToleranceButt);
                else
                    p.ToleraceAtQualityLimitRoot = 20;
                if (_definition.PermittedGradesDefinition.GradeToleranceTop != null)
                    p.ToleraceAtQualityLimitTop = int.Parse(_definition.PermittedGradesDefinition.GradeToleranceTop);
                else
                    p.ToleraceAtQualityLimitTop = 20;
                p.VolumeType = VolumeTypes.IntendedLength;
                // Reads VolumeDiameterCategory through .Value, so a missing category throws here.
                // Unlisted values map to m3s, the same as Raw_volume.
                switch (_definition.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    case VolumeDiameterCategoryType.Raw_volume_to_actual_top:
                        p.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.Raw_volume_to_1_cm_top:
                        p.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.Raw_volume_to_end__piece__mittstamm_:
                        p.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.Raw_volume:
                        p.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.Raw_volume_as_in_New_Opti:
                        p.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        p.PriceType = PriceTypes.m3s;
                        break;
                }
                // Buckalways is the default that NumberOfProductDefinitions writes, so newly sized
                // definitions end up as Always here; unlisted conditions map to Never.
                switch (_definition.ProductCondition)
                {
                    case ProductConditionType.Buckalways:
                        p.BuckingCondition = BuckingConditions.Always;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        p.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        p.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    default:
                        p.BuckingCondition = BuckingConditions.Never;
                        break;
                }

                // Matrix items are read as one flat sequence with length classes as the outer loop
                // and diameter classes as the inner loop, so item index = x * diameterClassCount +
                // y. For example, with 4 diameter classes, cell x = 1, y = 2 takes item 6. The
                // ProductMatrixItem array must hold at least lengthCount * diameterCount items or
                // the indexing throws.
                int ProductCounter = 0;
                for (int x = 0; x < _definition.LengthDefinition.LengthClass.Length; x++)
                {
                    for (int y = 0; y < _definition.DiameterDefinition.DiameterClasses.DiameterClass.Length; y++)
                    {
                        ProductMatrixItemType r = _definition.ProductMatrixes.ProductMatrixItem[ProductCounter];
                        p.PriceMatrix.SetLimitationValue(x, y, int.Parse(r.Limitation));
                        p.PriceMatrix.SetPriceValue(x, y, int.Parse(r.Price));
                        p.PriceMatrix.SetDistributionValue(x, y, int.Parse(r.Distribution));
                        ProductCounter++;
                    }
                }
            }
            return m_assortments;
        }

        /// <summary>
        /// For every product ID listed by the object instruction file, the .pin files in that
        /// file's directory are searched, and the first file holding the ID supplies the definition
        /// that is appended to this message. The message must already exist, because AddProduct
        /// reads its array.
        /// </summary>
        public bool LoadProductsFromOin(string oinFile)
        {
            ObjectInstructionInterface_v3p0 oi = new ObjectInstructionInterface_v3p0();
            oi.OpenObjectInstruction_v3p0(oinFile);
            // An ID listed twice is appended twice; nothing here removes duplicates.
            foreach (string productID in oi.GetProductList())
            {
                bool productFound = false;
                // Files are tried in the order GetFiles returns them, and every file is reloaded
                // for each product ID.
                foreach (FileInfo fiProduct in Directory.GetParent(oinFile).GetFiles("*.pin"))
                {
                    ProductInstructionInterface_v3p0 pi = new ProductInstructionInterface_v3p0();
                    pi.LoadProductDefinitionFile(fiProduct.FullName);
                    // A .pin file with no definitions is skipped, and the search moves on to the
                    // next file.
                    ProductDefinitionProductInstructionType productDefinition = pi.NumberOfProductDefinitions == 0 ? null : pi.GetProduct(productID);
                    if (productDefinition != null)
                    {
                        AddProduct(productDefinition);
                        productFound = true;
                        break;
                    }
                }
                // A single ID with no match throws and stops the loop, but definitions appended
                // for earlier IDs stay in the message, so the method never returns false.
                if (!productFound)
                    throw new Exception("Product missing");
            }
            return true;
        }

        /// <summary>
        /// Appends at the end. The non-null branch copies the whole array into a list and back, so
        /// each call costs time proportional to the current count.
        /// </summary>
        public void AddProduct(ProductDefinitionProductInstructionType product)
        {
            if (m_ProductInstruction.ProductDefinition == null)
                m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[] { product };
            else
            {
                List<ProductDefinitionProductInstructionType> finalList = m_ProductInstruction.ProductDefinition.ToList();
                finalList.Add(product);
                m_ProductInstruction.ProductDefinition = finalList.ToArray();
            }
        }

        /// <summary>
        /// Returns the first definition with a matching ProductUserID, or null when none matches.
        /// The array must not be null, because a foreach over a null array throws.
        /// </summary>
        public ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            foreach (ProductDefinitionProductInstructionType product in m_ProductInstruction.ProductDefinition)
                if (product.ProductUserID.Value == productUserID)
                    return product;
            return null;
        }

        /// <summary>
        /// Collects each distinct species group ID in first-seen order. Contains is a linear scan,
        /// so the cost grows with definitions times distinct species, and the cast to the
        /// classified type is unchecked, as in GetAssortments.
        /// </summary>
        public List<string> GetSpecieList()
        {
            List<string> species = new List<string>();
            foreach (ProductDefinitionProductInstructionType product in m_ProductInstruction.ProductDefinition)
            {
                ClassifiedProductDefinitionProductInstructionType p = (product.Item as ClassifiedProductDefinitionProductInstructionType);
                string s = p.SpeciesGroupUserID.Value;
                if (!species.Contains(s)) species.Add(s);
            }
            return species;
        }
    }
}
